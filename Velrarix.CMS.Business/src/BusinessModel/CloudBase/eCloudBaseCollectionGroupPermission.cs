/*
 * Two-way group permission for cloud base collections: Deny is 0 and Allow is 1, and each carries
 * a resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.CloudBase;

public enum eCloudBaseCollectionGroupPermission
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionDeny")]
    Deny,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionAllow")]
    Allow
}
