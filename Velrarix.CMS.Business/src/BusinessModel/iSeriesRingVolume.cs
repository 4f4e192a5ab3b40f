/*
 * Ring volume levels Low (0), Medium (1) and High (2), each with a resource key and an upper-case
 * comms string.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum iSeriesRingVolume
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolumeLow")]
    [CommsValue("LOW")]
    Low = 0,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolumeMedium")]
    [CommsValue("MEDIUM")]
    Medium = 1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingVolumeHigh")]
    [CommsValue("HIGH")]
    High = 2,
}
