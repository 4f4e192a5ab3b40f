/*
 * Models a WAN link row that joins gateway device A to one of three endpoints: a second gateway B,
 * a relay address or DNS name, or an RTP connection address, within a voice service. Related
 * Device and VoiceService objects are loaded lazily by raising internal access events that an
 * owner must handle by filling in the event args; with no handler, those lookups return null.
 * Setters update the row, clear the alternative endpoint fields, and push tagged comms updates to
 * the gateways through GatewayWanLinkUpdate and to listeners through the update events.
 * AlwaysSendUpdates makes some setters resend even when the value is unchanged. Equality and hash
 * code use the link id.
 */
using System;
using System.Data;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel;

public class DeviceWanLink
{
	private DeviceDataSet.WANLinkRow _wanLinkData;

	private VoiceService _voiceService;

	private Device _deviceA;

	private Device _deviceB;

	private bool _alwaysSendUpdates;

	public int Id => _wanLinkData.ID;

	public virtual WanLinkType LinkType
	{
		get
		{
			return (WanLinkType)_wanLinkData.LinkType;
		}
		internal set
		{
			if (_wanLinkData.LinkType != (int)value)
			{
				_wanLinkData.LinkType = (int)value;
			}
		}
	}

	[DataColumn(typeof(DeviceDataSet.WANLinkDataTable), "RingGroupColumn")]
	public RingGroup RingGroup
	{
		get
		{
			return (RingGroup)_wanLinkData.RingGroup;
		}
		set
		{
			// RingGroup is stored and sent only in MRD or ARD voice service mode; in any other
			// mode the assignment is silently ignored. The tag is passed on with its {0}
			// placeholder left in place.
			if (VoiceService.Mode == eVoiceServiceMode.MRD || VoiceService.Mode == eVoiceServiceMode.ARD)
			{
				if (_wanLinkData.RingGroup != (int)value)
				{
					_wanLinkData.RingGroup = (int)value;
					OnWanChannelUpdate("GATEWAY_TYPE_{0}", CommsValueAttribute.GetString(value));
				}
				else if (_alwaysSendUpdates)
				{
					OnWanChannelUpdate("GATEWAY_TYPE_{0}", CommsValueAttribute.GetString(value));
				}
			}
		}
	}

	public int PortNumber
	{
		get
		{
			return _wanLinkData.WANPortAddress;
		}
		set
		{
			// A new port number turns manual numbering on and sends the port to both gateways. For
			// relay links it also goes to network address listeners. With AlwaysSendUpdates, the
			// same three updates are resent even when the number is unchanged.
			if (_wanLinkData.WANPortAddress != value)
			{
				_wanLinkData.WANPortAddress = value;
				OnWanChannelUpdate("MANUAL_PORT_NUMBERING", "ON");
				OnWanChannelUpdate("WAN_PORT_{0}", value.ToString());
				OnNetworkAddressUpdate("WAN_PORT_{0}", value.ToString());
			}
			else if (_alwaysSendUpdates)
			{
				OnWanChannelUpdate("MANUAL_PORT_NUMBERING", "ON");
				OnWanChannelUpdate("WAN_PORT_{0}", value.ToString());
				OnNetworkAddressUpdate("WAN_PORT_{0}", value.ToString());
			}
		}
	}

	[CommsElement("DNS_WAN_IP_ADDRESS{0}")]
	[DataColumn(typeof(DeviceDataSet.WANLinkDataTable), "RelayIPAddressColumn")]
	public string RelayAddress
	{
		get
		{
			return _wanLinkData.RelayIPAddress;
		}
		set
		{
			if (_wanLinkData.RelayIPAddress == value)
			{
				return;
			}
			// An empty string skips parsing, so it clears the relay address. Anything else must
			// parse as an IP address, or ArgumentException is thrown before the row changes.
			try
			{
				if (value.Length != 0)
				{
					IPAddress.Parse(value);
				}
			}
			catch (FormatException)
			{
				throw new ArgumentException(Resources.InvalidAddressFormat);
			}
			_wanLinkData.RelayIPAddress = value;
			// Pointing the link at a relay detaches gateway B and the voice service, then tells
			// gateway A the new destination.
			GatewayDeviceB = null;
			VoiceService = null;
			GatewayDeviceA.GatewayWanLinkUpdate(this, "DNS_WAN_IP_ADDRESS{0}", _wanLinkData.RelayIPAddress);
			OnNetworkAddressUpdate("DNS_WAN_IP_ADDRESS{0}", value);
		}
	}

