using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.Valitor.iSMP
{
    /// <summary>
    /// The Valitor iSMP driver; it takes no terminal id.
    /// </summary>
    public class EAManagement : IEAManagement
    {
    }
}
