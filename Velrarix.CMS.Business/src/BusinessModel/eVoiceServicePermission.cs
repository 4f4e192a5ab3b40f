/*
 * Voice service permissions, numbered 0 to 7 in order, with UseGroup fixed at int.MaxValue. Each
 * has a resource key, and Deny is the default value 0.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eVoiceServicePermission
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionDeny")]
    Deny,
    /// <summary>
    /// ListenOnly is the only member with a comms string, and that string is 'NONE'.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionListenOnly")]
    [CommsValue("NONE")]
    ListenOnly,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionTalkOnly")]
    TalkOnly,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionTalkListen")]
    TalkListen,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionCanUse")]
    CanUse,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionCanNOTUse")]
    CanNOTUse,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionCanUseWithoutOverWrite")]
    CanUseWithoutOverWrite,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionCanNOTUseWithoutOverWrite")]
    CanNOTUseWithoutOverWrite,
    /// <summary>
    /// The fixed value keeps UseGroup apart from the eight ordered permissions, however many
    /// members are added above it.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "PermissionUseGroup")]
    UseGroup = int.MaxValue
}
