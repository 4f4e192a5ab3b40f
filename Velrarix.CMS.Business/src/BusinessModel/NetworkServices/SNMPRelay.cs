/*
 * Models one SNMP relay: a relay row, three address wrappers (public, private and IPv6) and a
 * NetworkServiceUpdater keyed by service type and row ID. Setting Community or Version writes the
 * row and then raises a service-level update with its own tag. Address changes raise events
 * through each SNMPRelayAddress's own updater. GetIPAddressParams reads one address by type.
 * Internal lookups by type or ID throw BadLogicException when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service configuration.
	// It exposes and protects functionality valid for an SMNP Relay.
	public class SNMPRelay : INetworkServiceUpdater, INetworkServiceBusinessModel
	{
		#region readonly fields

		/// <summary>
		/// Filled once in the constructor with exactly three wrappers and never changed afterwards.
		/// </summary>
		private readonly List<SNMPRelayAddress> _relayAddresses;
		private readonly NetworkServicesDataSet.SNMPRelayRow _relayRow;
		/// <summary>
		/// Used only by the Community and Version setters; address events use the wrappers'
		/// updaters.
		/// </summary>
		private readonly NetworkServiceUpdater _updater;

		#endregion


		#region constr & init

		internal SNMPRelay(NetworkServicesDataSet.SNMPRelayRow relayRow, NetworkServicesDataSet.SNMPRelayAddressRow publicAddressRow, NetworkServicesDataSet.SNMPRelayAddressRow privateAddressRow, NetworkServicesDataSet.SNMPRelayAddressRow ip6AddressRow)
		{
			// Row vars
			_relayRow = relayRow;

			// address rows
			SNMPRelayAddress pubAdd = new SNMPRelayAddress(publicAddressRow);
			// Each wrapper reads its row in its constructor, so every address row passed in must
			// be non-null.
			SNMPRelayAddress privAdd = new SNMPRelayAddress(privateAddressRow);
			SNMPRelayAddress ip6Add = new SNMPRelayAddress(ip6AddressRow);
			_relayAddresses = new List<SNMPRelayAddress>();
			_relayAddresses.Add(pubAdd);
			_relayAddresses.Add(privAdd);
			_relayAddresses.Add(ip6Add);

			// Updater
			_updater = new NetworkServiceUpdater(NetworkServiceType.SNMPRelay, _relayRow.ID);
		}
		
		#endregion


		#region properties

		public int ID { get { return _relayRow.ID; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable.NameColumn))]
		public string Name
		{
			get { return _relayRow.Name; }
			internal set
			{
				if (Name != value)
				{
					_relayRow.Name = value;
				}
			}
		}
		
		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.SNMPRelay; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable.CommunityColumn))]
		public string Community
		{
			get { return _relayRow.Community; }
			internal set
			{
				// The row is written and the event raised only when the value actually changes.
				if (Community != value)
				{
					_relayRow.Community = value;
					_updater.OnNetworkServiceUpdate("SNMP_RELAY_COMMUNITY", value);
				}
			}
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SNMPRelayDataTable.VersionColumn))]
		public RelaySNMPVersion Version
		{
			// The stored integer is cast to the enum without any range check.
			get { return (RelaySNMPVersion)_relayRow.Version; }
			internal set
			{
				if (Version != value)
				{
					_relayRow.Version = (int)value;
					// The event carries the numeric value as text; for example, a stored 2 is sent
					// as "2".
					_updater.OnNetworkServiceUpdate("SNMP_RELAY_SNMP_VERSION", ((int)Version).ToString());
				}
			}
		}

		public String RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_relayRow.rv); }
		}

		#endregion


		#region public methods

		public IPAddressParams GetIPAddressParams(AddressType addressType)
		{
			SNMPRelayAddress address = GetSNMPRelayAddress(addressType);
			// Throws BadLogicException if no wrapper has the type.
			return new IPAddressParams(address.AddressType, address.IPAddress, address.RowVersion);
		}
		#endregion


		#region internal methods

		// only internal methods can access a server address by type
		internal SNMPRelayAddress GetSNMPRelayAddress(AddressType addressType)
		{
			// Returns the first match in public, private, IPv6 order.
			foreach (SNMPRelayAddress relayAddress in _relayAddresses)
				if (relayAddress.AddressType == addressType)
					return relayAddress;
			throw new BadLogicException("SNMPRelayAddress could not be accessed");
		}

		// only internal methods can access a server address by Id
		internal SNMPRelayAddress GetSNMPRelayAddress(int addressId)
		{
			// Matches on the address row's ID, not on the relay ID.
			foreach (SNMPRelayAddress relayAddress in _relayAddresses)
				if (relayAddress.ID == addressId)
					return relayAddress;

			throw new BadLogicException("SNMPRelayAddress could not be accessed");
		}

		#endregion


		#region INetworkUpdater defaults

		event System.EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
		{
			// Handlers are attached to the updater used by the Community and Version setters.
			add { _updater.NetworkServiceUpdate += value; }
			remove { _updater.NetworkServiceUpdate -= value; }
		}

		#endregion

	}
}
