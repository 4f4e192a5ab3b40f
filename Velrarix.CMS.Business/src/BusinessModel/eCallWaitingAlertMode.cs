/*
 * Call waiting alert choice: ring once (0) or ring continuously (1), each with a resource key and
 * a comms string.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eCallWaitingAlertMode
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingOnce")]
    [CommsValue("ONCE")]
    Once,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingContinuous")]
    [CommsValue("CONTINUOUS")]
    Continuous
}
