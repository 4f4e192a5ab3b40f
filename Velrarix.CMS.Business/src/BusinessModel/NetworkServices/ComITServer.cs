using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// A Com-IT (CTI) server: the password devices log in with, the primary and backup server
	/// domain names and an optional primary server IP address. Changes are pushed to the devices
	/// that use it.
	/// </summary>
	public class ComITServer : INetworkServiceUpdater, INetworkServiceBusinessModel
	{
		#region readonly fields

		private readonly NetworkServicesDataSet.ComITServerRow _row;
		private readonly NetworkServiceUpdater _updater;

		#endregion

		#region constr & init

		internal ComITServer(NetworkServicesDataSet.ComITServerRow row)
		{
			_row = row;
			_updater = new NetworkServiceUpdater(NetworkServiceType.ComITServer, _row.ID);
		}

		#endregion

		#region properties

		public int ID { get { return _row.ID; } }

		[DataColumn(typeof(NetworkServicesDataSet.ComITServerDataTable), nameof(NetworkServicesDataSet.ComITServerDataTable.NameColumn))]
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

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.ComITServer; } }

		public string Password
		{
			get { return _row.IsPasswordNull() ? string.Empty : _row.Password; }
			internal set
			{
				if (Password != value)
				{
					_row.Password = value;
					_updater.OnNetworkServiceUpdate("CTI_DEVICE_PASSWORD", value ?? string.Empty);
				}
			}
		}

		[DataColumn(typeof(NetworkServicesDataSet.ComITServerDataTable), nameof(NetworkServicesDataSet.ComITServerDataTable.PrimaryDomainNameColumn))]
		public string PrimaryDomainName
		{
			get { return _row.IsPrimaryDomainNameNull() ? string.Empty : _row.PrimaryDomainName; }
			internal set
			{
				if (PrimaryDomainName != value)
				{
					_row.PrimaryDomainName = value;
					_updater.OnNetworkServiceUpdate("CTI_PRIMARY_SERVER_DOMAIN", value ?? string.Empty);
				}
			}
		}

		[DataColumn(typeof(NetworkServicesDataSet.ComITServerDataTable), nameof(NetworkServicesDataSet.ComITServerDataTable.BackupDomainNameColumn))]
		public string BackupDomainName
		{
			get { return _row.IsBackupDomainNameNull() ? string.Empty : _row.BackupDomainName; }
			internal set
			{
				if (BackupDomainName != value)
				{
					_row.BackupDomainName = value;
					_updater.OnNetworkServiceUpdate("CTI_SECONDARY_SERVER_DOMAIN", value ?? string.Empty);
				}
			}
		}

		/// <summary>
		/// The primary server's IP address; null when none is set.
		/// </summary>
		public IPAddress PrimaryServerIPAddress
		{
			get
			{
				if (_row.IsPrimaryServerIPAddressNull() || string.IsNullOrEmpty(_row.PrimaryServerIPAddress))
					return null;
				return IPAddress.Parse(_row.PrimaryServerIPAddress);
			}
			internal set
			{
				if (!object.Equals(PrimaryServerIPAddress, value))
				{
					if (value == null)
					{
						_row.SetPrimaryServerIPAddressNull();
						_updater.OnNetworkServiceUpdate("CTI_PRIMARY_SERVER_IP_ADDRESS", string.Empty);
					}
					else
					{
						_row.PrimaryServerIPAddress = value.ToString().ToLower();
						_updater.OnNetworkServiceUpdate("CTI_PRIMARY_SERVER_IP_ADDRESS", _row.PrimaryServerIPAddress);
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
