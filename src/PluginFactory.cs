/*
 * Implements IPluginFactory for ExternalAccessoryType: SupportedPlugins publishes the enum's
 * member names, and GetEAM turns either such a name or an enum value into a new IEAManagement
 * instance. The string overload only parses the name and then hands the value to the enum
 * overload, so both paths share one switch and throw the same EAException with InvalidParameters
 * on unknown input.
 */
using System;
using System.Collections.Generic;
using MelveDex.Engine.Domain;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Factory
{
    public class PluginFactory : IPluginFactory<ExternalAccessoryType>
    {
        public List<string> SupportedPlugins
        {
            get
            {
                try
                {
                    // Enum.GetValues returns members in value order, so the list starts with
                    // "None" and then "Mock"; "None" is listed, yet GetEAM rejects it in its
                    // default case.
                    var allPlugins = new List<string>();
                    var types = Enum.GetValues(typeof(ExternalAccessoryType));
                    foreach(ExternalAccessoryType type in types)
                    {
                        allPlugins.Add(type.ToString());
                    }
                    return allPlugins;
                }
                catch (Exception ex)
                {
                    throw new EAException(EAException.EAErrorCode.InvalidParameters, "Unable to parse ExternalAccessoryType to string", ex);
                }
            }
        }

        /// <summary>
        /// Has no setter and nothing in this class assigns it, so it always reads as the enum
        /// default 0, which is Mock.
        /// </summary>
        public ExternalAccessoryType ExternalAccessoryTypes
        {
            get;
        }

        public IEAManagement GetEAM(string plugin, string id = "")
        {
            ExternalAccessoryType externalAccessoryType;
            try
            {
                // An unmatched, empty or null name throws here and ends in the catch below.
                // Matching is case-sensitive and numeric strings such as "5" also parse.
                externalAccessoryType = Enum.Parse<ExternalAccessoryType>(plugin);
            }
            catch(Exception ex)
            {
                throw new EAException(EAException.EAErrorCode.InvalidParameters, "Unable to parse plugin to the enum ExternalAccessoryType", ex);
            }

            // A numeric string such as "9" parses to an undefined value without error and fails
            // only in the enum overload's switch, with "Unknown EA type".
            return GetEAM(externalAccessoryType, id);
        }

        /// <summary>
        /// Each call builds a fresh instance and nothing is cached, so two calls with the same type
        /// and id give separate objects.
        /// </summary>
        public IEAManagement GetEAM(ExternalAccessoryType externalAccessoryType, string id = "")
        {

            switch (externalAccessoryType)
            {
                case ExternalAccessoryType.Mock:
                    return new Plugin.Mock.EAManagement(id);
                case ExternalAccessoryType.Verifone_Point:
                    return new Plugin.Verifone.Point.EAManagement(id);
                case ExternalAccessoryType.PayEx:
                    /* START PayEx */
                    return new Plugin.PayEx.iSMP.EAManagement();
                /* END PayEx */
                case ExternalAccessoryType.Valitor:
                    /* START Valitor */
                    return new Plugin.Valitor.iSMP.EAManagement();
                /* END Valitor */
                case ExternalAccessoryType.AltaPay:
                    /* START AltaPay */
                    return new Plugin.AltaPay.Droid.EAManagement();
                /* END AltaPay */
                case ExternalAccessoryType.AdyenLocal:
                    /* START AdyenLocal */
                    return new Plugin.AdyenCom.Local.EAManagement(id);
                /* END AdyenLocal */
                case ExternalAccessoryType.AdyenCloud:
                    /* START AdyenCloud */
                    return new Plugin.AdyenCom.Cloud.EAManagement(id);
                /* END AdyenCloud */
                case ExternalAccessoryType.Verifone_Nordic:
                    return new Plugin.Verifone.Nordic.EAManagement(id);
                default:
                    // Reached for None and for undefined values.
                    throw new EAException(EAException.EAErrorCode.InvalidParameters, "Unknown EA type");
            }
        }
    }
}
