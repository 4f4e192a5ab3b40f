/*
 * A second codec list whose numbers differ from AudioCodingMode: G722 is 0 here but 4 there, yet
 * both send 'G722'.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies;

public enum AyreCodec
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG722")]
    [CommsValue("G722")]
    G722 = 0,

    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG711Alaw")]
    [CommsValue("G711_A_LAW")]
    G711_A_LAW = 1,

    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodec16KHZ_PCM")]
    [CommsValue("16KHZ_PCM")]
    PCM_16KHZ = 2
}
