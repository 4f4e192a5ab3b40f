/*
 * Wraps an exception for conflicting SIP trunk addresses; the caller supplies the message text.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class IcsConflictingSipTrunksAddressesException : DataAccessException
    {
        public IcsConflictingSipTrunksAddressesException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
