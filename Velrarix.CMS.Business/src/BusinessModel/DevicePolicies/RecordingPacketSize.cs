/*
 * Packet durations from 10 to 60 ms in 10 ms steps, numbered from Size10ms = 0. Each value is one
 * less than the duration divided by 10; for example, Size30ms is 2. Each member carries a
 * UIDescription key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum RecordingPacketSize
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize10ms")]
        Size10ms = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize20ms")]
        Size20ms,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize30ms")]
        Size30ms,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize40ms")]
        Size40ms,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize50ms")]
        Size50ms,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioPacketSize60ms")]
        Size60ms
    }
}
