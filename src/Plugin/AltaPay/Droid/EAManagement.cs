using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.AltaPay.Droid
{
    /// <summary>
    /// The AltaPay Droid driver; it takes no terminal id.
    /// </summary>
    public class EAManagement : IEAManagement
    {
    }
}
