/*
 * Template-related exceptions under an abstract base, all with messages taken from resources. The
 * last type picks between two templates, depending on whether a user name is supplied.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class UserTemplateException : VelrarixException
    {
        public UserTemplateException(string message) : base(message)
        {
        }
    }

    public class OperationNotSupportedForUsersException : UserTemplateException
    {
        public OperationNotSupportedForUsersException() :
            base(Resources.OperationNotSupportedForUsers)
        {
        }
    }

    public class OperationNotSupportedForUserTemplatesException : UserTemplateException
    {
        public OperationNotSupportedForUserTemplatesException() :
            base(Resources.OperationNotSupportedForUserTemplates)
        {
        }
    }

    public class FailedToGenerateLogonDetailsException : UserTemplateException
    {
        public FailedToGenerateLogonDetailsException() :
            base(Resources.FailedToGenerateLogonDetails)
        {
        }
    }

    public class FailedToApplyTemplateToUserException : UserTemplateException
    {
        /// <summary>
        /// string.Format with no arguments still parses the template, so any brace or placeholder
        /// in FailedToApplyTemplateToUnknownUser makes it throw FormatException unless the brace is
        /// doubled.
        /// </summary>
        public FailedToApplyTemplateToUserException() :
            base(string.Format(Resources.FailedToApplyTemplateToUnknownUser))
        {
        }

        /// <summary>
        /// Fills the template with userName; for a template "Failed for {0}" and "user1" the
        /// message becomes "Failed for user1".
        /// </summary>
        public FailedToApplyTemplateToUserException(string userName) :
            base(string.Format(Resources.FailedToApplyTemplateToUser, userName))
        {
        }
    }
}
