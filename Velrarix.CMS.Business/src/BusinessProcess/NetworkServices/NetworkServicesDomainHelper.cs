/*
 * Builds the fixed English error messages used when a network service type, address or port is
 * rejected; the methods only format text and return it.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;

namespace Velrarix.CMS.BusinessProcess.NetworkServices
{
    internal class NetworkServicesDomainHelper
    {
        #region Error message helpers

        /// <summary>
        /// For example, with entity name Foo the message reads Backup, then the service type value,
        /// then NetworkServiceType not supported on Foo, with no closing period.
        /// </summary>
        public static string GetUnsupportedBackupNetworkServiceErrorMessage(NetworkServiceType networkServiceType,
            string entityName)
        {
            return $"Backup {networkServiceType} {nameof(NetworkServiceType)} not supported on {entityName}";
        }

        public static string GetUnsupportedNetworkServiceErrorMessage(NetworkServiceType networkServiceType,
            string entityName)
        {
            return $"{networkServiceType} {nameof(NetworkServiceType)} not supported on {entityName}";
        }

        /// <summary>
        /// The DeviceType overloads name the device type followed by the word DeviceType and end
        /// with a period, unlike the string overloads.
        /// </summary>
        public static string GetUnsupportedBackupNetworkServiceErrorMessage(NetworkServiceType networkServiceType,
            DeviceType deviceType)
        {
            return $"Backup {networkServiceType} {nameof(NetworkServiceType)} not supported on {deviceType} {nameof(DeviceType)}.";
        }

        public static string GetUnsupportedNetworkServiceErrorMessage(NetworkServiceType networkServiceType,
            DeviceType deviceType)
        {
            return $"{networkServiceType} {nameof(NetworkServiceType)} not supported on {deviceType} {nameof(DeviceType)}.";
        }

        /// <summary>
        /// Puts the unknown type value in parentheses after FileServerDomain.
        /// </summary>
        public static string GetUnknownNetworkServiceTypeForFileServerDomainErrorMessage(
            NetworkServiceType networkServiceType)
        {
            return $"Unknown {nameof(NetworkServiceType)} for FileServerDomain ({networkServiceType})";
        }

        public static string GetUnknownNetworkServiceTypeErrorMessage()
        {
            return $"Unknown {nameof(NetworkServiceType)}";
        }

        public static string GetNotAllowedAddressOrPortNumberErrorMessage()
        {
            return "Not allowed address without port number or vice-versa";
        }

        public static string GetNoAddressSpecifiedErrorMessage()
        {
            return "At least one address must be specified";
        }

        #endregion
    }
}
