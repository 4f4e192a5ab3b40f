/*
 * Speed dial error for a failed insert, wrapping the underlying exception under a fixed localised
 * message.
 */
using Velrarix.CMS.DataAccess.Localisation;
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class SpeedDialFailedToInsertException : SpeedDialException
    {
        public SpeedDialFailedToInsertException(Exception innerException) : base(Resources.SpeedDialFailedToInsert, innerException) { }
    }
}
