/*
 * Carries the four redundancy settings (shared IPv4 and IPv6 addresses, port and maintenance mode)
 * as read-only fields that match the properties DeviceRedundancy exposes.
 */
using System.Net;
using System.Net.NetworkInformation;

namespace Velrarix.CMS.BusinessModel;

public class DeviceRedundancyParams
{
	public readonly IPAddress SharedIPAddress;

	public readonly IPAddress SharedIP6Address;

	public readonly int Port;

	public readonly bool MaintenanceMode;

	public DeviceRedundancyParams(IPAddress sharedIPAddress, IPAddress sharedIP6Address, int port, bool maintenanceMode)
	{
		SharedIPAddress = sharedIPAddress;
		SharedIP6Address = sharedIP6Address;
		Port = port;
		MaintenanceMode = maintenanceMode;
	}
}
