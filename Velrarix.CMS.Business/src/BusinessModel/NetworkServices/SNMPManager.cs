/*
 * Models one SNMP manager: a manager row and three address wrappers (public, private and IPv6). It
 * also has a NetworkServiceUpdater keyed by service type and row ID. Setting Community writes the
 * row and raises a service-level update tagged SNMP_READ_COMMUNITY. Address-level events come from
 * each SNMPManagerAddress's own updater. Callers read an address by type through
 * GetIPAddressParams. Internal code can look one up by type or by ID, and both lookups throw
 * BadLogicException when nothing matches.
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
	// It exposes and protects functionality valid for an SMNP Manager.
	public class SNMPManager : INetworkServiceUpdater, INetworkServiceBusinessModel
	{
		#region readonly fields

		/// <summary>
		/// Filled once in the constructor with exactly three wrappers and never changed afterwards.
		/// </summary>
		private readonly List<SNMPManagerAddress> _serverAddresses;
		private readonly NetworkServicesDataSet.SNMPManagerRow _serverRow;
		/// <summary>
		/// Raises service-level events only; address changes go through each address's own updater.
		/// </summary>
		private readonly NetworkServiceUpdater _updater;

		#endregion


		#region constr & init

		internal SNMPManager(NetworkServicesDataSet.SNMPManagerRow serverRow, NetworkServicesDataSet.SNMPManagerAddressRow publicAddressRow, NetworkServicesDataSet.SNMPManagerAddressRow privateAddressRow, NetworkServicesDataSet.SNMPManagerAddressRow ip6AddressRow)
		{
			// Row vars
			_serverRow = serverRow;

			// address rows
			SNMPManagerAddress pubAdd = new SNMPManagerAddress(publicAddressRow);
			// Each wrapper reads its row while building its updater, so every address row passed
			// in must be non-null.
			SNMPManagerAddress privAdd = new SNMPManagerAddress(privateAddressRow);
			SNMPManagerAddress ip6Add = new SNMPManagerAddress(ip6AddressRow);
			_serverAddresses = new List<SNMPManagerAddress>();
			_serverAddresses.Add(pubAdd);
			_serverAddresses.Add(privAdd);
			_serverAddresses.Add(ip6Add);

			// Updater
			_updater = new NetworkServiceUpdater(NetworkServiceType.SNMPManager, _serverRow.ID);
		}

		#endregion


		#region properties

		public int ID { get { return _serverRow.ID; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SNMPManagerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SNMPManagerDataTable.NameColumn))]
		public string Name
		{
			get { return _serverRow.Name; }
			internal set
			{
				if (Name != value)
				{
					_serverRow.Name = value;
				}
			}
		}

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.SNMPManager; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SNMPManagerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SNMPManagerDataTable.CommunityColumn))]
		public string Community
		{
			get { return _serverRow.Community; }
			internal set
			{
				// The event fires only when the community actually changes, and it fires after the
				// row holds the new value.
				if (Community != value)
				{
					_serverRow.Community = value;
					_updater.OnNetworkServiceUpdate("SNMP_READ_COMMUNITY", value);
					// note that 'SNMP_WRITE_COMMUNITY' was in MGCP.csv for Aurora, but the CMS logic returned the the same community as the read community.
					// That bug in SUI has been corrected here, and 'SNMP_WRITE_COMMUNITY' will not be exposed.
				}
			}
		}

		public String RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_serverRow.rv); }
		}

		#endregion


		#region public methods

		public IPAddressParams GetIPAddressParams(AddressType addressType)
		{
			// Throws BadLogicException if no wrapper has the type. The result also carries the
			// address row's ID.
			SNMPManagerAddress address = this.GetSNMPManagerAddress(addressType);
			return new IPAddressParams(address.AddressType, address.IPAddress, address.RowVersion, address.ID);
		}

		#endregion


		#region internal methods

		internal SNMPManagerAddress GetSNMPManagerAddress(AddressType addressType)
		{
			// Returns the first match in public, private, IPv6 order.
			foreach (SNMPManagerAddress serverAddress in _serverAddresses)
				if (serverAddress.AddressType == addressType)
					return serverAddress;

			throw new BadLogicException("SNMPManagerAddress could not be accessed");
		}

		// only internal methods can access a server address by Id
		internal SNMPManagerAddress GetSNMPManagerAddress(int addressId)
		{
			// Matches on the address row's ID.
			foreach (SNMPManagerAddress serverAddress in _serverAddresses)
				if (serverAddress.ID == addressId)
					return serverAddress;

			throw new BadLogicException("SNMPManagerAddress could not be accessed");
		}

		#endregion


		#region INetworkUpdater defaults

		event System.EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
		{
			// Handlers are attached to the updater used by the Community setter.
			add { _updater.NetworkServiceUpdate += value; }
			remove { _updater.NetworkServiceUpdate -= value; }
		}

		#endregion

	}
}
