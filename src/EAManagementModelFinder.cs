/*
 * Maps an ExternalAccessoryType to a newly constructed plugin implementation of IEAManagement
 * through one static switch. Its cases match those of PluginFactory.GetEAM for the enum overload,
 * so a new enum member needs a case in both switches to be reachable from either path.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Factory
{
    public class EAManagementModelFinder
    {
        /// <summary>
        /// The id is passed only to the Mock, Verifone_Point, AdyenLocal, AdyenCloud and
        /// Verifone_Nordic constructors; PayEx, Valitor and AltaPay are built without it, so any id
        /// given for them is dropped.
        /// </summary>
        public static IEAManagement EAManagementModel(ExternalAccessoryType type, string id = "")
        {
            switch(type)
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
                // None (-1) and any cast number outside 0 to 7 land here.
                default:
                    throw new EAException(EAException.EAErrorCode.InvalidParameters, "Unknown EA type");
            }
        }
    }
}
