using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.Valitor.iSMP
{
    /// <summary>
    /// The Valitor iSMP driver, a stand-in:
    /// it takes no terminal id and talks to no terminal.
    /// </summary>
    public class EAManagement : IEAManagement
    {
    }
}
