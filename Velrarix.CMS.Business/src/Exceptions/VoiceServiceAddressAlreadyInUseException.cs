/*
 * AppearanceAddressException whose fixed message comes from the SipTrunkAddressAlreadyInUse
 * resource, not from a resource of the same name.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class VoiceServiceAddressAlreadyInUseException : AppearanceAddressException
    {
        public VoiceServiceAddressAlreadyInUseException() : base(Resources.SipTrunkAddressAlreadyInUse) { }
    }
}
