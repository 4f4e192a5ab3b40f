namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the Disconnection Delay Times on PBX Lines
    /// </summary>
    public enum DisconnectionDelay
    {
        /// <summary>
        /// Off - No Disconnection Delay
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DisconnectionDelayOff")]
        [CommsValue("OFF")]
        Off,

        /// <summary>
        /// Delay for 0.2 Second
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DisconnectionDelayShort")]
        [CommsValue("SHORT")]
        Short,

        /// <summary>
        /// Delay for 1 Second
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DisconnectionDelayMedium")]
        [CommsValue("MEDIUM")]
        Medium,

        /// <summary>
        /// Delay for 2 Seconds
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DisconnectionDelayLong")]
        [CommsValue("LONG")]
        Long
    }
}
