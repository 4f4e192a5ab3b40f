/*
 * Wraps an exception raised when a file server type is not unique, with a message supplied by the
 * caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class NonUniqueFileServerTypeException : DataAccessException
    {
        public NonUniqueFileServerTypeException(string msg, Exception innerException) : base(msg, innerException)
        {
        }
    }
}
