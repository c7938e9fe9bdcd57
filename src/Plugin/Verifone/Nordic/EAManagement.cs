using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.Verifone.Nordic
{
    /// <summary>
    /// The Verifone Nordic driver; it keeps the terminal id it was built with.
    /// </summary>
    public class EAManagement : IEAManagement
    {
        public string Id { get; }

        public EAManagement(string id)
        {
            Id = id;
        }
    }
}
