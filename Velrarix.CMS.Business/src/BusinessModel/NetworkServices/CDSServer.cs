using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// A CDS server (address and port per address type), with its public, private and IPv6 address.
	/// </summary>
	public class CDSServer : INetworkServiceBusinessModel
	{
		#region readonly fields

		private readonly NetworkServicesDataSet.CDSServerRow _serverRow;
		private readonly List<CDSServerAddress> _serverAddresses;

		#endregion

		#region constr & init

		internal CDSServer(NetworkServicesDataSet.CDSServerRow serverRow,
			NetworkServicesDataSet.CDSServerAddressRow publicAddressRow,
			NetworkServicesDataSet.CDSServerAddressRow privateAddressRow,
			NetworkServicesDataSet.CDSServerAddressRow ipv6AddressRow)
		{
			_serverRow = serverRow;
			_serverAddresses = new List<CDSServerAddress>
			{
				new CDSServerAddress(publicAddressRow),
				new CDSServerAddress(privateAddressRow),
				new CDSServerAddress(ipv6AddressRow)
			};
		}

		#endregion

		#region properties

		public int ID { get { return _serverRow.ID; } }

		[DataColumn(typeof(NetworkServicesDataSet.CDSServerDataTable), nameof(NetworkServicesDataSet.CDSServerDataTable.NameColumn))]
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

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.CDSServer; } }

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_serverRow.rv); }
		}

		#endregion

		#region public methods

		/// <summary>
		/// The address, port and row version of the server's address of the given type.
		/// </summary>
		public CDSServerAddressParams GetCDSServerAddressParams(AddressType addressType)
		{
			CDSServerAddress address = GetCDSServerAddress(addressType);
			return new CDSServerAddressParams(address.AddressType, address.Address, address.Port, address.RowVersion);
		}

		#endregion

		#region internal methods

		/// <summary>
		/// Returns the address of the given type; throws when the server has none, so callers never
		/// get null.
		/// </summary>
		internal CDSServerAddress GetCDSServerAddress(AddressType addressType)
		{
			foreach (CDSServerAddress serverAddress in _serverAddresses)
				if (serverAddress.AddressType == addressType)
					return serverAddress;

			throw new BadLogicException("CDSServerAddress could not be accessed");
		}

		internal CDSServerAddress GetCDSServerAddress(int addressId)
		{
			foreach (CDSServerAddress serverAddress in _serverAddresses)
				if (serverAddress.ID == addressId)
					return serverAddress;

			throw new BadLogicException("CDSServerAddress could not be accessed");
		}

		#endregion
	}
}