	[CommsElement("DNS_WAN_IP_ADDRESS{0}")]
	[DataColumn(typeof(DeviceDataSet.WANLinkDataTable), "DNSnameColumn")]
	public string DNSRelayAddress
	{
		get
		{
			return _wanLinkData.DNSname;
		}
		set
		{
			if (_wanLinkData.DNSname != value)
			{
				_wanLinkData.DNSname = value;
				// Detaches gateway B and the voice service in the same way as RelayAddress,
				// without format checking, and sends the name under the same DNS_WAN_IP_ADDRESS
				// tag.
				GatewayDeviceB = null;
				VoiceService = null;
				GatewayDeviceA.GatewayWanLinkUpdate(this, "DNS_WAN_IP_ADDRESS{0}", _wanLinkData.DNSname);
				OnNetworkAddressUpdate("DNS_WAN_IP_ADDRESS{0}", value);
			}
		}
	}

	public int GatewayDeviceAId
	{
		get
		{
			if (_wanLinkData.IsGatewayADeviceIDNull())
			{
				return -1;
			}
			return _wanLinkData.GatewayADeviceID;
		}
	}

	public Device GatewayDeviceA
	{
		get
		{
			// Loads the device once through the AccessGatewayADevice event and caches it. A null
			// result is not cached, so the event is raised again on the next read.
			if (_deviceA == null)
			{
				_deviceA = OnGatewayADeviceAccess();
			}
			return _deviceA;
		}
		set
		{
			// Null clears both the cache and the column. A device with the same id as the stored
			// one is ignored, and the cached object stays in place.
			if (value == null)
			{
				_deviceA = null;
				_wanLinkData.SetGatewayADeviceIDNull();
			}
			else if (_wanLinkData.IsGatewayADeviceIDNull() || value.Id != _wanLinkData.GatewayADeviceID)
			{
				_deviceA = value;
				_wanLinkData.GatewayADeviceID = _deviceA.Id;
			}
		}
	}

	public int VoiceServiceId
	{
		get
		{
			if (_wanLinkData.IsVoiceServiceIDNull())
			{
				return -1;
			}
			return _wanLinkData.VoiceServiceID;
		}
	}

	public VoiceService VoiceService
	{
		get
		{
			if (_voiceService == null)
			{
				_voiceService = OnVoiceServiceAccess();
			}
			return _voiceService;
		}
		set
		{
			// The cache is always replaced, but the row and the AssignGatewayBDevice event are
			// touched only when the id changes or was null.
			_voiceService = value;
			if (value == null)
			{
				_wanLinkData.SetVoiceServiceIDNull();
			}
			else if (_wanLinkData.IsVoiceServiceIDNull() || value.Id != _wanLinkData.VoiceServiceID)
			{
				_wanLinkData.VoiceServiceID = _voiceService.Id;
				OnAssignGateway();
			}
		}
	}

	public int GatewayDeviceBId
	{
		get
		{
			if (_wanLinkData.IsGatewayBDeviceIDNull())
			{
				return -1;
			}
			return _wanLinkData.GatewayBDeviceID;
		}
	}

