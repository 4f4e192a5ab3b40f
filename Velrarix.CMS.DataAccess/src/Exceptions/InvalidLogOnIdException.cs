/*
 * Wraps an exception for an invalid logon id, with a message supplied by the caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class InvalidLogOnIdException : DataAccessException
    {
        public InvalidLogOnIdException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
