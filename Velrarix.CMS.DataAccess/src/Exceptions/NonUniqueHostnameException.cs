/*
 * Wraps an exception for a hostname that is not unique, with a message supplied by the caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class NonUniqueHostnameException : DataAccessException
    {
        public NonUniqueHostnameException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
