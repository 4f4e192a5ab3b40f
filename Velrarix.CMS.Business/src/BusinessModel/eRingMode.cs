/*
 * Ring mode: Internal (0) or External (1), each tied to a resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eRingMode
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingMode_Internal")]
    Internal,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RingMode_External")]
    External
}
