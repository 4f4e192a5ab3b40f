using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// A DNS server devices are pointed at, with its public, private and IPv6 address.
	/// </summary>
	public class DNSServer : INetworkServiceBusinessModel
	{
		#region readonly fields

		private readonly NetworkServicesDataSet.DNSServerRow _serverRow;
		private readonly List<DNSServerAddress> _serverAddresses;

		#endregion

		#region constr & init

		internal DNSServer(NetworkServicesDataSet.DNSServerRow serverRow,
			NetworkServicesDataSet.DNSServerAddressRow publicAddressRow,
			NetworkServicesDataSet.DNSServerAddressRow privateAddressRow,
			NetworkServicesDataSet.DNSServerAddressRow ipv6AddressRow)
		{
			_serverRow = serverRow;
			_serverAddresses = new List<DNSServerAddress>
			{
				new DNSServerAddress(publicAddressRow),
				new DNSServerAddress(privateAddressRow),
				new DNSServerAddress(ipv6AddressRow)
			};
		}

		#endregion

		#region properties

		public int ID { get { return _serverRow.ID; } }

		[DataColumn(typeof(NetworkServicesDataSet.DNSServerDataTable), nameof(NetworkServicesDataSet.DNSServerDataTable.NameColumn))]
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

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.DNSServer; } }

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_serverRow.rv); }
		}

		#endregion

		#region public methods

		/// <summary>
		/// The IP address and row version of the server's address of the given type.
		/// </summary>
		public IPAddressParams GetIPAddressParams(AddressType addressType)
		{
			DNSServerAddress address = GetDNSServerAddress(addressType);
			return new IPAddressParams(address.AddressType, address.IPAddress, address.RowVersion);
		}

		#endregion

		#region internal methods

		/// <summary>
		/// Returns the address of the given type; throws when the server has none, so callers never
		/// get null.
		/// </summary>
		internal DNSServerAddress GetDNSServerAddress(AddressType addressType)
		{
			foreach (DNSServerAddress serverAddress in _serverAddresses)
				if (serverAddress.AddressType == addressType)
					return serverAddress;

			throw new BadLogicException("DNSServerAddress could not be accessed");
		}

		internal DNSServerAddress GetDNSServerAddress(int addressId)
		{
			foreach (DNSServerAddress serverAddress in _serverAddresses)
				if (serverAddress.ID == addressId)
					return serverAddress;

			throw new BadLogicException("DNSServerAddress could not be accessed");
		}

		#endregion
	}
}
