namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the operation of E&M Lines
    /// </summary>
    public enum E_M_Operation
    {
        /// <summary>
        /// Normal operation of E&M Lines - Wink on Outward Calls, No Wink on Inward Calls
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMOperationConOutConIn")]
        [CommsValue("CON_OUT_CON_IN")]
        ConnectedOutConnectedIn,

        /// <summary>
        /// Connected Out, Ringing In Mode of E&M Lines
        /// Outward Calls Wink On
        /// Inward calls a Wink-Wink sequence
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMOperationConOutRingIn")]
        [CommsValue("CON_OUT_RING_IN")]
        ConnectedOutRingingIn,

        /// <summary>
        /// Ringing Out, Connected In Mode of E&M Lines
        /// Outward Calls a Wink-Wink Included
        /// Inward calls No Wink
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMOperationRingOutConIn")]
        [CommsValue("RING_OUT_CON_IN")]
        RingingOutConnectedIn,

        /// <summary>
        /// Ringing Both Ways of E&M Lines
        /// Both Outward Calls and Inward Calls Wink-Wink
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMOperationRingInRingOut")]
        [CommsValue("RING_IN_RING_OUT")]
        RingingInRingingOut,

        /// <summary>
        /// Chosen by the device itself; set for ports under an assisted (MRD) voice service and
        /// never offered for user selection.
        /// </summary>
        [CommsValue("AUTO")]
        Auto
    }
}
