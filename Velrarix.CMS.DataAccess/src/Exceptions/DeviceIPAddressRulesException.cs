/*
 * Reports a broken IP address rule together with the parsed address that caused it.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Net;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DeviceIPAddressRulesException : DataAccessException
    {
        private IPAddress _ipAddressInError;

        public DeviceIPAddressRulesException(string msg, string ipAddressInError, Exception innerException) : base(msg, innerException)
        {
            // The address text must parse; if it does not, constructing this exception throws
            // BadLogicException instead, and the caller never gets this type.
            if (!IPAddress.TryParse(ipAddressInError, out _ipAddressInError))
            {
                throw new BadLogicException("Failed to format ip address in error");
            }
        }

        public IPAddress IPAddressInError => _ipAddressInError;
    }
}
