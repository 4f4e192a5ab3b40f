namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// How an external connection i.e. an external physical device, is connected to its system
    /// </summary>
    public enum ExternalConnection
    {
        /// <summary>
        /// Where the external connection is via a CMS Gateway we provision
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ProvisioningGateway")]
        Gateway,

        /// <summary>
        /// Where the external connection is a SIP trunk
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ProvisioningSipTrunk")]
        SIPTrunk
     }
}
