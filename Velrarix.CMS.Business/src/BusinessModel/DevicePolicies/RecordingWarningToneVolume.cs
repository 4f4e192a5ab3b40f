/*
 * Ten tone levels numbered 1 to 10, each with a UIDescription key and a CommsValue string holding
 * the same number as text. Because values start at 1, the default 0 is not a member.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum RecordingWarningToneVolume
    {
        /// <summary>
        /// Every level sets its number explicitly, so the integer, the CommsValue string and the
        /// name suffix all agree; for example, ToneLevel7 is 7 and "7".
        /// </summary>
        [CommsValue("1")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel1")]
        ToneLevel1 = 1,

        [CommsValue("2")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel2")]
        ToneLevel2 = 2,

        [CommsValue("3")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel3")]
        ToneLevel3 = 3,

        [CommsValue("4")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel4")]
        ToneLevel4 = 4,

        [CommsValue("5")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel5")]
        ToneLevel5 = 5,

        [CommsValue("6")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel6")]
        ToneLevel6 = 6,

        [CommsValue("7")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel7")]
        ToneLevel7 = 7,

        [CommsValue("8")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel8")]
        ToneLevel8 = 8,

        [CommsValue("9")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel9")]
        ToneLevel9 = 9,

        /// <summary>
        /// The highest level, and the only one whose string has two characters.
        /// </summary>
        [CommsValue("10")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ToneLevel10")]
        ToneLevel10 = 10
    }
}
