/*
 * Gives a light read-only view of a DeviceLite row: id, unit name, type, firmware version and IPv4
 * and IPv6 addresses. The addresses are parsed from their stored strings on every read, so a
 * malformed stored value throws FormatException from IPAddress.Parse.
 */
using System.Net;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel;

public class DeviceLite
{
	private DeviceDataSet.DeviceLiteRow _data;

	public int Id => _data.ID;

	public string UnitName => _data.UnitName;

	public DeviceType DeviceType => (DeviceType)_data.Type;

	public string FirmwareVersion
	{
		get
		{
			if (_data.IsApplicationVersionNull())
			{
				return string.Empty;
			}
			return _data.ApplicationVersion;
		}
	}

	public IPAddress IPAddress
	{
		get
		{
			if (_data.IPAddress == null)
			{
				return null;
			}
			return IPAddress.Parse(_data.IPAddress);
		}
	}

	public IPAddress IP6Address
	{
		get
		{
			if (_data.IsIP6AddressNull())
			{
				return null;
			}
			return IPAddress.Parse(_data.IP6Address);
		}
	}

	public DeviceLite(DeviceDataSet.DeviceLiteRow data)
	{
		_data = data;
	}
}
