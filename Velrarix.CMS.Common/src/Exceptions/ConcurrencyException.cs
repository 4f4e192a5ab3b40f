/*
 * Signals a concurrency conflict, using the localised Resources.ConcurrencyError text whenever no
 * message is supplied, and can wrap the exception that caused it.
 */
using Velrarix.CMS.Common.Localisation;

namespace Velrarix.CMS.Common.Exceptions
{
    public class ConcurrencyException : VelrarixException
    {
        public ConcurrencyException() :
            base(Resources.ConcurrencyError)
        {
        }

        public ConcurrencyException(string msg) : base(msg)
        {
        }

        /// <summary>
        /// Keeps the localised default message while recording the underlying cause.
        /// </summary>
        public ConcurrencyException(System.Exception innerEx) :
            base(Resources.ConcurrencyError, innerEx)
        {
        }

        public ConcurrencyException(string msg, System.Exception innerEx) : base(msg, innerEx)
        {
        }
    }
}
