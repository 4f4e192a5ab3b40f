/*
 * Turns one Privileges policy into the permission tags that a given device type understands. The
 * constructor loads the policy by id or, when no id is given, by the privileges id in the system
 * user defaults. Build then writes each permission for the device type as an on/off string through
 * the OnOffBool cast. The tags per device type match the lists accepted by
 * PrivilegesTagContributor, and an unhandled device type throws BadLogicException.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

class PrivilegesContributor : IContributor
{
    /// <summary>
    /// Loaded once in the constructor; Build only reads it.
    /// </summary>
    private Privileges _privileges;
    private DeviceType _deviceType;
    
    internal PrivilegesContributor(
        BusinessProcessFactory factory, 
        int? privilegesId,
        DeviceType deviceType
        )
    {
        // A null id means no privileges policy was given, so the policy named in the system
        // defaults is loaded instead.
        if (privilegesId != null)
        {
            // Case 1: we have the entity, just load it.
            _privileges = factory.UserPolicies.LoadPrivileges((int)privilegesId);
        }
        else
        {
            // Case 2: we don't have the entity, get it from the system defaults.
            UserDefaults defaults = factory.User.LoadUserDefaults();
            // The defaults record supplies only the id, and the policy is then loaded by that id.
            _privileges = factory.UserPolicies.LoadPrivileges(defaults.PrivilegesId);
        }
        _deviceType = deviceType;
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Eight device types are handled. Adding one needs a case here and in
        // PrivilegesTagContributor.IsValidTag.
        switch (_deviceType)
        {
            // ID114 and ID101 get a single tag, PIN_MODE, taken from the log on/off permission.
            case DeviceType.ID114:
            case DeviceType.ID101:
                builder.Invoke("PIN_MODE",                             (string)(OnOffBool)_privileges.LogOnOffPermission);
                break;

            // Nothing is written for ID100, matching the tag check that rejects every ID100 tag.
            case DeviceType.ID100:  // no front lens display in iStation 100
                break;

            // Turrets get fourteen permission tags. UI_CTI_ENABLED is also sent to ID712 and
            // SE708, from the same setting.
            case DeviceType.ID808:
            case DeviceType.IDUCX:
                    builder.Invoke("UI_GROUP_TALK_BARGE",               (string)(OnOffBool)_privileges.GroupTalkBarge);
                    builder.Invoke("UI_MENU_SHORTCUT",                  (string)(OnOffBool)_privileges.EnableMenuShortcut);
                    builder.Invoke("UI_CALL_FORWARD_AVAILABLE",         (string)(OnOffBool)_privileges.CallForwardingPrivilege);
                    builder.Invoke("UI_COMPLIANT_FORWARD_AVAILABLE",    (string)(OnOffBool)_privileges.CompliantCallForwarding);
                    builder.Invoke("UI_HASH_TO_DIAL",                   (string)(OnOffBool)_privileges.HashToDial);
                    builder.Invoke("UI_DND_AVAILABLE",                  (string)(OnOffBool)_privileges.DoNotDisturb);
                    builder.Invoke("UI_USER_PAGE_EDITING_AVAILABLE",    (string)(OnOffBool)_privileges.UserPageEditing);
                    builder.Invoke("UI_FIXED_KEY_EDITING_AVAILABLE",    (string)(OnOffBool)_privileges.FixedKeyEditing);
                    builder.Invoke("UI_ALERT_PROFILE_EDITING_AVAILABLE",(string)(OnOffBool)_privileges.AlertProfileEditing);
                    builder.Invoke("UI_PERSONAL_DIR_EDITING_AVAILABLE", (string)(OnOffBool)_privileges.PersonalDirectoryEditing);
                    builder.Invoke("UI_CLICK2DIAL_AUTO_ANSWER",         (string)(OnOffBool)_privileges.EnableSIPTAPI);
                    builder.Invoke("UI_CTI_ENABLED",                    (string)(OnOffBool)_privileges.EnableCti);
                    builder.Invoke("UI_RECORDING_TONE_CONTROL",         (string)(OnOffBool)_privileges.RecordingToneControl);
                    builder.Invoke("UI_ARIA_ALLOW_DIAGNOSTICS_ACCESS",  (string)(OnOffBool)_privileges.AriaDiagnosticsAccess);
                break;

            // ID712 and SE708 share the speed dial, speaker programming and CTI tags, and SE708
            // adds the menu shortcut.
            case DeviceType.ID712:
                    builder.Invoke("UI_SPEEDDIAL_PROGRAMMING",          (string)(OnOffBool)_privileges.SpeedDialProgramming);
                    builder.Invoke("UI_SPEAKER_PROGRAMMING",            (string)(OnOffBool)_privileges.SpeakerChannelProgramming);
                    builder.Invoke("UI_CTI_ENABLED",                    (string)(OnOffBool)_privileges.EnableCti);
                break;

            case DeviceType.SE708:
                    builder.Invoke("UI_MENU_SHORTCUT",                  (string)(OnOffBool)_privileges.EnableMenuShortcut);
                    builder.Invoke("UI_SPEEDDIAL_PROGRAMMING",          (string)(OnOffBool)_privileges.SpeedDialProgramming);
                    builder.Invoke("UI_SPEAKER_PROGRAMMING",            (string)(OnOffBool)_privileges.SpeakerChannelProgramming);
                    builder.Invoke("UI_CTI_ENABLED",                    (string)(OnOffBool)_privileges.EnableCti);
                break;

            // ID704 gets only the speed dial and speaker programming tags, with no CTI tag.
            case DeviceType.ID704:
                builder.Invoke("UI_SPEEDDIAL_PROGRAMMING", (string)(OnOffBool)_privileges.SpeedDialProgramming);
                builder.Invoke("UI_SPEAKER_PROGRAMMING", (string)(OnOffBool)_privileges.SpeakerChannelProgramming);

                break;

            // A device type with no case here throws rather than sending nothing.
            default:
                throw new BadLogicException("Unexpected device type in privileges contributor");
        }
    }
}
