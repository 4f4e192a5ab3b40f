/*
 * Names four audio codecs. Each has a CommsValue string equal to its member name and a
 * UIDescription resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum CodecPreference
    {
        /// <summary>
        /// Implicit values run 0 to 3 in declared order, so reordering members changes their
        /// numbers.
        /// </summary>
        [CommsValue("PCMA")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711Alaw")]
        PCMA,

        [CommsValue("PCMU")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711ulaw")]
        PCMU,

        [CommsValue("G729")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG729")]
        G729,

        [CommsValue("G722")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG722")]
        G722,
    }
}
