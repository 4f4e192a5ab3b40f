/*
 * Privacy default Off (0) or On (1), each with a matching OFF or ON string and a UIDescription
 * key.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum HandsetPrivacyDefault
    {
        [CommsValue("OFF")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetPrivacyDefaultOff")]
        Off,

        [CommsValue("ON")]
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetPrivacyDefaultOn")]
        On
    }
}
