/*
 * Wraps a DeviceRedundancy row that pairs a primary device with a backup, exposing the shared IPv4
 * and IPv6 addresses, the port and the maintenance mode. Each setter writes the row only when the
 * value differs. It then raises DeviceRedundancyUpdate with a comms tag and a string value, always
 * keyed to the primary device id. Subscribers attach through IDeviceRedundancyUpdater, and the
 * DataColumn attributes tie each property to its table column.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel;

public class DeviceRedundancy : IDeviceRedundancyUpdater
{
	public const string PrimaryPriorityCommsValue = "PRIMARY";

	public const string BackupPriorityCommsValue = "SECONDARY";

	public const string MaintenancePriorityCommsValue = "MAINTENANCE";

	private readonly DeviceDataSet.DeviceRedundancyRow _data;

	public int PrimaryDeviceId => _data.PrimaryDeviceID;

	public int BackupDeviceId => _data.BackupDeviceID;

	internal byte[] RowVersion => _data.rv;

	[DataColumn(typeof(DeviceDataSet.DeviceRedundancyDataTable), "SharedIPAddressColumn")]
	public IPAddress SharedIPAddress
	{
		get
		{
			if (_data.IsSharedIPAddressNull())
			{
				return null;
			}
			return IPAddress.Parse(_data.SharedIPAddress);
		}
		set
		{
			// object.Equals compares the parsed current address with the new one by value, so
			// assigning the same address again sends nothing. Clearing the address sends
			// WAN_IP_ADDRESS with an empty string.
			if (!object.Equals(SharedIPAddress, value))
			{
				if (value == null)
				{
					_data.SetSharedIPAddressNull();
					OnDeviceRedundancyUpdate("WAN_IP_ADDRESS", string.Empty);
				}
				else
				{
					_data.SharedIPAddress = value.ToString();
					OnDeviceRedundancyUpdate("WAN_IP_ADDRESS", value.ToString());
				}
			}
		}
	}

	[DataColumn(typeof(DeviceDataSet.DeviceRedundancyDataTable), "SharedIP6AddressColumn")]
	public IPAddress SharedIP6Address
	{
		get
		{
			if (_data.IsSharedIP6AddressNull())
			{
				return null;
			}
			return IPAddress.Parse(_data.SharedIP6Address);
		}
		set
		{
			// Same comparison and clearing rules as SharedIPAddress, under the WAN_IP6_ADDRESS
			// tag.
			if (!object.Equals(SharedIP6Address, value))
			{
				if (value == null)
				{
					_data.SetSharedIP6AddressNull();
					OnDeviceRedundancyUpdate("WAN_IP6_ADDRESS", string.Empty);
				}
				else
				{
					_data.SharedIP6Address = value.ToString();
					OnDeviceRedundancyUpdate("WAN_IP6_ADDRESS", value.ToString());
				}
			}
		}
	}

	[DataColumn(typeof(DeviceDataSet.DeviceRedundancyDataTable), "PortColumn")]
	public int Port
	{
		get
		{
			return _data.Port;
		}
		set
		{
			if (value != Port)
			{
				_data.Port = value;
				OnDeviceRedundancyUpdate("RED_GW_PORT", value.ToString());
			}
		}
	}

	[DataColumn(typeof(DeviceDataSet.DeviceRedundancyDataTable), "MaintenanceModeColumn")]
	public bool MaintenanceMode
	{
		get
		{
			return _data.MaintenanceMode;
		}
		set
		{
			if (value != MaintenanceMode)
			{
				_data.MaintenanceMode = value;
				// Sends the MAINTENANCE comms value when switched on and PRIMARY when switched
				// off.
				OnDeviceRedundancyUpdate("RED_GW_PRIORITY", value ? "MAINTENANCE" : "PRIMARY");
			}
		}
	}

	private event EventHandler<DeviceUpdateEventArgs> DeviceRedundancyUpdate;

	event EventHandler<DeviceUpdateEventArgs> IDeviceRedundancyUpdater.DeviceRedundancyUpdate
	{
		add
		{
			this.DeviceRedundancyUpdate += value;
		}
		remove
		{
			DeviceRedundancyUpdate -= value;
		}
	}

	internal DeviceRedundancy(DeviceDataSet.DeviceRedundancyRow data)
	{
		_data = data;
	}

	/// <summary>
	/// Returns the other member of the pair. Any id that is not the primary, including one in
	/// neither role, yields the primary id. For example, with primary 4 and backup 6, passing 4
	/// gives 6 and passing 6 gives 4.
	/// </summary>
	public int GetPairedDeviceId(int deviceId)
	{
		if (deviceId == PrimaryDeviceId)
		{
			return BackupDeviceId;
		}
		return PrimaryDeviceId;
	}

	private void OnDeviceRedundancyUpdate(string tag, string value)
	{
		if (this.DeviceRedundancyUpdate != null)
		{
			DeviceUpdateEventArgs e = new DeviceUpdateEventArgs(PrimaryDeviceId, tag, value);
			this.DeviceRedundancyUpdate(this, e);
		}
	}
}
