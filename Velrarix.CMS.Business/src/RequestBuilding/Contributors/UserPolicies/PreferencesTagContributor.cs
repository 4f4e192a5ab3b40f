/*
 * Carries a single preference tag and value to the builder, after checking that the tag belongs to
 * the preference set of the given device type. The constructor calls IsValidTag, which picks one
 * of the static CommsTagChecker instances by device type, and throws BadLogicException for a tag
 * outside that set. Build therefore only writes an already accepted pair. Each tag list mirrors,
 * per device type, the tags PreferencesContributor.Build writes, so both must change together.
 * Only the tag is checked; the value is stored as given.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

/// <summary>
/// Put together a tagged value that is a Preferences Policy that the device understands
/// </summary>
class PreferencesTagContributor : IContributor
{
    /// <summary>
    /// Set only after IsValidTag has passed, so it holds a tag accepted for the device type given
    /// at construction.
    /// </summary>
    String   _tag;
    /// <summary>
    /// Passed to the builder unchanged, with no format or range check.
    /// </summary>
    String   _value;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="value"></param>
    /// <param name="deviceType">used to sort out what tags are valid for this device type</param>
    /// <exception cref="BadLogicException"></exception>
    public PreferencesTagContributor(string tag, string value, DeviceType deviceType)
    {
        // The check runs before the fields are set, so a rejected tag throws and no instance is
        // created. Example: "UI_MODE" with SE708 is not in the SE708 list, so it throws.
        if (!IsValidTag(tag, deviceType))
            throw new BadLogicException("Invalid tag in PreferencesTagContributor");

        _tag = tag;
        _value = value;
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Writes exactly one tag per call. The device type is not kept because only the
        // constructor's check needs it.
        builder.Invoke(_tag, _value);
    }

    /// <summary>
    /// The static checkers are built once for the class and shared by every instance and every
    /// IsValidTag call. ID114 is the only type whose list holds PRIVATE_WIRE_MODE.
    /// </summary>
    static CommsTagChecker _iD114TagChecker = new(new[] {
                                                            "PRIVATE_WIRE_MODE",
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"
                                                        });


    static CommsTagChecker _iD101TagChecker = new(new[] {
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"
                                                        });

    /// <summary>
    /// Shared by ID808 and IDUCX, and holds all 29 tags that the turret case of
    /// PreferencesContributor.Build writes.
    /// </summary>
    static CommsTagChecker _turretTagChecker = new(new[] {
                                                            "UI_DYNAMIC_KEY_POPULATION",
                                                            "UI_DYNAMIC_KEY_AUTO_REFRESH",
                                                            "UI_VAD_PERIOD",
                                                            "UI_AUTO_DIAL_TIMEOUT",
                                                            "UI_GANG_MUTE",
                                                            "UI_GANG_GROUP_TALK",
                                                            "UI_LARGE_CISCO_PROFILE",
                                                            "UI_INDICATOR_SCHEME",
                                                            "UI_CALL_REG_LOG_INTERCOM_CALLS",
                                                            "UI_SHOW_MISSED_CALLS_ON_MWI",
                                                            "UI_FAST_CONFERENCE",
                                                            "UI_SCREEN_SAVER_EXIT_ON_INBOUND_CALL",
                                                            "UI_SCREEN_SAVER_TIMEOUT_PERIOD",
                                                            "UI_SCREEN_SAVER_EXIT_DELAY",
                                                            "UI_LOCALE",
                                                            "UI_TIME_FORMAT",
                                                            "UI_LONG_RINGING_PERIOD",
                                                            "UI_LONG_HOLDING_PERIOD",
                                                            "UI_PLAYBACK_DURATION",
                                                            "UI_MODE",
                                                            "UI_SCREEN_SAVER_NIGHT_START",
                                                            "UI_SCREEN_SAVER_NIGHT_END",
                                                            "UI_IGNORE_REMOTE_PARTY_NAME",
                                                            "UI_IGNORE_REMOTE_ASSERTED_ID",
                                                            "UI_IGNORE_REMOTE_FROM_ID",
                                                            "UI_LINE_LABEL_STYLE",
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"

                                                        });

    /// <summary>
    /// SE708 accepts the three hoot latching tags plus the VAD period, indicator scheme, auto dial
    /// timeout and large Cisco profile tags.
    /// </summary>
    static CommsTagChecker _se708TagChecker = new(new[] {
                                                            "UI_VAD_PERIOD",
                                                            "UI_INDICATOR_SCHEME",
                                                            "UI_AUTO_DIAL_TIMEOUT",
                                                            "UI_LARGE_CISCO_PROFILE",
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"
                                                        });

    static CommsTagChecker _id704TagChecker = new(new[] {
                                                            "UI_VAD_PERIOD",
                                                            "UI_INDICATOR_SCHEME",
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"
                                                        });

    /// <summary>
    /// ID712 accepts only the hoot latching tags, the same three that ID101 accepts.
    /// </summary>
    static readonly CommsTagChecker _iD712TagChecker = new(new []
                                                        {
                                                            "LATCH_HOOT_TIMEOUT",
                                                            "LATCH_HOOT_PERIOD",
                                                            "LATCH_HOOT_WARN"
                                                        });

    // Check we are receiving the right policy format for the device type e.g. Turret has 'UI' parameters
    internal static bool IsValidTag(string tag, DeviceType deviceType)
    {
        // Being internal and static, this method can test a tag without building a contributor;
        // the constructor relies on it for validation.
        switch (deviceType)
        {
            case DeviceType.ID114:
                return _iD114TagChecker.IsValidTag(tag);

            case DeviceType.ID101:
                return _iD101TagChecker.IsValidTag(tag);

            // ID100 returns false for every tag, so constructing this contributor for ID100 always
            // throws.
            case DeviceType.ID100:  // no front lens display in iStation 100
                return false;

            case DeviceType.ID808:
            case DeviceType.IDUCX:
                return _turretTagChecker.IsValidTag(tag);

            case DeviceType.ID712:
                return _iD712TagChecker.IsValidTag(tag);

            case DeviceType.SE708:
                return _se708TagChecker.IsValidTag(tag);

            case DeviceType.ID704:
                return _id704TagChecker.IsValidTag(tag);


            // An unknown device type throws here, inside the constructor's check, with a different
            // message from the invalid tag case.
            default:
                throw new BadLogicException("Unexpected device type in PreferencesTagContributor");
        }
    }
}
