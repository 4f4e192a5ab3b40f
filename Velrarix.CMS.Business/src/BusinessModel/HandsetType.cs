/*
 * Handset types numbered 0 to 4. None maps to the string OFF, not NONE. PushButtonHandset and
 * Headset both carry PUSH, so only their numbers and resource keys distinguish them.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum HandsetType
    {
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetNone")]
        [CommsValue("OFF")]
        None,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetCBMicrophone")]
        [CommsValue("CB_MIC")]
        CBMicrophoneHandset,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetOnOffSwitch")]
        [CommsValue("SWITCH")]
        OnOffSwitchHandset,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetPushButton")]
        [CommsValue("PUSH")]
        PushButtonHandset,

        /// <summary>
        /// Same CommsValue as PushButtonHandset above.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "Headset")]
        [CommsValue("PUSH")]
        Headset
    }
}
