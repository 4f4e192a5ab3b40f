namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates which protocol for E&M lines
    /// </summary>
    public enum E_M_Type
    {
        /// <summary>
        /// Normal Operating Mode of E&M lines.
        /// Analogue Signalling of Line Operations
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMTypeI")]
        [CommsValue("I")]
        I,

        /// <summary>
        /// Digital Interface of E&M Lines (Used for T1 Lines)
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMTypeII")]
        [CommsValue("II")]
        II,

        /// <summary>
        /// Signalling Transferred on Audio Path
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMTypeIII")]
        [CommsValue("III")]
        III,

        /// <summary>
        /// Ear and Mouth Signalling only
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EMTypeV")]
        [CommsValue("V")]
        V
    }
}
