/*
 * Abstract base for speed dial errors, so handlers can catch speed dial errors as one type.
 */
using Velrarix.CMS.DataAccess.Localisation;
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public abstract class SpeedDialException : DataAccessException
    {
        public SpeedDialException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
