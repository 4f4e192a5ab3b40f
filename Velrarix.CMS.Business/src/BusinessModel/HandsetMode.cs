/*
 * Handset modes numbered 0 to 7, each with a UIDescription key and a CommsValue string. On and
 * PushToMute both carry ON_PTM, so that string alone cannot tell them apart, while their resource
 * keys differ. Channel1 to Channel4 take the numbers 4 to 7 and the strings CHAN1 to CHAN4.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum HandsetMode
    {
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeOff")]
        [CommsValue("OFF")]
        Off,

        /// <summary>
        /// Shares ON_PTM with PushToMute below.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeOn")]
        [CommsValue("ON_PTM")]
        On,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToMute")]
        [CommsValue("ON_PTM")]
        PushToMute,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToTalk")]
        [CommsValue("PTT")]
        PushToTalk,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeChannel1")]
        [CommsValue("CHAN1")]
        Channel1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeChannel2")]
        [CommsValue("CHAN2")]
        Channel2,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeChannel3")]
        [CommsValue("CHAN3")]
        Channel3,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeChannel4")]
        [CommsValue("CHAN4")]
        Channel4
    }
}
