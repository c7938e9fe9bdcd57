using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.AltaPay.Droid
{
    /// <summary>
    /// The AltaPay Droid driver, a stand-in:
    /// it takes no terminal id and talks to no terminal.
    /// </summary>
    public class EAManagement : IEAManagement
    {
    }
}
