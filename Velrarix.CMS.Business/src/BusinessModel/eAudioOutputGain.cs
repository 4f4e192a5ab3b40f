/*
 * Output gain settings for audio, each with a resource key and a comms string. Muted is 0 and
 * sends 'MUTED'. The dB steps run from -20 dB to +12 dB in 1 dB rises, with implicit values 1 to
 * 33. Each step's comms string is 128 plus its gain in dB, so 0 dB sends '128'.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eAudioOutputGain
{
    /// <summary>
    /// Muted is the default value 0 and the only member whose comms string is not a number.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMuted")]
    [CommsValue("MUTED")]
    Muted,
    /// <summary>
    /// This is the first step: value 1 sends '108', which is 128 - 20. For every step, the value
    /// and the comms number differ by 107.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus20dB")]
    [CommsValue("108")]
    Minus20dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus19dB")]
    [CommsValue("109")]
    Minus19dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus18dB")]
    [CommsValue("110")]
    Minus18dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus17dB")]
    [CommsValue("111")]
    Minus17dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus16dB")]
    [CommsValue("112")]
    Minus16dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus15dB")]
    [CommsValue("113")]
    Minus15dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus14dB")]
    [CommsValue("114")]
    Minus14dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus13dB")]
    [CommsValue("115")]
    Minus13dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus12dB")]
    [CommsValue("116")]
    Minus12dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus11dB")]
    [CommsValue("117")]
    Minus11dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus10dB")]
    [CommsValue("118")]
    Minus10dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus9dB")]
    [CommsValue("119")]
    Minus9dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus8dB")]
    [CommsValue("120")]
    Minus8dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus7dB")]
    [CommsValue("121")]
    Minus7dB,
    /// <summary>
    /// Worked example: Minus6dB has the value 15 and sends '122', which is 128 - 6 and also 15 +
    /// 107.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus6dB")]
    [CommsValue("122")]
    Minus6dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus5dB")]
    [CommsValue("123")]
    Minus5dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus4dB")]
    [CommsValue("124")]
    Minus4dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus3dB")]
    [CommsValue("125")]
    Minus3dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus2dB")]
    [CommsValue("126")]
    Minus2dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainMinus1dB")]
    [CommsValue("127")]
    Minus1dB,
    /// <summary>
    /// Plus0dB has the value 21, with 20 cut steps below it and 12 boost steps above, so it is not
    /// in the middle of the list.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus0dB")]
    [CommsValue("128")]
    Plus0dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus1dB")]
    [CommsValue("129")]
    Plus1dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus2dB")]
    [CommsValue("130")]
    Plus2dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus3dB")]
    [CommsValue("131")]
    Plus3dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus4dB")]
    [CommsValue("132")]
    Plus4dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus5dB")]
    [CommsValue("133")]
    Plus5dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus6dB")]
    [CommsValue("134")]
    Plus6dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus7dB")]
    [CommsValue("135")]
    Plus7dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus8dB")]
    [CommsValue("136")]
    Plus8dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus9dB")]
    [CommsValue("137")]
    Plus9dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus10dB")]
    [CommsValue("138")]
    Plus10dB,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus11dB")]
    [CommsValue("139")]
    Plus11dB,
    /// <summary>
    /// This is the last step: value 33 sends '140'. Inserting a member would shift the implicit
    /// values after it, while the written comms strings would stay the same.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioOutputGainPlus12dB")]
    [CommsValue("140")]
    Plus12dB,
}
