/*
 * Wraps the underlying exception when a user intercom logon id is duplicated, with a fixed
 * localised message.
 */
using System;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DuplicateIntercomLogonIdException : DataAccessException
    {
        public DuplicateIntercomLogonIdException(Exception innerException) : base(Resources.UserIntercomLogonIdDuplicate, innerException) { }
    }
}
