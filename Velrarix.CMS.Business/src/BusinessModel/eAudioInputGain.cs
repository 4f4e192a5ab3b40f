/*
 * Enumerates the audio input gain choices: muted, then every whole decibel from -20 dB to +12 dB,
 * 34 members in all. Each member carries a resource key for its label and a CommsValue string; for
 * the decibel steps that string is a number, with 128 standing for 0 dB. The enum's own integers
 * and the CommsValue numbers form two separate scales, so converting between them has to go
 * through the attributes or the fixed offsets noted below.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Member numbers run 0 to 33 with no gaps: for a decibel step numbered n the gain is n - 21
    /// dB, so Minus20dB is 1 and Plus12dB is 33.
    /// </summary>
    public enum eAudioInputGain
    {
        /// <summary>
        /// Muted is 0, and so the default; its CommsValue is the word MUTED rather than a number,
        /// so code parsing these strings as integers must treat it separately.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMuted")]
        [CommsValue("MUTED")]
        Muted = 0,
        /// <summary>
        /// Each step's CommsValue is 128 plus its gain in dB, which equals the member number plus
        /// 107: Minus20dB gives 1 + 107 = 108 = 128 - 20.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus20dB")]
        [CommsValue("108")]
        Minus20dB = 1,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus19dB")]
        [CommsValue("109")]
        Minus19dB = 2,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus18dB")]
        [CommsValue("110")]
        Minus18dB = 3,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus17dB")]
        [CommsValue("111")]
        Minus17dB = 4,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus16dB")]
        [CommsValue("112")]
        Minus16dB = 5,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus15dB")]
        [CommsValue("113")]
        Minus15dB = 6,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus14dB")]
        [CommsValue("114")]
        Minus14dB = 7,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus13dB")]
        [CommsValue("115")]
        Minus13dB = 8,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus12dB")]
        [CommsValue("116")]
        Minus12dB = 9,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus11dB")]
        [CommsValue("117")]
        Minus11dB = 10,
        /// <summary>
        /// Midpoint check: Minus10dB is 11, and 11 + 107 = 118 = 128 - 10.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus10dB")]
        [CommsValue("118")]
        Minus10dB = 11,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus9dB")]
        [CommsValue("119")]
        Minus9dB = 12,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus8dB")]
        [CommsValue("120")]
        Minus8dB = 13,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus7dB")]
        [CommsValue("121")]
        Minus7dB = 14,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus6dB")]
        [CommsValue("122")]
        Minus6dB = 15,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus5dB")]
        [CommsValue("123")]
        Minus5dB = 16,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus4dB")]
        [CommsValue("124")]
        Minus4dB = 17,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus3dB")]
        [CommsValue("125")]
        Minus3dB = 18,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus2dB")]
        [CommsValue("126")]
        Minus2dB = 19,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainMinus1dB")]
        [CommsValue("127")]
        Minus1dB = 20,
        /// <summary>
        /// Plus0dB, unity gain, is member 21 and CommsValue 128, the reference from which both
        /// offsets are counted.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus0dB")]
        [CommsValue("128")]
        Plus0dB = 21,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus1dB")]
        [CommsValue("129")]
        Plus1dB = 22,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus2dB")]
        [CommsValue("130")]
        Plus2dB = 23,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus3dB")]
        [CommsValue("131")]
        Plus3dB = 24,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus4dB")]
        [CommsValue("132")]
        Plus4dB = 25,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus5dB")]
        [CommsValue("133")]
        Plus5dB = 26,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus6dB")]
        [CommsValue("134")]
        Plus6dB = 27,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus7dB")]
        [CommsValue("135")]
        Plus7dB = 28,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus8dB")]
        [CommsValue("136")]
        Plus8dB = 29,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus9dB")]
        [CommsValue("137")]
        Plus9dB = 30,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus10dB")]
        [CommsValue("138")]
        Plus10dB = 31,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus11dB")]
        [CommsValue("139")]
        Plus11dB = 32,
        /// <summary>
        /// Plus12dB is the top step: 33 + 107 = 140 = 128 + 12. A higher step would take 34 and
        /// CommsValue 141 to keep both scales linear.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioInputGainPlus12dB")]
        [CommsValue("140")]
        Plus12dB = 33
    }
}
