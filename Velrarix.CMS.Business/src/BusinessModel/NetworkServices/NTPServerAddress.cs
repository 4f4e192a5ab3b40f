/*
 * Wraps one NTP server address row. The address is stored as validated lowercase text, and each
 * change is reported through a NetworkServiceAddressUpdater built from the row's server ID,
 * address ID and type. Setting Address writes the row first and then raises either an update or a
 * removal event. Subscribers attach through the explicit interface events, which forward to that
 * same updater.
 */
using System;
using System.Net.Sockets;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service address.
	// It exposes and protects functionality appropriate for this address.
	// This class exists as an internal member of its parent NetworkServer object and is not directly exposed.
	internal class NTPServerAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		#region fields

		/// <summary>
		/// The row is the only storage, and every property reads it on each call, so changes made
		/// to the row elsewhere are seen here.
		/// </summary>
		private NetworkServicesDataSet.NTPServerAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#endregion


		#region constr & init

		public NTPServerAddress(NetworkServicesDataSet.NTPServerAddressRow addressRow)
		{
			_addressRow = addressRow;
			// ID and AddressType both read _addressRow, so the row must be assigned before this
			// line; the updater captures those values once, at construction.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.NTPServer, _addressRow.NTPServerID, ID, AddressType);
		}

		#endregion


		#region public properties

		public int ID { get { return _addressRow.ID; } }

		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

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
				// The raw value is compared with the stored lowercase text, so assigning "FE80::1"
				// over a stored "fe80::1" still passes and raises another update. Assigning null
				// over an empty address also passes, because the getter maps a null column to
				// empty.
				if (Address != value)
				{
					if (value == null || value == string.Empty)
					{
						_addressRow.SetAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
					}
					else
					{
						String address = value.ToLower();

						// IPv6 rows are validated as IP6 addresses and all other types as IPv4. An
						// invalid address throws here, before the row or any subscriber is
						// touched.
						if (AddressType == AddressType.IPv6)
							NetworkAddress.EnsureValidIp6Address(address);
						else
							NetworkAddress.EnsureValidAddress(address, AddressFamily.InterNetwork);

						_addressRow.Address = address;
						// The tag sent with the update comes from GetTagForAddress, which is given
						// both tag names.
						String tag = this.GetTagForAddress("NTP_SERVER", "NTP_SERVER_IP6");
						_updater.OnNetworkServiceAddressUpdate(tag, address);
					}
				}
			}
		}

		public String RowVersion
		{
			get
			{
				// A null rv column yields an empty string instead of being passed to the
				// conversion.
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
			// Handlers are stored on the updater, which is the object the Address setter raises
			// through.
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
