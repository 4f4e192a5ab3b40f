namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Types of Expansion Unit that can interface with physical devices
    /// </summary>
    public enum ExpansionUnitType
    {
        /// <summary>
        /// None is minus one so the real unit types keep the values zero and one.
        /// </summary>
        [CommsValue("NONE")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ExpansionUnitTypeNone")]
        None = -1,

        /// <summary>
        /// iE816
        /// </summary>
        [CommsValue("IE816")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ExpansionUnitTypeiE816")]
        iE816 = 0,

        /// <summary>
        /// iE801
        /// </summary>
        [CommsValue("IE801")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ExpansionUnitTypeiE801")]
        iE801 = 1
    }

    /// <summary>
    /// Types of External Account
    /// </summary>
    public enum ExternalAccountType
    {
        /// <summary>
        /// Numbering starts at one, so the default zero matches no account type.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ExternalAccountTypeActiveDirectory")]
        ActiveDirectory = 1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ExternalAccountTypeMicrosoft")]
        Microsoft = 2,
    }
}
