/*
 * Recording codecs with explicit values and a UIDescription key, each tagged with DeviceAttribute
 * markers for device types. The two G711 variants are tagged for five types: ID808, IDUCX, ID712,
 * SE708 and ID704. The four others are tagged only for ID808 and IDUCX.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum RecordingCodec
    {
        /// <summary>
        /// Shares its resource key with CodecPreference.PCMA.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711Alaw")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        G711Alaw = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711ulaw")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        [DeviceAttribute(DeviceType.ID712)]
        [DeviceAttribute(DeviceType.SE708)]
        [DeviceAttribute(DeviceType.ID704)]
        G711ulaw = 2,

        /// <summary>
        /// Value 3 is skipped, so G729A is 4 and the numbering is not contiguous.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG729A")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        G729A = 4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG729AB")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        G729AB = 5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG722")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        G722 = 6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG7221")]
        [DeviceAttribute(DeviceType.ID808)]
        [DeviceAttribute(DeviceType.IDUCX)]
        G7221 = 7,
    }
}
