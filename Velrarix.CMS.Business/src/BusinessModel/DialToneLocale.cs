namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the Dial Tone locale for the PBX
    /// </summary> 
    public enum DialToneLocale
    {
        /// <summary>
        /// United Kingdom (Default)
        /// </summary>
        [CommsValue("uk")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleUK")]
        UK,

        /// <summary>
        /// United States of America
        /// </summary>
        [CommsValue("us")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleUSA")]
        USA,

        /// <summary>
        /// Russia
        /// </summary>
        [CommsValue("russia")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleRussia")]
        Russia,

        /// <summary>
        /// France
        /// </summary>
        [CommsValue("france")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleFrance")]
        France,

        /// <summary>
        /// Germany
        /// </summary>
        [CommsValue("germany")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleGermany")]
        Germany,

        /// <summary>
        /// Hong Kong
        /// </summary>
        [CommsValue("hongkong")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleHongKong")]
        HongKong,

        /// <summary>
        /// Japan
        /// </summary>
        [CommsValue("japan")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleJapan")]
        Japan,

        /// <summary>
        /// Australia
        /// </summary>
        [CommsValue("australia")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleAustralia")]
        Australia,

        /// <summary>
        /// New Zealand
        /// </summary>
        [CommsValue("newzealand")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleNewZealand")]
        NewZealand,

        /// <summary>
        /// Singapore
        /// </summary>
        [CommsValue("singapore")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleSingapore")]
        Singapore,

        /// <summary>
        /// Holland
        /// </summary>
        [CommsValue("holland")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleHolland")]
        Holland,

        /// <summary>
        /// Switzerland
        /// </summary>
        [CommsValue("switzerland")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleSwitzerland")]
        Switzerland,

        /// <summary>
        /// Sweden
        /// </summary>
        [CommsValue("sweden")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleSweden")]
        Sweden,

        /// <summary>
        /// Brazil
        /// </summary>
        [CommsValue("brazil")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PBXLocaleBrazil")]
        Brazil,
    }
}
