/*
 * Warning periods for hoot latching in 30-second steps from 30 to 300 seconds, each with a
 * resource key and a comms string, plus an extension method that converts a member to its number
 * of seconds. The seconds come from the member's implicit position, not from its comms string, so
 * the two agree only while the members keep this order.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eHootLatchingWarningPeriod
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning30SEC")]
    [CommsValue("30SEC")]
    ThirtySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning60SEC")]
    [CommsValue("60SEC")]
    SixtySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning90SEC")]
    [CommsValue("90SEC")]
    NinetySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning120SEC")]
    [CommsValue("120SEC")]
    OneHundredAndTwentySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning150SEC")]
    [CommsValue("150SEC")]
    OneHundredAndFiftySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning180SEC")]
    [CommsValue("180SEC")]
    OneHundredAndEightySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning210SEC")]
    [CommsValue("210SEC")]
    TwoHundredAndTenSeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning240SEC")]
    [CommsValue("240SEC")]
    TwoHundredAndFortySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning270SEC")]
    [CommsValue("270SEC")]
    TwoHundredAndSeventySeconds,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HootLatchingWarning300SEC")]
    [CommsValue("300SEC")]
    ThreeHundredSeconds,
}

public static class HootLatchingWarningPeriodExtensions
{
    /// <summary>
    /// The members run in 30-second steps from ThirtySeconds (0), so NinetySeconds (2) gives 90.
    /// </summary>
    public static int ConvertToSeconds(this eHootLatchingWarningPeriod warningPeriod)
    {
        // Worked example: OneHundredAndEightySeconds has the value 5, so (5 + 1) * 30 = 180, which
        // matches its '180SEC' string. There is no range check: a cast value of 10 gives 330, and
        // -1 gives 0.
        return ((int)warningPeriod + 1) * 30;
    }
}
