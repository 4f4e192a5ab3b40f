using System;
using System.Net.Sockets;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates one address (host and port) of a CDS server.
	// It exists as an internal member of its parent server object and is not directly exposed.
	internal class CDSServerAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		#region fields

		private readonly NetworkServicesDataSet.CDSServerAddressRow _addressRow;
		private readonly NetworkServiceAddressUpdater _updater;

		#endregion

		#region constr & init

		public CDSServerAddress(NetworkServicesDataSet.CDSServerAddressRow addressRow)
		{
			_addressRow = addressRow;
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.CDSServer, _addressRow.CDSServerID, ID, AddressType);
		}

		#endregion

		#region public properties

		public int ID { get { return _addressRow.ID; } }

		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

		/// <summary>
		/// Host name or IP address; empty when the slot is not used.
		/// </summary>
		public string Address
		{
			get
			{
				if (_addressRow.IsAddressNull())
					return string.Empty;
				return _addressRow.Address;
			}
			set
			{
				if (Address != value)
				{
					if (string.IsNullOrEmpty(value))
					{
						_addressRow.SetAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
					}
					else
					{
						string address = value.ToLower();

						if (AddressType == AddressType.IPv6)
							NetworkAddress.EnsureValidIp6Address(address);
						else
							NetworkAddress.EnsureValidAddress(address, AddressFamily.InterNetwork);

						_addressRow.Address = address;
						_updater.OnNetworkServiceAddressUpdate();
					}
				}
			}
		}

		/// <summary>
		/// The port of this address; null when the slot is not used.
		/// </summary>
		public int? Port
		{
			get
			{
				if (_addressRow.IsPortNull())
					return null;
				return _addressRow.Port;
			}
			set
			{
				if (Port != value)
				{
					if (value.HasValue)
						_addressRow.Port = value.Value;
					else
						_addressRow.SetPortNull();

					if (!string.IsNullOrEmpty(Address))
						_updater.OnNetworkServiceAddressUpdate();
				}
			}
		}

		public String RowVersion
		{
			get
			{
				if (_addressRow.IsrvNull())
					return String.Empty;
				return BaseObject.ConvertRowVersionToString(_addressRow.rv);
			}
		}

		#endregion

		#region INetworkAddressUpdater defaults

		event EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
		{
			add { _updater.NetworkServiceAddressUpdate += value; }
			remove { _updater.NetworkServiceAddressUpdate -= value; }
		}

		event EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
		{
			add { _updater.NetworkServiceAddressRemoved += value; }
			remove { _updater.NetworkServiceAddressRemoved -= value; }
		}

		#endregion
	}
}
