/*
 * Manages TFTP and SFTP file servers at the business layer: it creates, loads, updates and deletes
 * them through FileServerDataAccess, and wraps each loaded entity in a FileServerBusinessModel
 * together with its public, private and IPv6 address rows. It also links a server address to
 * devices and collections as their diagnostic server, and lists usable addresses as display
 * strings. Methods that change data edit the entities or models first and finish with the
 * inherited Update call. Before an existing server is edited, its update and address events are
 * wired to the request builder, file builders and out-of-sync handler. Before a delete, those same
 * handlers are told directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.NetworkServices;
using CloudBaseCollection = Velrarix.CMS.BusinessModel.CloudBaseCollection;

namespace Velrarix.CMS.BusinessProcess.NetworkServices
{
    using Device = Velrarix.CMS.BusinessModel.Device;

    /// <summary>
    /// Implements INetworkServiceDomain for the two file-transfer service types, so each public
    /// entry point checks the NetworkServiceType and rejects any other type with a
    /// BadLogicException.
    /// </summary>
    public class FileServerDomain : BusinessProcessEntityFrameworkUpdater, INetworkServiceDomain
    {
        /// <summary>
        /// Typed view of the inherited _dataAccess field, which the constructor sets. The `as` cast
        /// yields null if that field is ever replaced with a different data-access type.
        /// </summary>
        private FileServerDataAccess FileServerDA
        {
            get
            {
                return _dataAccess as FileServerDataAccess;
            }
        }

        internal FileServerDomain(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = new FileServerDataAccess(Connection);
        }

        /// <summary>
        /// Deletes in a fixed order: dependent handlers are notified while the server record still
        /// exists, then the row is deleted, then Update runs once for the whole operation.
        /// </summary>
        private void DeleteFileServer(int id, NetworkServiceType type)
        {
            OnNetworkServiceDeleted(type, id);

            FileServerDA.DeleteFileServer(id);

            Update();
        }

        /// <summary>
        /// Returns a list of FileServerAddresses of the specified protocol that are available to be used with a device 
        /// based on whether IPv6 addresses are enabled or not
        /// </summary>
        /// <param name="protocol">protocol</param>
        /// <param name="ipv6SupportEnabled">ipv6SupportEnabled</param>
        /// <returns>ReadOnlyCollection<FileServerAddressLite></returns>
        public ReadOnlyCollection<FileServerAddressLite> ListAvailableFileServerAddresses(DeviceFileTransferProtocol protocol, bool ipv6SupportEnabled)
        {
            // The data-access query already takes the protocol, but the Where below checks the
            // server type again.
            IEnumerable<FileServerAddress> addresses = FileServerDA.GetAllFileServerAddresses((int)protocol);
            List<FileServerAddressLite> availableAddressesList = new List<FileServerAddressLite>();

            // An address is kept only if it belongs to a server of the requested protocol and has
            // a non-empty Address. An IPv6 row is kept only when ipv6SupportEnabled is true. For
            // example, with IPv6 disabled, an SFTP server that has a public and an IPv6 row gives
            // one entry.
            foreach (var address in addresses.Where(a => a.FileServer.Type == (int)protocol
                                                        && !String.IsNullOrEmpty(a.Address)
                                                        && (ipv6SupportEnabled || a.Type != (int)AddressType.IPv6)))
            {
                // Builds the display text as "name (address:port)". For example, server "Backup"
                // on port 22 gives "Backup (address:22)".
                string lstAddress = GenerateFullAddress(address.FileServer.Name,
                                                        address.Address,
                                                        address.FileServer.ServerPort);

                FileServerAddressLite availableAddress = new FileServerAddressLite(address.Id,
                                                                                   (DeviceFileTransferProtocol)address.FileServer.Type,
                                                                                   lstAddress,
                                                                                   address.FileServer.Name);
                availableAddressesList.Add(availableAddress);
            }

            return availableAddressesList.AsReadOnly();
        }

        private FileServerBusinessModel LoadFileServer(int id)
        {
            var fileServer = FileServerDA.LoadFileServerById(id, true);

            // Splits the loaded address rows by type. Any type the server lacks comes back as null
            // and is handed to the model as null.
            var (publicAddress, privateAddress, ipv6Address) = ProcessFileServerAddresses(fileServer.FileServerAddress);

            return new FileServerBusinessModel(fileServer, publicAddress, privateAddress, ipv6Address);
        }

        /// <summary>
        /// Load the File Server by an address.
        /// </summary>
        /// <param name="addressID">ID of an address.</param>
        /// <returns>FileServerBusinessModel</returns>
        public FileServerBusinessModel LoadFileServerByAddress(int addressID)
        {
            // Same construction as LoadFileServer, except the server is found through one of its
            // address IDs rather than its own ID.
            var fileServer = FileServerDA.LoadFileServerByAddress(addressID, true);

            var (publicAddress, privateAddress, ipv6Address) = ProcessFileServerAddresses(fileServer.FileServerAddress);

            return new FileServerBusinessModel(fileServer, publicAddress, privateAddress, ipv6Address);
        }

        /// <summary>
        /// Removes the links in devices and CloudBaseCollections to the specified File Server addresses.
        /// </summary>
        /// <param name="existingAddresses">The addresses to remove the links to.</param>
        /// <param name="server">Data access object for the File Server</param>
        public void RemoveLinksToFileServerAddress(IEnumerable<AddressParams> existingAddresses,
                                                   FileServerBusinessModel server)
        {
            // Each AddressParams picks the model's address slot by its AddressType. Several params
            // with the same type therefore revisit the same slot.
            foreach (AddressParams currentAddress in existingAddresses)
            {
                FileServerAddressBusinessModel serverAddress = server.GetFileServerAddress(currentAddress.AddressType);

                // Only addresses that already have a stored row (ID above zero) and whose Address
                // is now empty lose their links. UpdateNetworkService calls this after
                // UpdateAddresses, so an address cleared in that request is caught here.
                if (serverAddress.ID > 0 &&
                    String.IsNullOrEmpty(serverAddress.Address))
                {
                    FileServerDA.RemoveLinksToFileServerAddress(serverAddress.ID);
                }
            }
        }

        /// <summary>
        /// Updates the addresses of a File Server object.
        /// </summary>
        /// <param name="existingAddresses">The updated addresses.</param>
        /// <param name="server">Data access object for the File Server</param>
        /// <param name="wireUpUpdateEvents">indicates if the off synch events should be wired up</param>
        public void UpdateAddresses(IEnumerable<AddressParams> existingAddresses,
                                    FileServerBusinessModel server,
                                    bool wireUpUpdateEvents)
        {
            foreach (AddressParams currentAddress in existingAddresses)
            {
                // The address slot is looked up by type, not by ID, so the caller's list decides
                // which of the public, private and IPv6 slots are touched.
                FileServerAddressBusinessModel serverAddress = server.GetFileServerAddress(currentAddress.AddressType);
                
                // Wiring happens before the new value is assigned, so the subscribed builders and
                // handlers observe the change. CreateNetworkService passes false because nothing
                // yet refers to the new server.
                WireUpNetworkServiceAddressUpdateEvents(serverAddress, wireUpUpdateEvents);

                // Each address carries its own row version. A mismatch stops the loop, leaving the
                // addresses before it already changed in memory.
                BaseObject.CheckRowVersionsEqual(currentAddress.RowVersion, serverAddress.RowVersion);

                serverAddress.Address = currentAddress.Address;
            }
        }

        public void UpdateSFTPServerPassword(int id, string password)
        {
            FileServerBusinessModel server = LoadFileServer(id);
            // Subscribers are attached before Password is assigned so the change reaches them.
            // Only the password is modified here.
            WireUpNetworkServiceUpdateEvent(server);

            server.Password = password;

            Update();
        }

        public void AssignBackupNetworkServiceAddressToCloudBaseCollections(NetworkServiceType networkServiceType,
                                                                            int addressId,
                                                                            ICollection<int> collectionIds)
        {
            foreach (var cbcId in collectionIds)
            {
                // Loads the collection, then every path of the type check below throws. No
                // assignment or Update happens in this method.
                _ = Domains.CloudBaseCollections.LoadCollection(cbcId);
                if (networkServiceType == NetworkServiceType.TFTPServer ||
                    networkServiceType == NetworkServiceType.SFTPServer)
                {
                    throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedBackupNetworkServiceErrorMessage(networkServiceType,
                        "CloudBaseCollection"));
                }
                else
                {
                    throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }
        }

        public void AssignBackupNetworkServiceAddressToDevices(NetworkServiceType networkServiceType,
                                                               int addressID,
                                                               ICollection<int> deviceIds)
        {
            foreach (var deviceId in deviceIds)
            {
                // For every network service type this loop throws on the first device, after
                // loading it to name its type in the message.
                Device device = Domains.Device.LoadByID(deviceId);
                
                if (networkServiceType == NetworkServiceType.TFTPServer ||
                    networkServiceType == NetworkServiceType.SFTPServer)
                {
                    throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedBackupNetworkServiceErrorMessage(networkServiceType, device.Type));
                }
                else
                {
                    throw new BadLogicException(NetworkServicesDomainHelper.
                                                    GetUnknownNetworkServiceTypeForFileServerDomainErrorMessage(networkServiceType));
                }
            }
        }

        public void AssignNetworkServiceAddressToCloudBaseCollections(NetworkServiceType networkServiceType,
                                                                      int addressId,
                                                                      ICollection<int> collectionIds)
        {
            foreach (var cbcId in collectionIds)
            {
                // TFTP and SFTP addresses both go into the collection's DiagnosticServerAddressId.
                // The other listed service types are reported as unsupported for collections, and
                // unlisted values are reported as unknown.
                CloudBaseCollection cloudBaseCollection = Domains.CloudBaseCollections.LoadCollection(cbcId);

                switch (networkServiceType)
                {
                    case NetworkServiceType.TFTPServer:
                    case NetworkServiceType.SFTPServer:
                        // The address ID is stored as given. It is not checked here against the
                        // service type or the address's existence.
                        cloudBaseCollection.DiagnosticServerAddressId = addressId;
                        break;
                    case NetworkServiceType.CDSServer:
                    case NetworkServiceType.DefaultGateway:
                    case NetworkServiceType.SNMPManager:
                    case NetworkServiceType.VoiceRecorder:
                    case NetworkServiceType.TranslationService:
                    case NetworkServiceType.LDAPDirectory:
                    case NetworkServiceType.SNMPRelay:
                    case NetworkServiceType.WebRTCGateway:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType,
                            "CloudBaseCollection"));
                    default:
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnknownNetworkServiceTypeErrorMessage());
                }
            }

            // One Update after the loop covers every collection. A throw partway through skips it,
            // so earlier in-memory assignments are not followed by Update in this call.
            Update();
        }

        public void AssignNetworkServiceAddressToDevices(NetworkServiceType networkServiceType,
                                                         int addressId,
                                                         ICollection<int> deviceIds)
        {
            foreach (var deviceId in deviceIds)
            {
                Device device = Domains.Device.LoadByID(deviceId);

                if (networkServiceType == NetworkServiceType.TFTPServer ||
                    networkServiceType == NetworkServiceType.SFTPServer)
                {
                    // Only nGenDeskstationDevice and ID924 devices have a
                    // DiagnosticServerAddressID. Any other device type throws, which stops the
                    // loop before Update.
                    if (device is nGenDeskstationDevice station)
                        station.DiagnosticServerAddressID = addressId;
                    else if (device is ID924 id924)
                        id924.DiagnosticServerAddressID = addressId;
                    else
                        throw new BadLogicException(NetworkServicesDomainHelper.GetUnsupportedNetworkServiceErrorMessage(networkServiceType, device.Type));
                }
                else
                {
                    throw new BadLogicException(NetworkServicesDomainHelper.
                                                    GetUnknownNetworkServiceTypeForFileServerDomainErrorMessage(networkServiceType));
                }
            }

            Update();
        }

        /// <summary>
        /// Creates a new File Server.
        /// </summary>
        /// <param name="fileServer">Newly created file server information.</param>
        /// <param name="addresses">Newly created addresses of the file server to be created.</param>
        /// <returns>newly created file server.</returns>
        public FileServerBusinessModel CreateNetworkService(FileServerParams fileServer, IEnumerable<AddressParams> addresses)
        {
            // Validation runs before anything is created. IPv6 entries do not satisfy the
            // at-least-one rule, and for TFTP every non-empty public or private address must parse
            // as IPv4.
            EnsureThereIsAtLeastOneAddress(addresses);
            EnsureAddressesMatchesProtocol(addresses, fileServer.Protocol);

            // CreateFileServer returns the new entity, and the username, password and addresses
            // below are set on it before the single Update at the end.
            FileServer newFileServer = FileServerDA.CreateFileServer(fileServer.ServerName, 
                                                                              fileServer.ServerPort, 
                                                                              (int)fileServer.Protocol);
            newFileServer.Username = fileServer.Username;
            // With no password, both the ciphertext and its IV are cleared together, so a stored
            // stamp never exists without a password.
            if (string.IsNullOrEmpty(fileServer.Password))
            {
                newFileServer.Password = null;
                newFileServer.PasswordSecurityStamp = null;
            }
            else
            {
                // Each server gets its own initialization vector, stored as PasswordSecurityStamp.
                // The same stamp must be reused to decrypt, so both fields have to be written
                // together.
                newFileServer.PasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
                newFileServer.Password = EncryptServerPassword(fileServer.Password, newFileServer.PasswordSecurityStamp);
            }

            // The address slots come from the new entity's address collection, and UpdateAddresses
            // then copies the requested values into them.
            var (publicAddress, privateAddress, ipv6Address) = ProcessFileServerAddresses(newFileServer.FileServerAddress);
            FileServerBusinessModel fileServerModel = new FileServerBusinessModel(newFileServer, 
                                                                                  publicAddress, 
                                                                                  privateAddress, 
                                                                                  ipv6Address);

            // Passing false skips event wiring. Row versions are still compared, so the params
            // must carry versions that match the new slots.
            UpdateAddresses(addresses, fileServerModel, false);

            Update();
            return fileServerModel;
        }

        public void DeleteNetworkService(int id, NetworkServiceType type)
        {
            if (type == NetworkServiceType.TFTPServer ||
                type == NetworkServiceType.SFTPServer)
            {
                DeleteFileServer(id, type);
            }
            else
            {
                // Only TFTP and SFTP are handled by this domain. The message includes the rejected
                // type.
                throw new BadLogicException($"Request to delete a File Server network service with an invalid network service ({type}).");
            }
        }

        public INetworkServiceBusinessModel LoadNetworkService(int id, NetworkServiceType type)
        {
            if (type == NetworkServiceType.TFTPServer || 
                type == NetworkServiceType.SFTPServer)
            {
                // Both file-server types share one loader, because the protocol is stored on the
                // server record itself.
                return LoadFileServer(id);
            }
            else
            {
                throw new BadLogicException($"Request to load an iCMS scheduler server network service with an invalid network service ({type}).");
            }
        }

        public FileServerBusinessModel UpdateNetworkService(int id, string rowVersion, FileServerParams fileServer, IEnumerable<AddressParams> addresses)
        {
            // Same validation as creation, using the protocol from the request. The stored server
            // type is not changed by this method.
            EnsureThereIsAtLeastOneAddress(addresses);
            EnsureAddressesMatchesProtocol(addresses, fileServer.Protocol);

            var model = FileServerDA.LoadFileServerById(id, true);
            var (publicAddress, privateAddress, ipv6Address) = ProcessFileServerAddresses(model.FileServerAddress);
            FileServerBusinessModel server = new FileServerBusinessModel(model, publicAddress, privateAddress, ipv6Address);

            // The server-level row version is compared before any event is wired or field changed.
            // A stale version leaves the server untouched.
            BaseObject.CheckRowVersionsEqual(rowVersion, server.RowVersion);
            // Server-level subscribers are attached before Name, ServerPort and Username are
            // assigned. The password and protocol are not updated by this path.
            WireUpNetworkServiceUpdateEvent(server);

            server.Name = fileServer.ServerName;
            server.ServerPort = fileServer.ServerPort;
            server.Username = fileServer.Username;

            // Address changes are applied with event wiring on, and then links to addresses
            // emptied by this request are removed. Only then does Update run once for everything.
            UpdateAddresses(addresses, server, true);
            RemoveLinksToFileServerAddress(addresses, server);
            Update();

            return server;
        }

        private void OnNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            // Every dependent builder and handler is told of the deletion by type and ID. This
            // happens before the data-access delete in DeleteFileServer.
            Domains.RequestBuilder.SendRequestsWhenNetworkServiceDeleted(type, id);
            Domains.FileBuilder.OnNetworkServiceDeleted(type, id);
            Domains.ICSFileBuilder.OnNetworkServiceDeleted(type, id);
            Domains.OutOfSyncHandler.OnNetworkServiceDeleted(type, id);
        }

        private void OnNetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            //nothing currently required here since Update occurs after handling links clear/removal
        }


        /// <summary>
        /// When the flag is false this does nothing. When true, it attaches the local removal
        /// handler plus the four domain subscribers to this one address.
        /// </summary>
        private void WireUpNetworkServiceAddressUpdateEvents(INetworkServiceAddressUpdater serverAddress, bool wireUpUpdateEvents)
        {
            if (wireUpUpdateEvents)
            {
                serverAddress.NetworkServiceAddressRemoved += new EventHandler<NetworkServiceAddressRemovedEventArgs>(OnNetworkServiceAddressRemoved);
                Domains.ICSFileBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.RequestBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.FileBuilder.WireUpNetworkServiceAddressUpdates(serverAddress);
                Domains.OutOfSyncHandler.WireUpNetworkServiceAddressUpdates(serverAddress);
            }
        }

        /// <summary>
        /// Only server-level changes are wired here. FileBuilder is not subscribed at this level,
        /// but it is for address updates.
        /// </summary>
        private void WireUpNetworkServiceUpdateEvent(INetworkServiceUpdater server)
        {
            Domains.RequestBuilder.WireUpNetworkServiceUpdate(server);
            Domains.OutOfSyncHandler.WireUpNetworkServiceUpdate(server);
            Domains.ICSFileBuilder.WireUpNetworkServiceUpdate(server);
        }
        #region Helper Functions
        /// <summary>
        /// AES-256 with a key made from a fixed EncryptionHelper constant. Only the IV differs
        /// between servers, so decryption needs both the same constant and the stored stamp.
        /// </summary>
        private byte[] EncryptServerPassword(string password, byte[] iv)
        {
            return EncryptionHelper.EncryptAES256(password, 
                                                  EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.FileServerTableName), 
                                                  iv);
        }

        private string GenerateFullAddress(string name, string address, int port)
        {
            StringBuilder loadAddress = new StringBuilder(name);
            loadAddress.Append(" (");

            // A string with a colon and no dot is treated as IPv6 and wrapped in brackets, so its
            // own colons are not confused with the port separator. A mixed form containing dots is
            // left unbracketed.
            bool addressIsIPv6 = address.Contains(":") && !address.Contains(".");
            if (addressIsIPv6)
                loadAddress.Append("[");

            loadAddress.Append(address);
            if (addressIsIPv6)
                loadAddress.Append("]");

            // Closes the text opened by " (" with the port. For example, an IPv6 address on port
            // 69 gives "name ([addr]:69)".
            loadAddress.Append($":{port})");
            return loadAddress.ToString();
        }

        private (FileServerAddress publicAddress, FileServerAddress privateAddress, FileServerAddress ipv6Address)
            ProcessFileServerAddresses(ICollection<FileServerAddress> addresses)
        {
            // When several rows share a type, FirstOrDefault keeps the first one in collection
            // order. When none match, it returns null.
            var publicAddress = addresses.Where(a => a.Type == (int)AddressType.Public)
                                .FirstOrDefault();

            var privateAddress = addresses.Where(a => a.Type == (int)AddressType.Private)
                                .FirstOrDefault();

            var ipAddress = addresses.Where(a => a.Type == (int)AddressType.IPv6)
                                .FirstOrDefault();

            return (publicAddress, privateAddress, ipAddress);
        }

        private static void EnsureThereIsAtLeastOneAddress(IEnumerable<AddressParams> addresses)
        {
            // Only public and private entries count toward the minimum. The first one with a
            // non-null Address ends the check successfully.
            var onlyValidAddresses = addresses.Where(k => (k.AddressType != AddressType.IPv6));
            foreach (AddressParams current in onlyValidAddresses)
            {
                if (current.Address != null)
                {
                    return;
                }
            }

            // Reached when every non-IPv6 entry has a null Address, or when the list has no public
            // or private entries at all.
            throw new ArgumentException("At least one address must be specified");
        }

        private static void EnsureAddressesMatchesProtocol(IEnumerable<AddressParams> addresses, DeviceFileTransferProtocol protocol)
        {
            // The explicit null check only matters for direct callers. Both creation and update
            // call EnsureThereIsAtLeastOneAddress first, and its Where already throws on a null
            // sequence.
            if (addresses == null)
                throw new ArgumentNullException("addresses");

            // If a TFTP server, IPv6 is not supported; throw exception if address is IPv6
            if (protocol == DeviceFileTransferProtocol.TFTP)
            {
                // For TFTP, only public and private entries with a non-empty Address are checked.
                // IPv6 entries are not inspected by this filter at all.
                var onlyIpv4Addresses = addresses
                    .Where(addr => addr.AddressType == AddressType.Public || addr.AddressType == AddressType.Private)
                    .Where(addr => (addr.Address != null && addr.Address != string.Empty))
                    .ToList();

                // A single public or private value that fails IPv4 parsing rejects the whole
                // request with the InvalidIP resource message.
                if (onlyIpv4Addresses.Any(addr => (!NetworkAddress.IsValidIPv4Address(addr.Address))))
                {
                    throw new ArgumentException(Resources.InvalidIP);
                }
            }
        }


        #endregion
    }
}