	public Device GatewayDeviceB
	{
		get
		{
			if (_deviceB == null)
			{
				_deviceB = OnGatewayBDeviceAccess();
			}
			return _deviceB;
		}
		set
		{
			if (value == null)
			{
				_deviceB = null;
				_wanLinkData.SetGatewayBDeviceIDNull();
			}
			else if (_wanLinkData.IsGatewayBDeviceIDNull() || value.Id != _wanLinkData.GatewayBDeviceID)
			{
				// Linking to gateway B drops any relay address and RTP connection address and
				// raises AssignGatewayBDevice. It then gives each gateway the other's destination
				// address, or an empty string when the other has no gateway link address.
				_deviceB = value;
				_wanLinkData.GatewayBDeviceID = _deviceB.Id;
				_wanLinkData.RelayIPAddress = string.Empty;
				_wanLinkData.SetRTPConnectionAddressIDNull();
				OnAssignGateway();
				string gatewayBAddress = string.Empty;
				if (GatewayDeviceB.HasGatewayLinkAddress)
				{
					gatewayBAddress = WANConnectionManager.GetDestinationGatewayAddressString(GatewayDeviceA, _deviceB);
				}
				GatewayDeviceA.GatewayWanLinkUpdate(this, "DNS_WAN_IP_ADDRESS{0}", gatewayBAddress);
				string gatewayAAddress = string.Empty;
				if (GatewayDeviceA.HasGatewayLinkAddress)
				{
					gatewayAAddress = WANConnectionManager.GetDestinationGatewayAddressString(_deviceB, _deviceA);
				}
				GatewayDeviceB.GatewayWanLinkUpdate(this, "DNS_WAN_IP_ADDRESS{0}", gatewayAAddress);
			}
		}
	}

	public int RtpConnectionAddressId
	{
		get
		{
			if (_wanLinkData.IsRTPConnectionAddressIDNull())
			{
				return -1;
			}
			return _wanLinkData.RTPConnectionAddressID;
		}
		internal set
		{
			// -1 clears the column without raising anything. Any other new id switches the link to
			// an RTP connection: it detaches gateway B and blanks the relay and DNS fields before
			// notifying listeners.
			if (value == RtpConnectionAddressId)
			{
				return;
			}
			if (value == -1)
			{
				_wanLinkData.SetRTPConnectionAddressIDNull();
				return;
			}
			_wanLinkData.RTPConnectionAddressID = value;
			GatewayDeviceB = null;
			_wanLinkData.RelayIPAddress = string.Empty;
			_wanLinkData.DNSname = string.Empty;
			OnNetworkServiceAddressUpdate(DeviceNetworkServiceType.RTPConnection, value);
		}
	}

	public int? MediaRTPGatewayId
	{
		get
		{
			return _wanLinkData.MediaRTPGatewayID;
		}
		internal set
		{
			// Only null is accepted here; any value throws BadLogicException.
			if (!value.HasValue)
			{
				_wanLinkData.SetMediaRTPGatewayIDNull();
				return;
			}
			throw new BadLogicException("Can only clear MediaRTPGatewayId using a WAN link.");
		}
	}

	/// <summary>
	/// True for any row state other than Unchanged, such as Added, Modified or Deleted.
	/// </summary>
	public bool IsModified => _wanLinkData.RowState != DataRowState.Unchanged;

	internal event EventHandler<DeviceEventArgs> AccessGatewayADevice;

	internal event EventHandler<DeviceEventArgs> AccessGatewayBDevice;

	internal event EventHandler<GatewayChangeEventArgs> AssignGatewayBDevice;

	internal event EventHandler<LinkNetworkServiceAddressUpdateEventArgs> NetworkServiceAddressUpdate;

	internal event EventHandler<NetworkAddressUpdateEventArgs> NetworkAddressUpdate;

	internal event EventHandler<VoiceServiceEventArgs> AccessVoiceService;

	internal DeviceWanLink(DeviceDataSet.WANLinkRow wanLinkData)
	{
		_wanLinkData = wanLinkData;
		_voiceService = null;
		_deviceB = null;
	}

	public virtual int GetOtherGatewayId(int deviceId)
	{
		if (deviceId == GatewayDeviceAId)
		{
			return GatewayDeviceBId;
		}
		return GatewayDeviceAId;
	}

	internal void AlwaysSendUpdates()
	{
		_alwaysSendUpdates = true;
	}

