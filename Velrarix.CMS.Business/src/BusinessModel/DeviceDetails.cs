/*
 * Gathers, in one immutable object, what a request needs to know about a comms client: its id,
 * type, MAC address, firmware version, IG330 configuration mode and redundancy pairing. It can be
 * filled from a request-builder data row, from a Device (optionally with a different firmware
 * version), or from a cloud base server. Each source fills the fields it lacks with defaults.
 */
using System.Net.NetworkInformation;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;

namespace Velrarix.CMS.BusinessModel;

internal class DeviceDetails
{
	private readonly int _commsClientId;

	private readonly DeviceType _deviceType;

	private readonly string _macAddress;

	private readonly string _firmwareVersion;

	private readonly eiG330ConfigMode _configMode;

	private readonly int? _backupDeviceId;

	private readonly int? _primaryDeviceId;

	private readonly bool _outOfService;

	public int CommsClientId => _commsClientId;

	public DeviceType DeviceType => _deviceType;

	public bool IsiCB => _deviceType == DeviceType.ICB;

	public string MacAddress => _macAddress;

	public string FirmwareVersion => _firmwareVersion;

	public eiG330ConfigMode ConfigMode => _configMode;

	public int? BackupDeviceId => _backupDeviceId;

	public int? PrimaryDeviceId => _primaryDeviceId;

	public bool OutOfService => _outOfService;

	public DeviceDetails(DeviceDataSet.RequestBuilderDeviceRow row)
	{
		_commsClientId = row.ID;
		_deviceType = (DeviceType)row.Type;
		_macAddress = row.MACAddress;
		_firmwareVersion = (row.IsApplicationVersionNull() ? string.Empty : row.ApplicationVersion);
		// A null configuration mode becomes -1 cast to eiG330ConfigMode, whereas the other
		// constructors use eiG330ConfigMode.NotSet.
		_configMode = (eiG330ConfigMode)(row.IsConfigurationModeNull() ? (-1) : row.ConfigurationMode);
		_backupDeviceId = (row.IsBackupDeviceIDNull() ? ((int?)null) : new int?(row.BackupDeviceID));
		_primaryDeviceId = (row.IsPrimaryDeviceIDNull() ? ((int?)null) : new int?(row.PrimaryDeviceID));
		_outOfService = row.OutOfService;
	}

	public DeviceDetails(Device device)
	{
		_commsClientId = device.Id;
		_deviceType = device.Type;
		_macAddress = device.MacAddress;
		_firmwareVersion = device.FirmwareVersion;
		_configMode = eiG330ConfigMode.NotSet;
		_backupDeviceId = null;
		_primaryDeviceId = null;
		_outOfService = device.OutOfService;
		// Only IG330 devices carry a config mode and a redundancy pairing. The primary of a pair
		// records its backup id, and any other member records the primary id, so only one of the
		// two ids is set. For example, device 7 in a pair with primary 7 and backup 9 gets
		// BackupDeviceId 9.
		if (device is IG330 iG)
		{
			_configMode = iG.ConfigurationMode;
			if (iG.Redundancy != null)
			{
				if (device.Id == iG.Redundancy.PrimaryDeviceId)
				{
					_backupDeviceId = iG.Redundancy.BackupDeviceId;
				}
				else
				{
					_primaryDeviceId = iG.Redundancy.PrimaryDeviceId;
				}
			}
		}
	}

	/// <summary>
	/// Runs the Device constructor first, then replaces the firmware version it copied.
	/// </summary>
	public DeviceDetails(Device device, string firmwareVersion)
		: this(device)
	{
		_firmwareVersion = firmwareVersion;
	}

	public DeviceDetails(CloudBaseServer server)
	{
		_commsClientId = server.Id;
		_deviceType = server.DeviceType;
		_macAddress = server.MacAddress;
		_firmwareVersion = server.SoftwareVersion;
		_configMode = eiG330ConfigMode.NotSet;
		_backupDeviceId = null;
		_primaryDeviceId = null;
		_outOfService = server.OutOfService;
	}
}
