/*
 * Squelch levels for an audio input, each with a resource key and a comms string. Off is 0 and
 * sends 'OFF'. The dBm steps follow in 1 dB falls from -22 to -52 dBm, with implicit values 1 to
 * 31. The comms string for a dBm step is its value minus one, which is the number of dB below -22.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eAudioInputSquelch
{
    /// <summary>
    /// Off is the only member whose comms string is not a number, and because it comes first it is
    /// also the enum's default value 0.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchOff")]
    [CommsValue("OFF")]
    Off,
    /// <summary>
    /// This is the first dBm step: its value is 1 and it sends '0', so in this table a comms number
    /// n stands for -(22 + n) dBm.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus22dBm")]
    [CommsValue("0")]
    Minus22dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus23dBm")]
    [CommsValue("1")]
    Minus23dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus24dBm")]
    [CommsValue("2")]
    Minus24dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus25dBm")]
    [CommsValue("3")]
    Minus25dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus26dBm")]
    [CommsValue("4")]
    Minus26dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus27dBm")]
    [CommsValue("5")]
    Minus27dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus28dBm")]
    [CommsValue("6")]
    Minus28dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus29dBm")]
    [CommsValue("7")]
    Minus29dBm,
    /// <summary>
    /// Worked example: Minus30dBm has the implicit value 9 and sends '8', and 22 + 8 = 30.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus30dBm")]
    [CommsValue("8")]
    Minus30dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus31dBm")]
    [CommsValue("9")]
    Minus31dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus32dBm")]
    [CommsValue("10")]
    Minus32dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus33dBm")]
    [CommsValue("11")]
    Minus33dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus34dBm")]
    [CommsValue("12")]
    Minus34dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus35dBm")]
    [CommsValue("13")]
    Minus35dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus36dBm")]
    [CommsValue("14")]
    Minus36dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus37dBm")]
    [CommsValue("15")]
    Minus37dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus38dBm")]
    [CommsValue("16")]
    Minus38dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus39dBm")]
    [CommsValue("17")]
    Minus39dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus40dBm")]
    [CommsValue("18")]
    Minus40dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus41dBm")]
    [CommsValue("19")]
    Minus41dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus42dBm")]
    [CommsValue("20")]
    Minus42dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus43dBm")]
    [CommsValue("21")]
    Minus43dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus44dBm")]
    [CommsValue("22")]
    Minus44dBm,
    /// <summary>
    /// This step has the value 24 and sends '23'; across all the dBm steps the value is the comms
    /// number plus one.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus45dBm")]
    [CommsValue("23")]
    Minus45dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus46dBm")]
    [CommsValue("24")]
    Minus46dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus47dBm")]
    [CommsValue("25")]
    Minus47dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus48dBm")]
    [CommsValue("26")]
    Minus48dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus49dBm")]
    [CommsValue("27")]
    Minus49dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus50dBm")]
    [CommsValue("28")]
    Minus50dBm,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus51dBm")]
    [CommsValue("29")]
    Minus51dBm,
    /// <summary>
    /// This is the last step, with value 31 and comms '30'. A member inserted above would renumber
    /// every later value, but their comms strings are written out and would not change.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "AudioInputSquelchMinus52dBm")]
    [CommsValue("30")]
    Minus52dBm,
}
