/*
 * Wraps one SNMP relay address row and exposes it as an IPAddress, parsed from the stored text
 * each time it is read. Setting a different address stores its lowercase text and raises an update
 * tagged SNMP_RELAY_ADDRESS. Setting null clears the column and raises a removal event. Both
 * events go through a NetworkServiceAddressUpdater created from the relay ID, address ID and type.
 */
using System;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service address.
	// It exposes and protects functionality appropriate for this address.
	// This class exists as an internal member of its parent NetworkServer object and is not directly exposed.
	internal class SNMPRelayAddress : INetworkServiceAddressUpdater, INetworkServiceIPAddress, INetworkServiceAddress
	{
		#region fields

		private NetworkServicesDataSet.SNMPRelayAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#endregion


		#region constr & init

		public SNMPRelayAddress(NetworkServicesDataSet.SNMPRelayAddressRow addressRow)
		{
			_addressRow = addressRow;
			// The row is assigned first, because ID and AddressType read it while the updater is
			// built.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.SNMPRelay, _addressRow.SNMPRelayID, ID, AddressType);
		}

		#endregion


		#region public properties

		public int ID { get { return _addressRow.ID; } }

		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

		public IPAddress IPAddress
		{
			get
			{
				// A null column returns null; text that cannot be parsed makes IPAddress.Parse
				// throw.
				if (_addressRow.IsIPAddressNull())
					return null;
				else
					return IPAddress.Parse(_addressRow.IPAddress);
			}
			set
			{
				// IPAddress equality means that assigning an equal address, or null over null,
				// changes nothing and raises no event.
				if (!object.Equals(IPAddress, value))
				{
					if (value == null)
					{
						_addressRow.SetIPAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
					}
					else
					{
						// Stores the normalized ToString form in lowercase, and the event reports
						// that same text.
						_addressRow.IPAddress = value.ToString().ToLower();
						_updater.OnNetworkServiceAddressUpdate("SNMP_RELAY_ADDRESS", _addressRow.IPAddress);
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
			// Subscriptions are forwarded to the updater that the IPAddress setter raises through.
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
