/*
 * Wraps one RTP connection address row. The address is stored as lowercase text, validated as IPv6
 * or IPv4 according to the row's type. Each change is reported through a
 * NetworkServiceAddressUpdater created from the connection ID, address ID and type. A new
 * non-empty address raises an update event with an empty tag, and a null or empty one clears the
 * column and raises a removal event.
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
	public class RTPConnectionAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		#region fields

		private NetworkServicesDataSet.RTPConnectionAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#endregion


		#region constr & init

		public RTPConnectionAddress(NetworkServicesDataSet.RTPConnectionAddressRow addressRow)
		{
			_addressRow = addressRow;
			// The row must already be set, because ID and AddressType are read from it while the
			// updater is built.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.RTPConnection, _addressRow.RTPConnectionID, ID, AddressType);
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
				// The incoming value is compared before lowercasing, so a differently cased copy
				// of the stored address still counts as a change.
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

						// Validation runs before the row is written, so an invalid address leaves
						// the row and subscribers unchanged.
						if (AddressType == AddressType.IPv6)
							NetworkAddress.EnsureValidIp6Address(address);
						else
							NetworkAddress.EnsureValidAddress(address, AddressFamily.InterNetwork);

						_addressRow.Address = address;
						// The update carries an empty tag and the stored lowercase address.
						_updater.OnNetworkServiceAddressUpdate(string.Empty, address);
					}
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
