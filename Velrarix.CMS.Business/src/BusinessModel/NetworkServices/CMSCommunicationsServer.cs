using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	/// <summary>
	/// A CMS communications server: the service devices talk to, with its public, private and
	/// IPv6 address and its last-contact status. It is both a network service (devices point at
	/// its addresses) and a system service.
	/// </summary>
	public class CMSCommunicationsServer : INetworkServiceBusinessModel, ISystemServiceBusinessModel, ICMSCommunicationsServerUpdater
	{
		#region readonly fields

		private readonly NetworkServicesDataSet.CMSServerRow _serverRow;
		private readonly NetworkServicesDataSet.CMSServerStatusRow _statusRow;
		private readonly List<CMSCommunicationsServerAddress> _serverAddresses;

		#endregion

		#region constr & init

		/// <summary>
		/// The status row may be null for a server that has never reported in.
		/// </summary>
		internal CMSCommunicationsServer(NetworkServicesDataSet.CMSServerRow serverRow,
			NetworkServicesDataSet.CMSServerStatusRow statusRow,
			NetworkServicesDataSet.CMSServerAddressRow publicAddressRow,
			NetworkServicesDataSet.CMSServerAddressRow privateAddressRow,
			NetworkServicesDataSet.CMSServerAddressRow ipv6AddressRow)
		{
			_serverRow = serverRow;
			_statusRow = statusRow;

			_serverAddresses = new List<CMSCommunicationsServerAddress>
			{
				new CMSCommunicationsServerAddress(publicAddressRow),
				new CMSCommunicationsServerAddress(privateAddressRow),
				new CMSCommunicationsServerAddress(ipv6AddressRow)
			};
		}

		#endregion

		#region properties

		public int ID { get { return _serverRow.ID; } }

		public Guid Guid { get { return _serverRow.Guid; } }

		[DataColumn(typeof(NetworkServicesDataSet.CMSServerDataTable), nameof(NetworkServicesDataSet.CMSServerDataTable.NameColumn))]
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

		/// <summary>
		/// The machine name of the server, stored upper-cased (the form the server looks itself up
		/// by at start-up).
		/// </summary>
		[DataColumn(typeof(NetworkServicesDataSet.CMSServerDataTable), nameof(NetworkServicesDataSet.CMSServerDataTable.HostnameColumn))]
		public string Hostname
		{
			get { return _serverRow.Hostname; }
			internal set
			{
				string hostname = value?.ToUpperInvariant();
				if (Hostname != hostname)
				{
					_serverRow.Hostname = hostname;
					OnCMSCommunicationsServerUpdate();
				}
			}
		}

		/// <summary>
		/// The server devices fall back to when this one is unreachable; null when there is none.
		/// A change is pushed to the devices that use this server.
		/// </summary>
		public int? SecondaryCMSServerID
		{
			get { return _serverRow.IsSecondaryCMSServerIDNull() ? (int?)null : _serverRow.SecondaryCMSServerID; }
			set
			{
				if (SecondaryCMSServerID != value)
				{
					if (value.HasValue)
						_serverRow.SecondaryCMSServerID = value.Value;
					else
						_serverRow.SetSecondaryCMSServerIDNull();

					OnCMSCommunicationsServerUpdate();
				}
			}
		}

		public int Port { get { return _serverRow.Port; } }

		public int IntervalTime { get { return _serverRow.IntervalTime; } }

		public int AcknowledgeMultiplier { get { return _serverRow.AcknowledgeMultiplier; } }

		public int RetryMultiplier { get { return _serverRow.RetryMultiplier; } }

		public int RetryCount { get { return _serverRow.RetryCount; } }

		public int PollingInterval { get { return _serverRow.PollingInterval; } }

		/// <summary>
		/// When the server last reported in; DateTime's default value when it never has.
		/// </summary>
		public DateTime LastContacted
		{
			get
			{
				if (_statusRow == null || _statusRow.IsLastContactedNull())
					return new DateTime();
				return _statusRow.LastContacted;
			}
		}

		/// <summary>
		/// Length of the last ICS synchronisation in seconds; null when none has been recorded.
		/// </summary>
		public int? LastICSSyncDuration
		{
			get
			{
				if (_statusRow == null || _statusRow.IsLastICSSyncDurationNull())
					return null;
				return _statusRow.LastICSSyncDuration;
			}
		}

		/// <summary>
		/// Length of the last CloudBase synchronisation in seconds; null when none has been recorded.
		/// </summary>
		public int? LastCloudBaseSyncDuration
		{
			get
			{
				if (_statusRow == null || _statusRow.IsLastCloudbaseSyncDurationNull())
					return null;
				return _statusRow.LastCloudbaseSyncDuration;
			}
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_serverRow.rv); }
		}

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.CMSCommunicationsServer; } }

		public SystemServiceType SystemServiceType { get { return SystemServiceType.CMSCommunicationsServer; } }

		#endregion

		#region public methods

		public IPAddressParams GetIPAddressParams(AddressType addressType)
		{
			CMSCommunicationsServerAddress address = GetCMSCommunicationsServerAddress(addressType);
			return new IPAddressParams(address.AddressType, address.IPAddress, address.RowVersion, address.ID);
		}

		#endregion

		#region internal methods

		/// <summary>
		/// Returns the address of the given type; throws when the server has none, so callers never
		/// get null.
		/// </summary>
		internal CMSCommunicationsServerAddress GetCMSCommunicationsServerAddress(AddressType addressType)
		{
			foreach (CMSCommunicationsServerAddress serverAddress in _serverAddresses)
				if (serverAddress.AddressType == addressType)
					return serverAddress;

			throw new BadLogicException("CMSCommunicationsServerAddress could not be accessed");
		}

		internal CMSCommunicationsServerAddress GetCMSCommunicationsServerAddress(int addressId)
		{
			foreach (CMSCommunicationsServerAddress serverAddress in _serverAddresses)
				if (serverAddress.ID == addressId)
					return serverAddress;

			throw new BadLogicException("CMSCommunicationsServerAddress could not be accessed");
		}

		#endregion

		#region ICMSCommunicationsServerUpdater

		public event EventHandler<CMSCommunicationsServerUpdateEventArgs> CMSCommunicationsServerUpdate;

		private void OnCMSCommunicationsServerUpdate()
		{
			CMSCommunicationsServerUpdate?.Invoke(this, new CMSCommunicationsServerUpdateEventArgs(ID, SecondaryCMSServerID));
		}

		#endregion
	}
}
