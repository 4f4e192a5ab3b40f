/*
 * Wraps an exception for a MAC address that is not unique, with a message supplied by the caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class NonUniqueMACAddressException : DataAccessException
    {
        public NonUniqueMACAddressException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
