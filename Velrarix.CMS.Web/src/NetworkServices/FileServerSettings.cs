using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web.UI;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Used to handle the settings of NetworkServices of type FileServer
    /// </summary>
    public abstract class FileServerSettings : NetworkServiceSettings
    {
        #region Const
        /// <summary>
        /// Appended with the data source name at runtime so we can store the RowVersion for each FileServer IP address.
        /// Stored in the <see cref="Control.ViewState"/> so we can detect concurrency issues.
        /// </summary>
        private const string AddressRowVersion_ViewStateKey = "{0}AddressRowVersion";

        /// <summary>
        /// Exception message of <see cref="BadLogicException"/>
        /// </summary>
        private const string GetAddressParamsInvalidAddressTypeExceptionMessage = "Attempt to create IPAddressParams from data entry without a valid address type";
        #endregion

        #region Public Properties
        /// <summary>
        /// User friendly name of the file server
        /// </summary>
        public abstract string FileServerName { get; protected set; }

        /// <summary>
        /// The port number on which the server can be reached
        /// </summary>
        public abstract int ServerPort { get; protected set; }

        /// <summary>
        /// Transfer protocol associated with the file server
        /// </summary>
        public abstract DeviceFileTransferProtocol DeviceFileTransferProtocol { get; }

        /// <summary>
        /// Username required in the event the server requires authentication
        /// </summary>
        public abstract string Username { get; protected set; }

        /// <summary>
        /// The password required in the event the server requires authentication
        /// </summary>
        public abstract string Password { get; protected set; }

        /// <summary>
        /// Kept together with Password and passed on unchanged in the create and update params.
        /// </summary>
        public abstract byte[] PasswordSecurityStamp { get; protected set; }

        /// <summary>
        /// Private IP address the file server can be reached on
        /// </summary>
        public abstract IPAddress PrivateIPAddress { get; protected set; }

        /// <summary>
        /// Row version of this private address
        /// </summary>
        public abstract string PrivateAddressRowVersion { get; protected set; }

        /// <summary>
        /// Public IP address the file server can be reached on
        /// </summary>
        public abstract IPAddress PublicIPAddress { get; protected set; }

        /// <summary>
        /// Row version of this public address
        /// </summary>
        public abstract string PublicAddressRowVersion { get; protected set; }

        /// <summary>
        /// IPv6 IP address the file server can be reached on
        /// </summary>
        public abstract IPAddress IPv6Address { get; protected set; }

        /// <summary>
        /// Row version of this IPv6 address
        /// </summary>
        public abstract string IPv6AddressRowVersion { get; protected set; }
        
        /// <summary>
        /// Private FQDN address the file server can be reached on
        /// </summary>
        public abstract string PrivateFQDNAddress { get; protected set; }

        /// <summary>
        /// Public FQDN address the file server can be reached on
        /// </summary>
        public abstract string PublicFQDNAddress { get; protected set; }
        #endregion
         
        #region Protected Methods

        /// <summary>
        /// Implemented by the derived page to turn the username and password validators on or off.
        /// </summary>
        protected abstract void EnableCredentialsValidators(bool enabled);
        protected abstract void ResetServerPortDataProperty();

        /// <summary>
        /// Determines whether server credentials are required based on the <see cref="DeviceFileTransferProtocol"/>
        /// </summary>
        /// <returns>True if server credentials are required, otherwise false</returns>
        protected bool AreServerCredentialsRequired()
        {
            // SFTP is the only protocol that requires credentials. It is also the only one whose
            // private and public addresses are taken from the FQDN fields.
            return DeviceFileTransferProtocol == DeviceFileTransferProtocol.SFTP;
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            (FileServerParams fileServerParams, FileServerDomain fileServer, List<AddressParams> addresses) = PrepareDomainParameters(networkServiceDomain, name);

            // Create and update share PrepareDomainParameters, so both send identical address and
            // credential params.
            return fileServer.CreateNetworkService(fileServerParams, addresses);
        }

        /// <summary>
        /// Returns a new AddressParams to be assigned an address based on the <see cref="AddressType"/>.
        /// </summary>
        /// <param name="addressType">The <see cref="AddressType"/> to be assigned to the <see cref="AddressParams.AddressType"/> property.</param>
        /// <returns>Returns a new <see cref="AddressParams"/> to be added to the <see cref="List{AddressParams}"/>.</returns>
        private AddressParams GetAddressParams(AddressType addressType)
        {
            // Blank or whitespace FQDN entries become null, so "no address" is sent the same way
            // as an unset IP address.
            var fqdnAddressPrivate = string.IsNullOrWhiteSpace(PrivateFQDNAddress) ? null : PrivateFQDNAddress;
            // A null IP address yields null here rather than throwing.
            var ipAddressPrivate = PrivateIPAddress?.ToString();
            var fqdnAddressPublic = string.IsNullOrWhiteSpace(PublicFQDNAddress) ? null : PublicFQDNAddress;
            var ipAddressPublic = PublicIPAddress?.ToString();

            // SFTP servers are addressed by FQDN and every other protocol by IP address, so only
            // one of the two entered values for a private or public address reaches the params.
            // IPv6 always uses the IP address, whatever the protocol.
            return addressType switch
            {
                AddressType.Private => new AddressParams(addressType, DeviceFileTransferProtocol == DeviceFileTransferProtocol.SFTP ? fqdnAddressPrivate : ipAddressPrivate, PrivateAddressRowVersion),
                AddressType.Public => new AddressParams(addressType, DeviceFileTransferProtocol == DeviceFileTransferProtocol.SFTP ? fqdnAddressPublic : ipAddressPublic, PublicAddressRowVersion),
                AddressType.IPv6 =>  new AddressParams(addressType, IPv6Address?.ToString(), IPv6AddressRowVersion),
                _ => throw new BadLogicException(GetAddressParamsInvalidAddressTypeExceptionMessage)
            };
        }

        /// <summary>
        /// Retrieves the row version of a given IP address from view state.
        /// </summary>
        /// <param name="viewState">the page's <see cref="StateBag"/></param>
        /// <param name="addressType">the <see cref="AddressType"/> used to lookup the row version.</param>
        /// <returns>The <see cref="string"/> represenstation of the row version.</returns>
        protected string GetAddressRowVersion(StateBag viewState, AddressType addressType)
        {
            // The key is the format string with the enum name filled in. For example,
            // AddressType.Public gives "PublicAddressRowVersion", so each address type keeps its
            // own row version across postbacks.
            object obj = viewState[string.Format(AddressRowVersion_ViewStateKey, addressType.ToString())];
            
            if(obj!= null)
                return obj.ToString();
            
            // A row version that was never stored comes back as an empty string, never null. This
            // matches the empty value that ResetDataProperties assigns.
            return string.Empty;
        }

        /// <summary>
        /// Stores the given data source's IP address row version in the view state.
        /// </summary>
        /// <param name="viewState">the page's <see cref="StateBag"/></param>
        /// <param name="addressType">the <see cref="AddressType"/> of the data source which will consist of a public facing ip or internal network ip</param>
        /// <param name="value">the most recent IP address row version related to the data source's <see cref="AddressType"/></param>
        protected void SetAddressRowVersion(StateBag viewState, AddressType addressType, string value)
        {
            // This overwrites any earlier value for the same address type. Storing null leaves the
            // lookup above returning an empty string.
            viewState[string.Format(AddressRowVersion_ViewStateKey, addressType.ToString())] = value;
        }

        public override void InitialiseOptionalValidators()
        {
            // Credential validators follow the protocol, so they are switched on only for SFTP.
            bool enableCredentialsValidators = AreServerCredentialsRequired();
            EnableCredentialsValidators(enableCredentialsValidators);
        }

        private (FileServerParams fileServerParams, FileServerDomain FileServerDomain, List<AddressParams> addresses)
            PrepareDomainParameters(INetworkServiceDomain networkServiceDomain, string name)
        {
            List<AddressParams> addresses = new List<AddressParams>();

            // One AddressParams is built for every AddressType value, so the list always holds an
            // entry per type, even when its address is null. A new enum member needs its own case
            // in GetAddressParams, or this loop throws BadLogicException.
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                addresses.Add(GetAddressParams(addressType));
            }

            // The same address list goes into the params and is also returned on its own. Create
            // and update pass both to the domain call.
            FileServerParams fileServerParams = new FileServerParams(name, addresses, ServerPort, DeviceFileTransferProtocol, Username, Password, PasswordSecurityStamp);

            var fileServer = networkServiceDomain as FileServerDomain;

            return (fileServerParams, fileServer, addresses);
        }

        /// <summary>
        /// Clears the form state for a new entry. Passwords and the security stamp become null,
        /// while text fields and row versions become empty strings.
        /// </summary>
        protected void ResetDataProperties()
        {
            // The port is reset by the derived class rather than here, because the default value
            // is set there.
            ResetServerPortDataProperty();
            FileServerName = string.Empty;
            Username = string.Empty;
            Password = null;
            PasswordSecurityStamp = null;

            PrivateIPAddress = null;
            PrivateAddressRowVersion = string.Empty;
            PublicIPAddress = null;
            PublicAddressRowVersion = string.Empty;
            IPv6Address = null;
            IPv6AddressRowVersion = string.Empty;

            PrivateFQDNAddress = string.Empty;
            PublicFQDNAddress = string.Empty;
        }

        /// <summary>
        /// The IP and FQDN fields are both loaded from the stored address of each type.
        /// GetAddressParams later keeps only the one that matches the protocol.
        /// </summary>
        protected void SetDataProperties(FileServerBusinessModel fileServer)
        {
            // Row versions are not assigned in this method.
            FileServerName = fileServer.Name;
            ServerPort = fileServer.ServerPort;
            PrivateIPAddress = fileServer.GetIPAddressParams(AddressType.Private).IPAddress;
            PublicIPAddress = fileServer.GetIPAddressParams(AddressType.Public).IPAddress;
            IPv6Address = fileServer.GetIPAddressParams(AddressType.IPv6).IPAddress;
            Username = fileServer.Username;
            Password = fileServer.Password;
            PasswordSecurityStamp = fileServer.PasswordSecurityStamp;
            PrivateFQDNAddress = fileServer.GetAddressParams(AddressType.Private).Address;
            PublicFQDNAddress = fileServer.GetAddressParams(AddressType.Public).Address;
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            (FileServerParams fileServerParams, FileServerDomain fileServer, List<AddressParams> addresses) = PrepareDomainParameters(networkServiceDomain, name);
            // The server's rowVersion and the per-address row versions carried in the params are
            // passed to the domain together, so it can detect conflicting edits on either.
            return fileServer.UpdateNetworkService(id, rowVersion, fileServerParams, addresses);
        }
        #endregion
    }
}
