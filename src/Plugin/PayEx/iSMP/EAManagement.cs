using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.PayEx.iSMP
{
    /// <summary>
    /// The PayEx iSMP driver; it takes no terminal id.
    /// </summary>
    public class EAManagement : IEAManagement
    {
    }
}
