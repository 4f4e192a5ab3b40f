/*
 * Lists the CDR protocol versions, pairing each member with a CommsValue string and a
 * UIDescription resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum CDRProtocol
    {
        /// <summary>
        /// The value is implicit, so Version6 is 0 and Version9 is 3. The number is a position, not
        /// the version.
        /// </summary>
        [CommsValue("6_0")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CDRProtocolVersion6")]
        Version6,

        [CommsValue("7_0")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CDRProtocolVersion7")]
        Version7,

        [CommsValue("8_0")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CDRProtocolVersion8")]
        Version8,

        [CommsValue("9_0")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CDRProtocolVersion9")]
        Version9,
    }
}
