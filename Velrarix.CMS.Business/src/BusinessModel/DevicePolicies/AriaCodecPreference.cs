/*
 * Codec preference whose values start at 1, so the default value 0 names no member.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies;

public enum AriaCodecPreference
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG711")]
    G711 = 1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioCodecG722")]
    G722 = 2
}
