/*
 * Wraps one system log server address row. The address is stored as lowercase text, validated as
 * IPv6 or IPv4 according to the row's type. Each assignment is reported through a
 * NetworkServiceAddressUpdater created from the server ID, address ID and type. A non-empty
 * address raises an update tagged REMOTE_LOG_ADDRESS, and a null or empty one clears the column
 * and raises a removal event.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Net.Sockets;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service address.
	// It exposes and protects functionality appropriate for this address.
	public class SysLogServerAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		#region fields

		private NetworkServicesDataSet.SystemLogServerAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#endregion


		#region constr & init

		public SysLogServerAddress(NetworkServicesDataSet.SystemLogServerAddressRow addressRow)
		{
			_addressRow = addressRow;
			// ID and AddressType read _addressRow, so the row must be set before the updater is
			// created.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.SysLogServer, _addressRow.SystemLogServerID, ID, AddressType);
		}

		#endregion


		#region public properties

		public int ID { get { return _addressRow.ID; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerAddressDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerAddressDataTable.TypeColumn))]
		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerAddressDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerAddressDataTable.AddressColumn))]
		public string Address
		{
			get
			{
				if (_addressRow.IsAddressNull())
					return string.Empty;
				else
					return _addressRow.Address;
			}
			set
			{
				// There is no comparison with the current value, so every assignment writes the
				// row and raises an event, even when the address is unchanged. For example,
				// assigning null twice raises two removals.
				if (value == null || value == string.Empty)
				{
					_addressRow.SetAddressNull();
					_updater.OnNetworkServiceAddressRemoved();
				}
				else
				{
					String address = value.ToLower();

					// IPv6 rows are checked as IP6 addresses and every other type as IPv4. An
					// invalid address throws before the row is written or any event fires.
					if (AddressType == AddressType.IPv6)
						NetworkAddress.EnsureValidIp6Address(address);
					else
						NetworkAddress.EnsureValidAddress(address, AddressFamily.InterNetwork);

					_addressRow.Address = address;
					// The event reports the stored lowercase text, not the caller's original
					// spelling.
					_updater.OnNetworkServiceAddressUpdate("REMOTE_LOG_ADDRESS", _addressRow.Address);
				}
			}
		}

		public String RowVersion
		{
			get
			{
				// A null rv column is reported as an empty string.
				if (_addressRow.IsrvNull())
					return String.Empty;
				else
					return BaseObject.ConvertRowVersionToString(_addressRow.rv);
			}
		}

		#endregion


		#region INetworkAddressUpdater defaults

		event System.EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
		{
			// Subscriptions land on the same updater that the Address setter raises through.
			add { _updater.NetworkServiceAddressUpdate += value; }
			remove { _updater.NetworkServiceAddressUpdate -= value; }
		}

		event System.EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
		{
			add { _updater.NetworkServiceAddressRemoved += value; }
			remove { _updater.NetworkServiceAddressRemoved -= value; }
		}

		#endregion

	}
}