	public bool MatchesGateway(DeviceWanLink otherWanLink)
	{
		// True when the two links share any gateway id: A=A, B=A, A=B or B=B. Missing ids are -1,
		// so two links that both lack gateway B also match.
		if (GatewayDeviceAId != otherWanLink.GatewayDeviceAId && GatewayDeviceBId != otherWanLink.GatewayDeviceAId && GatewayDeviceAId != otherWanLink.GatewayDeviceBId)
		{
			return GatewayDeviceBId == otherWanLink.GatewayDeviceBId;
		}
		return true;
	}

	private void OnAssignGateway()
	{
		// Fires only when both gateway B and the voice service are known. Reading GatewayDeviceB
		// here may itself raise the access event.
		if (GatewayDeviceB != null && _voiceService != null && this.AssignGatewayBDevice != null)
		{
			GatewayChangeEventArgs e = new GatewayChangeEventArgs(GatewayDeviceB, _voiceService);
			this.AssignGatewayBDevice(this, e);
		}
	}

	protected void OnNetworkServiceAddressUpdate(DeviceNetworkServiceType networkServiceType, int addressId)
	{
		if (this.NetworkServiceAddressUpdate != null)
		{
			LinkNetworkServiceAddressUpdateEventArgs e = new LinkNetworkServiceAddressUpdateEventArgs(GatewayDeviceAId, Id, networkServiceType, addressId);
			this.NetworkServiceAddressUpdate(this, e);
		}
	}

	protected void OnNetworkAddressUpdate(string tag, string value)
	{
		// Network address updates go out only for Relay links.
		if (this.NetworkAddressUpdate != null && LinkType == WanLinkType.Relay)
		{
			NetworkAddressUpdateEventArgs e = new NetworkAddressUpdateEventArgs(Id, tag, value);
			this.NetworkAddressUpdate(this, e);
		}
	}

	protected Device OnGatewayADeviceAccess()
	{
		if (this.AccessGatewayADevice != null && !_wanLinkData.IsGatewayADeviceIDNull())
		{
			DeviceEventArgs deviceEventArgs = new DeviceEventArgs(_wanLinkData.GatewayADeviceID);
			this.AccessGatewayADevice(this, deviceEventArgs);
			return deviceEventArgs.Device;
		}
		return null;
	}

	protected Device OnGatewayBDeviceAccess()
	{
		if (this.AccessGatewayBDevice != null && !_wanLinkData.IsGatewayBDeviceIDNull())
		{
			DeviceEventArgs deviceEventArgs = new DeviceEventArgs(_wanLinkData.GatewayBDeviceID);
			this.AccessGatewayBDevice(this, deviceEventArgs);
			return deviceEventArgs.Device;
		}
		return null;
	}

	protected VoiceService OnVoiceServiceAccess()
	{
		if (this.AccessVoiceService != null && !_wanLinkData.IsVoiceServiceIDNull())
		{
			VoiceServiceEventArgs voiceServiceEventArgs = new VoiceServiceEventArgs(_wanLinkData.VoiceServiceID);
			this.AccessVoiceService(this, voiceServiceEventArgs);
			return voiceServiceEventArgs.VoiceService;
		}
		return null;
	}

	protected void OnWanChannelUpdate(string tag, string value)
	{
		// Gateway A always receives the update; gateway B receives it only when one is resolved.
		GatewayDeviceA.GatewayWanLinkUpdate(this, tag, value);
		GatewayDeviceB?.GatewayWanLinkUpdate(this, tag, value);
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as DeviceWanLink);
	}

	public bool Equals(DeviceWanLink other)
	{
		if (other != null)
		{
			return Id == other.Id;
		}
		return false;
	}

	/// <summary>
	/// Unlike the other overloads, this one and the next compare a device or gateway id with the
	/// link's two gateway ids, not with the link id.
	/// </summary>
	public bool Equals(Device device)
	{
		if (device.Id != GatewayDeviceAId)
		{
			return device.Id == GatewayDeviceBId;
		}
		return true;
	}

	public bool Equals(I_iSeriesGatewayCapable gateway)
	{
		if (gateway.Id != GatewayDeviceAId)
		{
			return gateway.Id == GatewayDeviceBId;
		}
		return true;
	}

	public bool Equals(int otherId)
	{
		return Id == otherId;
	}

	public override int GetHashCode()
	{
		return Id;
	}
}
