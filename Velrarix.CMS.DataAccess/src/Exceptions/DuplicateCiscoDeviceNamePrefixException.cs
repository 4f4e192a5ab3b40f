/*
 * Wraps the underlying exception when a Cisco device name prefix is duplicated, giving it the
 * localised DuplicateCiscoDeviceNamePrefix message.
 */
using System;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DuplicateCiscoDeviceNamePrefixException : DataAccessException
    {
        public DuplicateCiscoDeviceNamePrefixException(Exception innerException) : base(Resources.DuplicateCiscoDeviceNamePrefix, innerException)
        {
        }
    }
}
