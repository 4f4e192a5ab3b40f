/*
 * Carries a single privilege tag and value to the builder, after the constructor checks the tag
 * against the privilege set for the device type. IsValidTag selects one static CommsTagChecker per
 * device type and throws BadLogicException for an unknown type. The constructor throws for a tag
 * outside the set. Each list holds exactly the tags that PrivilegesContributor.Build writes for
 * that type, so the two must change together.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

/// <summary>
/// Put together a tagged value that is a Privileges Policy that the device understands
/// </summary>
class PrivilegesTagContributor : IContributor
{
    String   _tag;
    String   _value;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="value"></param>
    /// <param name="deviceType">used to sort out what tags are valid for this device type</param>
    /// <exception cref="BadLogicException"></exception>
    public PrivilegesTagContributor(string tag, string value, DeviceType deviceType)
    {
        // Validation runs before any field is set, so a rejected tag leaves no instance. Example:
        // "UI_CTI_ENABLED" is accepted for ID712 but throws for ID704.
        if (!IsValidTag(tag, deviceType))
            throw new BadLogicException("Invalid tag in PrivilegesTagContributor");

        _tag = tag;
        _value = value;
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Writes the stored pair once per call. The value was never checked and is passed as
        // given.
        builder.Invoke(_tag, _value);
    }
   
    /// <summary>
    /// Shared by ID114 and ID101, which accept only PIN_MODE.
    /// </summary>
    static CommsTagChecker _iSeriesTagChecker = new(new[] {
                                                            "PIN_MODE"
                                                        });

    /// <summary>
    /// Shared by ID808 and IDUCX, and holds the fourteen tags of the turret case in
    /// PrivilegesContributor.Build.
    /// </summary>
    static CommsTagChecker _turretTagChecker = new(new[] {
                                                            "UI_GROUP_TALK_BARGE",
                                                            "UI_MENU_SHORTCUT",
                                                            "UI_CALL_FORWARD_AVAILABLE",
                                                            "UI_COMPLIANT_FORWARD_AVAILABLE",
                                                            "UI_HASH_TO_DIAL",
                                                            "UI_DND_AVAILABLE",
                                                            "UI_USER_PAGE_EDITING_AVAILABLE",
                                                            "UI_FIXED_KEY_EDITING_AVAILABLE",
                                                            "UI_ALERT_PROFILE_EDITING_AVAILABLE",
                                                            "UI_PERSONAL_DIR_EDITING_AVAILABLE",
                                                            "UI_CLICK2DIAL_AUTO_ANSWER",
                                                            "UI_CTI_ENABLED",
                                                            "UI_RECORDING_TONE_CONTROL",
                                                            "UI_ARIA_ALLOW_DIAGNOSTICS_ACCESS" 
                                                        });

    /// <summary>
    /// SE708 accepts the three ID712 tags plus UI_MENU_SHORTCUT.
    /// </summary>
    static CommsTagChecker _se708TagChecker = new(new[] {
                                                            "UI_MENU_SHORTCUT",
                                                            "UI_SPEEDDIAL_PROGRAMMING",
                                                            "UI_SPEAKER_PROGRAMMING",
                                                            "UI_CTI_ENABLED"
                                                        });

    /// <summary>
    /// ID704 accepts two tags, the same as ID712 without UI_CTI_ENABLED.
    /// </summary>
    static CommsTagChecker _id704TagChecker = new(new[] {
                                                            "UI_SPEEDDIAL_PROGRAMMING",
                                                            "UI_SPEAKER_PROGRAMMING", 
                                                        });

    static CommsTagChecker _id712TagChecker = new(new[] {
                                                            "UI_SPEEDDIAL_PROGRAMMING",
                                                            "UI_SPEAKER_PROGRAMMING",
                                                            "UI_CTI_ENABLED"
                                                        });

    // Check we are receiving the right policy format for the device type e.g. Turret has 'UI' parameters
    internal static bool IsValidTag(string tag, DeviceType deviceType)
    {
        // Internal and static, so it can test a tag without building a contributor.
        switch (deviceType)
        {
            case DeviceType.ID114:
            case DeviceType.ID101:
                return _iSeriesTagChecker.IsValidTag(tag);

            // ID100 accepts no privilege tag, so constructing this contributor for ID100 always
            // throws.
            case DeviceType.ID100:  // no front lens display in iStation 100
                return false;

            case DeviceType.ID808:
            case DeviceType.IDUCX:
                return _turretTagChecker.IsValidTag(tag);

            case DeviceType.ID712:
                return _id712TagChecker.IsValidTag(tag);

            case DeviceType.SE708:
                return _se708TagChecker.IsValidTag(tag);

            case DeviceType.ID704:
                return _id704TagChecker.IsValidTag(tag);


            // An unknown device type throws here, inside the constructor's check, before the
            // invalid tag message can be raised.
            default:
                throw new BadLogicException("Unexpected device type in PrivilegesTagContributor");
        }
    }

}
