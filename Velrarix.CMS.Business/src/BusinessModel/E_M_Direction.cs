namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the direction of signalling in an E&M Line
    /// </summary>
    public enum E_M_Direction
    {
        /// <summary>
        /// Outward Tie Lines originate all Calls
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMDirectionEOutMIn")]
        [CommsValue("E_OUT_M_IN")]
        ESwitchOutputMInput,

        /// <summary>
        /// Inward Tie Lines originate all Calls
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMDirectionMOutEIn")]
        [CommsValue("M_OUT_E_IN")]
        MSwitchOutputEInput
    }
}
