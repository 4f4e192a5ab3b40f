/*
 * Abstract VpwException base that forwards a message, with one subclass whose message is always
 * the VpwNotAvailableForKey resource.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class VpwException : VelrarixException
    {
        public VpwException(string message) : base(message)
        {
        }
    }

    public class VpwNotAvailableForKeyException : VpwException
    {
        public VpwNotAvailableForKeyException() : base(Resources.VpwNotAvailableForKey)
        {
        }
    }
}
