/*
 * User exceptions under an abstract base with a protected constructor. One subtype takes caller
 * text through an internal constructor, and the other two use fixed resource messages. Catching
 * UserException covers these three but not the logon-details exceptions, which have their own
 * base.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class UserException : VelrarixException
    {
        protected UserException(string message) :
            base(message)
        {
        }
    }

    public class UserSeatedAtIntercomException : UserException
    {
        internal UserSeatedAtIntercomException(string message) :
            base(message)
        {
        }
    }

    public class UserNotSeatedAtID808Exception : UserException
    {
        public UserNotSeatedAtID808Exception() :
            base(Resources.UserNotSeatedAtID808)
        {
        }
    }

    public class CiscoDeviceNamePrefixInvalidException : UserException
    {
        public CiscoDeviceNamePrefixInvalidException() :
            base(Resources.CiscoDeviceNamePrefixInvalid)
        {
        }
    }
}
