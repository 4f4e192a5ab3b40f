using System.Collections.Generic;
using System.Net;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// A TFTP or SFTP file server with its public, private and IPv6 address. The password is kept
	/// AES-256 encrypted with a per-server security stamp (IV); this model hands it out decrypted.
	/// </summary>
	public class FileServerBusinessModel : INetworkServiceBusinessModel, INetworkServiceUpdater
	{
		private readonly FileServer _fileServer;
		private readonly List<FileServerAddressBusinessModel> _addresses;
		private readonly NetworkServiceUpdater _updater;

		/// <summary>
		/// An address entity of null (a type the server has no row for yet) gets a new row, which
		/// is added to the server so it is saved with it.
		/// </summary>
		public FileServerBusinessModel(FileServer fileServer, FileServerAddress publicAddress, FileServerAddress privateAddress, FileServerAddress ipv6Address)
		{
			_fileServer = fileServer;
			_updater = new NetworkServiceUpdater(NetworkServiceType, _fileServer.Id);
			_addresses = new List<FileServerAddressBusinessModel>
			{
				new FileServerAddressBusinessModel(publicAddress ?? CreateAddress(AddressType.Public), NetworkServiceType),
				new FileServerAddressBusinessModel(privateAddress ?? CreateAddress(AddressType.Private), NetworkServiceType),
				new FileServerAddressBusinessModel(ipv6Address ?? CreateAddress(AddressType.IPv6), NetworkServiceType)
			};
		}

		private FileServerAddress CreateAddress(AddressType addressType)
		{
			FileServerAddress address = new FileServerAddress
			{
				FileServerId = _fileServer.Id,
				FileServer = _fileServer,
				Type = (int)addressType
			};
			_fileServer.FileServerAddress.Add(address);
			return address;
		}

		#region properties

		public int ID { get { return _fileServer.Id; } }

		public string Name
		{
			get { return _fileServer.Name; }
			set
			{
				if (Name != value)
				{
					_fileServer.Name = value;
				}
			}
		}

		public DeviceFileTransferProtocol Type { get { return (DeviceFileTransferProtocol)_fileServer.Type; } }

		public NetworkServiceType NetworkServiceType
		{
			get { return Type == DeviceFileTransferProtocol.SFTP ? NetworkServiceType.SFTPServer : NetworkServiceType.TFTPServer; }
		}

		public int ServerPort
		{
			get { return _fileServer.ServerPort; }
			set
			{
				if (ServerPort != value)
				{
					_fileServer.ServerPort = value;
					_updater.OnNetworkServiceUpdate();
				}
			}
		}

		public string Username
		{
			get { return _fileServer.Username; }
			set
			{
				if (Username != value)
				{
					_fileServer.Username = value;
					_updater.OnNetworkServiceUpdate();
				}
			}
		}

		/// <summary>
		/// The password in clear text; null when none is stored. Setting it encrypts it under a new
		/// security stamp; null or empty clears both.
		/// </summary>
		public string Password
		{
			get
			{
				if (_fileServer.Password == null || _fileServer.PasswordSecurityStamp == null)
					return null;
				return EncryptionHelper.DecryptAES256(_fileServer.Password, PasswordKey, _fileServer.PasswordSecurityStamp);
			}
			set
			{
				if (Password == value)
					return;

				if (string.IsNullOrEmpty(value))
				{
					_fileServer.Password = null;
					_fileServer.PasswordSecurityStamp = null;
				}
				else
				{
					_fileServer.PasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
					_fileServer.Password = EncryptionHelper.EncryptAES256(value, PasswordKey, _fileServer.PasswordSecurityStamp);
				}
				_updater.OnNetworkServiceUpdate();
			}
		}

		public byte[] PasswordSecurityStamp { get { return _fileServer.PasswordSecurityStamp; } }

		public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_fileServer.Rv); } }

		private static byte[] PasswordKey
		{
			get { return EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.FileServerTableName); }
		}

		#endregion

		#region methods

		public FileServerAddressBusinessModel GetFileServerAddress(AddressType addressType)
		{
			foreach (FileServerAddressBusinessModel address in _addresses)
				if (address.AddressType == addressType)
					return address;

			throw new BadLogicException("FileServerAddress could not be accessed");
		}

		public FileServerAddressBusinessModel GetFileServerAddress(int addressId)
		{
			foreach (FileServerAddressBusinessModel address in _addresses)
				if (address.ID == addressId)
					return address;

			throw new BadLogicException("FileServerAddress could not be accessed");
		}

		/// <summary>
		/// The address as text (an IP address or, for SFTP, a host name).
		/// </summary>
		public AddressParams GetAddressParams(AddressType addressType)
		{
			FileServerAddressBusinessModel address = GetFileServerAddress(addressType);
			return new AddressParams(address.AddressType, address.Address, address.RowVersion);
		}

		/// <summary>
		/// The address as an IP address; null when it is empty or a host name.
		/// </summary>
		public IPAddressParams GetIPAddressParams(AddressType addressType)
		{
			FileServerAddressBusinessModel address = GetFileServerAddress(addressType);
			IPAddress ipAddress;
			if (string.IsNullOrEmpty(address.Address) || !IPAddress.TryParse(address.Address, out ipAddress))
				ipAddress = null;
			return new IPAddressParams(address.AddressType, ipAddress, address.RowVersion, address.ID);
		}

		#endregion

		#region INetworkUpdater defaults

		event System.EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
		{
			add { _updater.NetworkServiceUpdate += value; }
			remove { _updater.NetworkServiceUpdate -= value; }
		}

		#endregion
	}

	/// <summary>
	/// One address of a file server.
	/// </summary>
	public class FileServerAddressBusinessModel : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		private readonly FileServerAddress _address;
		private readonly NetworkServiceAddressUpdater _updater;

		internal FileServerAddressBusinessModel(FileServerAddress address, NetworkServiceType networkServiceType)
		{
			_address = address;
			_updater = new NetworkServiceAddressUpdater(networkServiceType, _address.FileServerId, _address.Id, AddressType);
		}

		public int ID { get { return _address.Id; } }

		public AddressType AddressType { get { return (AddressType)_address.Type; } }

		/// <summary>
		/// The address (IP address or host name); empty when the slot is not used.
		/// </summary>
		public string Address
		{
			get { return _address.Address ?? string.Empty; }
			set
			{
				string address = string.IsNullOrEmpty(value) ? null : value.ToLower();
				if (_address.Address != address)
				{
					_address.Address = address;
					if (address == null)
						_updater.OnNetworkServiceAddressRemoved();
					else
						_updater.OnNetworkServiceAddressUpdate();
				}
			}
		}

		public string RowVersion
		{
			get { return _address.Rv == null ? string.Empty : BaseObject.ConvertRowVersionToString(_address.Rv); }
		}

		event System.EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
		{
			add { _updater.NetworkServiceAddressUpdate += value; }
			remove { _updater.NetworkServiceAddressUpdate -= value; }
		}

		event System.EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
		{
			add { _updater.NetworkServiceAddressRemoved += value; }
			remove { _updater.NetworkServiceAddressRemoved -= value; }
		}
	}

	/// <summary>
	/// A file server address as offered in a selection list: its id, the server's protocol, the
	/// display text ("name (address:port)") and the server name.
	/// </summary>
	public class FileServerAddressLite
	{
		public FileServerAddressLite(int id, DeviceFileTransferProtocol fileServerProtocol, string fullServerAddress, string fileServerName)
		{
			ID = id;
			FileServerProtocol = fileServerProtocol;
			FullServerAddress = fullServerAddress;
			FileServerName = fileServerName;
		}

		public int ID { get; }
		public DeviceFileTransferProtocol FileServerProtocol { get; }
		public string FullServerAddress { get; }
		public string FileServerName { get; }
	}
}
