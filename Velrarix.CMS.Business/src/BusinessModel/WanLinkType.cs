using Generic = System.Collections.Generic;
using Linq = System.Linq;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the type of Wan Link.
    /// </summary>
    public enum WanLinkType
    {
        /// <summary>
        /// Indicates that the Link is a Gateway.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "WanLinkTypeGateway")]
        iSeriesGateway = 0,
        /// <summary>
        /// Indicates that the Link is a Relay.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "WanLinkTypeRelay")]
        Relay = 1,
        /// <summary>
        /// Indicates that the Link is a Third Party Device.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "WanLinkType3rdParty")]
        ThirdParty = 2,
        /// <summary>
        /// Indicates that the Link is a Receiver.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "WanLinkTypeReceiver")]
        iSeriesReceiver = 3
    }
}
