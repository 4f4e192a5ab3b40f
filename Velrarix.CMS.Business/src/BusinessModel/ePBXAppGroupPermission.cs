/*
 * Two-way group permission for PBX apps: Deny is 0 and Allow is 1, and each carries a resource
 * key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum ePBXAppGroupPermission
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionDeny")]
    Deny,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionAllow")]
    Allow
}
