/*
 * Speed dial error for an entry that already exists, wrapping the cause under a fixed localised
 * message.
 */
using Velrarix.CMS.DataAccess.Localisation;
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class SpeedDialAlreadyExistsException : SpeedDialException
    {
        public SpeedDialAlreadyExistsException(Exception innerException) : base(Resources.SpeedDialAlreadyExists, innerException) { }
    }
}
