/*
 * Configuration source for the iG330: NotSet (-1) has no resource key, and
 * default(eiG330ConfigMode) is DeviceWebPage (0), not NotSet.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eiG330ConfigMode
{
    NotSet = -1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "iG330Config_Device")]
    DeviceWebPage = 0,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "iG330Config_iCMS")]
    iCMS = 1
}
