/*
 * Wraps an exception for a multicast port that is not unique, with a message supplied by the
 * caller.
 */
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class NonUniqueMulticastPortException : DataAccessException
    {
        public NonUniqueMulticastPortException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
