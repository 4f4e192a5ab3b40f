namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the filtering level to apply against any Handset lifts
    /// </summary>
    public enum GlitchFilter
    {
        /// <summary>
        /// No glitch filtering
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GlitchFilterOff")]
        [CommsValue("OFF")]
        Off,

        /// <summary>
        /// Low level of filtering being applied
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GlitchFilterLow")]
        [CommsValue("LOW")]
        Low,

        /// <summary>
        /// Medium level of filtering being applied
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GlitchFilterMedium")]
        [CommsValue("MEDIUM")]
        Medium,

        /// <summary>
        /// High level of filtering being applied
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GlitchFilterHigh")]
        [CommsValue("HIGH")]
        High
    }
}
