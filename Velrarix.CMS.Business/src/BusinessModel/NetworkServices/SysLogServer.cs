/*
 * Models one system log server: a server row and three SysLogServerAddress wrappers (public,
 * private and IPv6), kept in that order. Name writes straight to the row. GetAddressParams returns
 * one address's type, text and row version. Lookups by type or by ID scan the three wrappers and
 * throw BadLogicException with a type- or ID-specific message when nothing matches.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service configuration.
	// It exposes and protects functionality valid for an SysLog Server.
	public class SysLogServer : INetworkServiceBusinessModel
	{
		#region fields

		/// <summary>
		/// Set once in the constructor to exactly three wrappers; nothing changes it afterwards.
		/// </summary>
		private List<SysLogServerAddress> _serverAddresses;
		private NetworkServicesDataSet.SystemLogServerRow _row;

		#endregion


		#region constr & init

		internal SysLogServer(NetworkServicesDataSet.SystemLogServerRow serverRow, NetworkServicesDataSet.SystemLogServerAddressRow publicAddressRow, NetworkServicesDataSet.SystemLogServerAddressRow privateAddressRow, NetworkServicesDataSet.SystemLogServerAddressRow ip6AddressRow)
		{
			// Row vars
			_row = serverRow;

			// address rows
			SysLogServerAddress pubAdd = new SysLogServerAddress(publicAddressRow);
			// Each wrapper reads its row while building its updater, so every address row passed
			// in must be non-null.
			SysLogServerAddress privAdd = new SysLogServerAddress(privateAddressRow);
			SysLogServerAddress ip6Add = new SysLogServerAddress(ip6AddressRow);
			_serverAddresses = new List<SysLogServerAddress>();
			_serverAddresses.Add(pubAdd);
			_serverAddresses.Add(privAdd);
			_serverAddresses.Add(ip6Add);
		}
		  
		#endregion


		#region public properties

		public int ID { get { return _row.ID; } }
		
		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.SysLogServer; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SystemLogServerDataTable.NameColumn))]
		public string Name
		{
			get { return _row.Name; }
			internal set
			{
				// Only a changed name is written to the row.
				if (Name != value)
				{
					_row.Name = value;
				}
			}
		}

		public String RowVersion
		{
			// No null check is made on rv before converting it.
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		#endregion


		#region public methods

		public AddressParams GetAddressParams(AddressType addressType)
		{
			// Throws BadLogicException if no wrapper has the requested type.
			SysLogServerAddress address = this.GetSystemLogServerAddress(addressType);
			return new AddressParams(address.AddressType, address.Address, address.RowVersion);
		}

		#endregion


		#region internal methods

		internal SysLogServerAddress GetSystemLogServerAddress(AddressType addressType)
		{
			// Returns the first match in public, private, IPv6 order.
			foreach (SysLogServerAddress serverAddress in _serverAddresses)
				if (serverAddress.AddressType == addressType)
					return serverAddress;

			throw new BadLogicException("No SysLogServerAddress with specified type.");
		}

		public SysLogServerAddress GetSystemLogServerAddress(int addressId)
		{
			// Matches on the address row's ID, not on the server ID.
			foreach (SysLogServerAddress serverAddress in _serverAddresses)
				if (serverAddress.ID == addressId)
					return serverAddress;

			throw new BadLogicException("No SysLogServerAddress with specified Id.");
		}

		#endregion

	}
}
