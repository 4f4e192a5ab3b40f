/*
 * Audio codec choices, each with a resource key and a comms string, with explicit values 0 to 4.
 * The comms string need not match the member name: G723 sends 'G723H', for example.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies;

public enum AudioCodingMode
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG711Alaw")]
    [CommsValue("G711A")]
    G711_A_Law = 0,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG711ulaw")]
    [CommsValue("G711U")]
    G711_U_Law = 1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG729")]
    [CommsValue("G729")]
    G729 = 2,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG723")]
    [CommsValue("G723H")]
    G723 = 3,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG722")]
    [CommsValue("G722")]
    G722 = 4
}
