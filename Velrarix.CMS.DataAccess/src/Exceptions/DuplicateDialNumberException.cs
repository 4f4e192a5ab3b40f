/*
 * Wraps the underlying exception for a duplicate dial number under a fixed localised message.
 */
using Velrarix.CMS.DataAccess.Localisation;
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DuplicateDialNumberException : DataAccessException
    {
        public DuplicateDialNumberException(Exception innerException) : base(Resources.DuplicateDialNumber, innerException) { }
    }
}
