/*
 * Exception holding a caller-supplied message, optionally wrapping a causing exception as
 * InnerException; both constructors are internal.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class MergeUsersException : VelrarixException
    {
        internal MergeUsersException(string message) : base(message)
        {
        }

        internal MergeUsersException(string message, Exception innerEx) : base(message, innerEx)
        {
        }
    }
}
