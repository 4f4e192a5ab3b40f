/*
 * Defines a database failure exception over VelrarixException and a timeout subtype, each passing
 * its message and optional inner exception unchanged to the base constructor.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web
{
    public class DatabaseException : VelrarixException
    {
        public DatabaseException(string message) : base(message)
        {
        }
        public DatabaseException(string message, Exception innerEx) : base(message, innerEx)
        {
        }
    }

    /// <summary>
    /// A catch block for DatabaseException also catches this type, so handlers for timeouts must
    /// come before it.
    /// </summary>
    public class DatabaseTimeoutException : DatabaseException
    {
        public DatabaseTimeoutException(string message) : base(message)
        {
        }
        public DatabaseTimeoutException(string message, Exception innerEx) : base(message, innerEx)
        {
        }
    }
}
