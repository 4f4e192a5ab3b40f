/*
 * User permission for PBX apps: Deny (0) and Allow (1) have the same values as in the group enum,
 * and UseGroup is fixed at int.MaxValue.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum ePBXAppUserPermission
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionDeny")]
    Deny,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionAllow")]
    Allow,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionUseGroup")]
    UseGroup = int.MaxValue
}
