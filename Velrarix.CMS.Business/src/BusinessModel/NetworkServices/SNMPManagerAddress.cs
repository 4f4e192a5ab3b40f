/*
 * Wraps one SNMP manager address row and exposes it as an IPAddress, parsed from the stored text
 * on each read. Setting a new address stores its lowercase text form and raises an update tagged
 * IP_SNMP_MGR through a NetworkServiceAddressUpdater. Setting null clears the column and raises a
 * removal event. Both events go to handlers attached through the explicit interface events.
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
	internal class SNMPManagerAddress : INetworkServiceAddressUpdater
	{
		#region fields

		private NetworkServicesDataSet.SNMPManagerAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#endregion


		#region constr & init

		public SNMPManagerAddress(NetworkServicesDataSet.SNMPManagerAddressRow addressRow)
		{
			_addressRow = addressRow;
			// ID and AddressType read _addressRow, so the row must be assigned before the updater
			// is created.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.SNMPManager, _addressRow.SNMPManagerID, ID, AddressType);
		}

		#endregion


		#region public properties

		public int ID { get { return _addressRow.ID; } }
		
		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

		public IPAddress IPAddress
		{
			get 
			{
				// A null column returns null. Stored text that cannot be parsed makes
				// IPAddress.Parse throw.
				if(_addressRow.IsIPAddressNull())
					return null;
				else
					return IPAddress.Parse(_addressRow.IPAddress);
			}
			set
			{
				// object.Equals uses IPAddress equality, so null over null, or the same address
				// again, raises no event.
				if (!object.Equals(IPAddress, value))
				{
					if (value == null)
					{
						_addressRow.SetIPAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
					}
					else
					{
						// The text is taken from IPAddress.ToString, so the stored form is the
						// normalized one and not the caller's original spelling.
						_addressRow.IPAddress = value.ToString().ToLower();
						// The event reports the stored text, which matches what the getter will
						// parse.
						_updater.OnNetworkServiceAddressUpdate("IP_SNMP_MGR", _addressRow.IPAddress);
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
