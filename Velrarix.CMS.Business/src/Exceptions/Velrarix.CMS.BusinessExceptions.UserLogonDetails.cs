/*
 * Logon-detail validation exceptions under an abstract base with a protected constructor. Eight
 * subclasses pass fixed resource messages; one, with an internal constructor, takes caller text.
 * The base derives from VelrarixException, not UserException, so a UserException handler does not
 * catch these.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class UserLogonDetailsException : VelrarixException
    {
        protected UserLogonDetailsException(string message) : base(message)
        {
        }
    }

    public class UserLogonIdInvalidException : UserLogonDetailsException
    {
        public UserLogonIdInvalidException() : base(Resources.UserLogonIdInvalid)
        {
        }
    }

    public class UserLogonPinInvalidException : UserLogonDetailsException
    {
        public UserLogonPinInvalidException() : base(Resources.UserLogonPinInvalid)
        {
        }
    }

    /// <summary>
    /// Kept separate from UserLogonPinInvalidException, so a handler can tell a pin given without a
    /// logon id from an invalid pin by type, not by message text.
    /// </summary>
    public class UserLogonPinWithoutLogonIdException : UserLogonDetailsException
    {
        public UserLogonPinWithoutLogonIdException() : base(Resources.UserLogonPinWithoutLogonId)
        {
        }
    }

    public class UserLogonNameInvalidException : UserLogonDetailsException
    {
        public UserLogonNameInvalidException() : base(Resources.UserLogonNameInvalid)
        {
        }
    }

    public class UserLogonPasswordInvalidException : UserLogonDetailsException
    {
        public UserLogonPasswordInvalidException() : base(Resources.UserLogonPasswordInvalid)
        {
        }
    }

    public class UserLogonPasswordWithoutLogonNameException : UserLogonDetailsException
    {
        public UserLogonPasswordWithoutLogonNameException() : base(Resources.UserLogonPasswordWithoutLogonName)
        {
        }
    }

    /// <summary>
    /// This type and the next are the only two whose names tie the failure to a seated user; both
    /// still carry fixed resource messages.
    /// </summary>
    public class UserLogonDetailsRemovedWhileSeatedException : UserLogonDetailsException
    {
        public UserLogonDetailsRemovedWhileSeatedException() : base(Resources.UserLogonDetailsRemovedWhileSeated)
        {
        }
    }

    public class UserLogonNameChangedWhileSeatedException : UserLogonDetailsException
    {
        public UserLogonNameChangedWhileSeatedException() :
            base(Resources.UserLogonNameChangedWhileSeated)
        {
        }
    }

    /// <summary>
    /// The only type here with caller-supplied text and the only one with an internal constructor.
    /// </summary>
    public class UserIntercomLogonCredentialsException : UserLogonDetailsException
    {
        internal UserIntercomLogonCredentialsException(string message) : base(message)
        {
        }
    }
}
