/*
 * Four function key choices numbered 0 to 3, each tagged only with a UIDescription resource key,
 * so unlike most enums here none has a CommsValue string.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum FunctionKeyType
    {
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DoNotDisturbFunction")]
        DoNotDisturb,
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "IntercomPrivacyFunction")]
        IntercomPrivacy,
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "RecordingWarningToneFunction")]
        RecordingWarningTone,
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "LoudListenFunction")]
        LoudListen
    }
}
