namespace MelveDex.Engine.Factory
{
    /// <summary>
    /// The numeric values are fixed, and Mock is 0, the default of the type, so an unset value
    /// selects the mock terminal.
    /// </summary>
    public enum ExternalAccessoryType
    {
        /// <summary>
        /// None has no driver; both factories throw for it.
        /// </summary>
        None = -1,
        /// <summary>
        /// This part return a preset mock data.
        /// Built for test cloud mode.
        /// </summary>
        Mock = 0,
        /// <summary>
        /// All API for all type of interface.
        /// Support cloud, embeded or standalone the external terminal connect via serial port such as cat3 or bluetooth.
        /// </summary>
        Verifone_Point = 1,
        /* START PayEx */
        PayEx = 2,
        /* END PayEx */
        /* START AltaPay */
        AltaPay = 3,
        /* END AltaPay */
        /* START Valitor */
        Valitor = 4,
        /* END Valitor */

        Verifone_Nordic = 5,

        /* START AdyenLocal */
        AdyenLocal = 6,
        /* END AdyenLocal */

        /* START AdyenCloud */
        /// <summary>
        /// The Cloud Adyen terminal, also called Adyen Cloud.
        /// </summary>
        AdyenCloud = 7,
        /* END AdyenCloud */
    }
}
