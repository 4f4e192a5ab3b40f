/*
 * Models one RTP connection built from a connection row and exactly three address wrappers:
 * public, private and IPv6, kept in that order. Name writes straight to the connection row.
 * Callers read an address by type through GetAddressParams, which packs its type, text and row
 * version. Internal code can also look an address up by its ID. Both lookups scan the three
 * wrappers and throw BadLogicException when nothing matches.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates a specific network service configuration.
	// It exposes and protects functionality valid for an RTP Connection.
	public class RTPConnection : INetworkServiceBusinessModel
	{
		#region constants

		public const int MaxAddressLength = 37;

		#endregion


		#region fields

		/// <summary>
		/// Always holds the three wrappers made in the constructor; nothing adds to it or removes
		/// from it afterwards.
		/// </summary>
		private List<RTPConnectionAddress> _connAddresses;
		private NetworkServicesDataSet.RTPConnectionRow _connRow;

		#endregion


		#region constr & init

		internal RTPConnection(NetworkServicesDataSet.RTPConnectionRow serverRow, NetworkServicesDataSet.RTPConnectionAddressRow publicAddressRow, NetworkServicesDataSet.RTPConnectionAddressRow privateAddressRow, NetworkServicesDataSet.RTPConnectionAddressRow ip6AddressRow)
		{
			// Row vars
			_connRow = serverRow;

			// address rows
			RTPConnectionAddress pubAdd = new RTPConnectionAddress(publicAddressRow);
			// Each wrapper builds its own updater from its row, so each of the three rows must be
			// non-null here.
			RTPConnectionAddress privAdd = new RTPConnectionAddress(privateAddressRow);
			RTPConnectionAddress ip6Add = new RTPConnectionAddress(ip6AddressRow);
			_connAddresses = new List<RTPConnectionAddress>();
			_connAddresses.Add(pubAdd);
			_connAddresses.Add(privAdd);
			_connAddresses.Add(ip6Add);
		}

		#endregion


		#region public properties

		public int ID { get { return _connRow.ID; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.RTPConnectionDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.RTPConnectionDataTable.NameColumn))]
		public string Name
		{
			get { return _connRow.Name; }
			internal set
			{
				// Only a changed name is written, which leaves an unchanged row untouched.
				if (Name != value)
				{
					_connRow.Name = value;
				}
			}
		}

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.RTPConnection; } }

		public String RowVersion
		{
			// Unlike the address wrappers, no null check is made on rv before converting it.
			get { return BaseObject.ConvertRowVersionToString(_connRow.rv); }
		}

		#endregion


		#region public methods

		public AddressParams GetAddressParams(AddressType addressType)
		{
			// Throws BadLogicException when no wrapper has the requested type.
			RTPConnectionAddress address = this.GetRTPConnectionAddress(addressType);
			return new AddressParams(address.AddressType, address.Address, address.RowVersion);
		}

		#endregion


		#region internal methods

		public RTPConnectionAddress GetRTPConnectionAddress(AddressType addressType)
		{
			// Returns the first wrapper whose row type matches. If two rows share a type, the one
			// earlier in public, private, IPv6 order wins.
			foreach (RTPConnectionAddress conAddress in _connAddresses)
				if (conAddress.AddressType == addressType)
					return conAddress;

			throw new BadLogicException("RTPConnectionAddress could not be accessed");
		}

		// only internal methods can access a server address by Id
		internal RTPConnectionAddress GetRTPConnectionAddress(int addressId)
		{
			// Matches on the address row's ID, not on the connection ID.
			foreach (RTPConnectionAddress conAddress in _connAddresses)
				if (conAddress.ID == addressId)
					return conAddress;

			throw new BadLogicException("RTPConnectionAddress could not be accessed");
		}

		#endregion

	}
}
