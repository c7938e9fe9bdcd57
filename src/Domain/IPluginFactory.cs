using System.Collections.Generic;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Domain
{
    /// <summary>
    /// Builds the payment terminal driver for a brand of type T, given as a value or its name.
    /// </summary>
    public interface IPluginFactory<T>
    {
        /// <summary>
        /// The names of the brands that GetEAM may be given.
        /// </summary>
        List<string> SupportedPlugins { get; }

        T ExternalAccessoryTypes { get; }

        IEAManagement GetEAM(string plugin, string id = "");

        IEAManagement GetEAM(T externalAccessoryType, string id = "");
    }
}
