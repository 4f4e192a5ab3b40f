/*
 * Wraps an exception for an invalid logon name, with a message supplied by the caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class InvalidLogonNameException : DataAccessException
    {
        public InvalidLogonNameException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
