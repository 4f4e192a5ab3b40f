using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// The router devices send off-subnet traffic to: an IPv4 address and, optionally, an IPv6
	/// address. Address changes are pushed to the devices that use it.
	/// </summary>
	public class DefaultGateway : INetworkServiceUpdater, INetworkServiceBusinessModel
	{
		#region readonly fields

		private readonly NetworkServicesDataSet.DefaultGatewayRow _row;
		private readonly NetworkServiceUpdater _updater;

		#endregion

		#region constr & init

		internal DefaultGateway(NetworkServicesDataSet.DefaultGatewayRow row)
		{
			_row = row;
			_updater = new NetworkServiceUpdater(NetworkServiceType.DefaultGateway, _row.ID);
		}

		#endregion

		#region properties

		public int ID { get { return _row.ID; } }

		[DataColumn(typeof(NetworkServicesDataSet.DefaultGatewayDataTable), nameof(NetworkServicesDataSet.DefaultGatewayDataTable.NameColumn))]
		public string Name
		{
			get { return _row.Name; }
			internal set
			{
				if (Name != value)
				{
					_row.Name = value;
				}
			}
		}

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.DefaultGateway; } }

		public IPAddress IPAddress
		{
			get { return IPAddress.Parse(_row.IPAddress); }
			internal set
			{
				if (!object.Equals(IPAddress, value))
				{
					_row.IPAddress = value.ToString().ToLower();
					_updater.OnNetworkServiceUpdate("GATEWAY_ROUTER", _row.IPAddress);
				}
			}
		}

		/// <summary>
		/// The IPv6 gateway; null when none is set.
		/// </summary>
		public IPAddress IP6Address
		{
			get
			{
				if (_row.IsIP6AddressNull() || string.IsNullOrEmpty(_row.IP6Address))
					return null;
				return IPAddress.Parse(_row.IP6Address);
			}
			internal set
			{
				if (!object.Equals(IP6Address, value))
				{
					if (value == null)
					{
						_row.SetIP6AddressNull();
						_updater.OnNetworkServiceUpdate("GATEWAY_ROUTER_IP6", string.Empty);
					}
					else
					{
						_row.IP6Address = value.ToString().ToLower();
						_updater.OnNetworkServiceUpdate("GATEWAY_ROUTER_IP6", _row.IP6Address);
					}
				}
			}
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		#endregion

		#region INetworkUpdater defaults

		event System.EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
		{
			add { _updater.NetworkServiceUpdate += value; }
			remove { _updater.NetworkServiceUpdate -= value; }
		}

		#endregion
	}
}
