using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Plugin.Verifone.Point
{
    /// <summary>
    /// The Verifone Point driver, a stand-in:
    /// it keeps the terminal id it was built with and talks to no terminal.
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
