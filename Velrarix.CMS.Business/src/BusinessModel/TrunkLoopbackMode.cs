/*
 * Selects which loopback, if any, a trunk uses, pairing each mode with a display resource key and
 * a LOOPBACK_ string as its CommsValue; None is 0 and so the default.
 */
using Generic = System.Collections.Generic;
using Linq = System.Linq;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public enum TrunkLoopbackMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TrunkLoopback_None")]
        [CommsValue("LOOPBACK_NONE")]
        None = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TrunkLoopback_LineLocal")]
        [CommsValue("LOOPBACK_LINE_LOCAL")]
        LineLocal = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TrunkLoopback_LineRemote")]
        [CommsValue("LOOPBACK_LINE_REMOTE")]
        LineRemote = 2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TrunkLoopback_PayloadRemote")]
        [CommsValue("LOOPBACK_PAYLOAD_REMOTE")]
        PayloadRemote = 3,

        /// <summary>
        /// This CommsValue shortens the member name to CHAN, so the string cannot be built from the
        /// name.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TrunkLoopback_PayloadRemoteChannel")]
        [CommsValue("LOOPBACK_PAYLOAD_REMOTE_CHAN")]
        PayloadRemoteChannel = 4
    }
}
