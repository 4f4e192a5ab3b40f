/*
 * Wraps one row of the device table, plus an optional row of the device comms table, as a device
 * object whose properties read and write those rows. Most setters check the new value against the
 * stored one and write only when it differs. After writing, they raise an event: either
 * DeviceUpdate, which carries a tag and a string value, or a typed event for network services, CMS
 * servers, connections, media policies, Ethernet or SNMP. Static addressing setters first require
 * static IP mode, and many members need the comms row, which only the two-row constructor
 * supplies. Derived classes supply the Location tag and may change how feature keys and IP mode
 * switches are handled.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Properties;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Each updater interface's events are implemented explicitly and forward to private events.
    /// Callers can therefore subscribe only through the interface, while this class raises the
    /// private events directly. Equality and hashing use Id alone.
    /// </summary>
    public abstract class Device :
        ICommsClient,
        IDeviceUpdater,
        IDeviceVoiceServiceUpdater,
        IDeviceNetworkServiceUpdater,
        IDeviceCMSServerNSUpdater,
        IDeviceCMSConnectionUpdater,
        IDeviceMediaPolicyUpdater,
        IDiagnosticsNGen,
        IDeviceEthernetUpdater,
        IDeviceSnmpUpdater
    {
        /// <summary>
        /// Device row behind nearly every property. Most members use this field directly instead of
        /// going through DeviceData, so they skip the load guard.
        /// </summary>
        private DeviceDataSet.DeviceRow m_deviceData = null;
        /// <summary>
        /// Comms row holding contact, firmware, polling and sync state. It stays null when the
        /// single-argument constructor is used, so any member reading DeviceCommsData then throws
        /// BadLogicException.
        /// </summary>
        private DeviceDataSet.DeviceCommsRow _deviceCommsData = null;

        /// <summary>
        /// Supplies the tag that announces a Location change. The tag varies by subclass, and it is
        /// fetched on every change.
        /// </summary>
        protected abstract string GetCommsTagForLocation();

        /// <summary>
        /// Guarded access to the device row. It throws BadLogicException, not a
        /// NullReferenceException, when no row was supplied.
        /// </summary>
        protected DeviceDataSet.DeviceRow DeviceData
        {
            get
            {
                if (m_deviceData == null)
                {
                    throw new BadLogicException(
                        "Attempting to access Device data when row has not been loaded");
                }

                return m_deviceData;
            }
        }

        /// <summary>
        /// Guarded access to the comms row. FirmwareVersion, LastContacted, OutOfSync, the
        /// MacAddress setter and the SNMP and Ethernet events all pass through it, so they fail on
        /// a device built without comms data.
        /// </summary>
        protected DeviceDataSet.DeviceCommsRow DeviceCommsData
        {
            get
            {
                if (_deviceCommsData == null)
                {
                    throw new BadLogicException(
                        "Attempting to access DeviceComms data when row has not been loaded");
                }

                return _deviceCommsData;
            }
        }

        /// <summary>
        /// Builds a device from the device row alone; only members that never reach DeviceCommsData
        /// are usable on it.
        /// </summary>
        protected Device(DeviceDataSet.DeviceRow deviceData)
        {
            m_deviceData = deviceData;

            // Null this Communications Data so that an exception is thrown when this data is used
            _deviceCommsData = null;
        }

        /// <summary>
        /// Builds a device with both rows, which members touching contact, polling, firmware or
        /// sync state need.
        /// </summary>
        protected Device(DeviceDataSet.DeviceRow deviceData,
                         DeviceDataSet.DeviceCommsRow deviceCommsData)
        {
            m_deviceData = deviceData;

            _deviceCommsData = deviceCommsData;
        }

        #region Data Version

        /// <summary>
        /// Returns the rv column of the device row, read straight from the field without the
        /// DeviceData guard.
        /// </summary>
        public Byte[] DeviceRowVersion
        {
            get { return m_deviceData.rv; }
        }

        /// <summary>
        /// Returns the rv column of the comms row, read straight from the field without the
        /// DeviceCommsData guard.
        /// </summary>
        public Byte[] DeviceCommsRowVersion
        {
            get { return _deviceCommsData.rv; }
        }

        #endregion

        #region Common Properties

        public int Id
        {
            get { return m_deviceData.ID; }
        }

        /// <summary>
        /// Casts the stored integer column to DeviceType. The UnitName tag choice, the IPv6 event
        /// gating and several event payloads all depend on this value.
        /// </summary>
        public DeviceType Type
        {
            get { return (DeviceType)m_deviceData.Type; }
        }

        /// <summary>
        /// Explicit ICommsClient member that returns the same value as Type.
        /// </summary>
        DeviceType ICommsClient.DeviceType
        {
            get { return Type; }
        }

        /// <summary>
        /// Always Device for this class hierarchy.
        /// </summary>
        public CommsClientType CommsClientType
        {
            get { return CommsClientType.Device; }
        }

        /// <summary>
        /// This is only to provide comms data. 
        /// When using this object the device may be represented by an old version of the database to the client
        /// </summary>
        [CommsElement("IP_ADDRESS")]        
        public IPAddress IPAddress
        {
            // Parsed from the stored text on every read; a null column gives null.
            get
            {
                if (m_deviceData.IPAddress == null)
                {
                    return null;
                }

                return IPAddress.Parse(m_deviceData.IPAddress);
            }

            set
            {
                // Throws unless IPMode is Static, so an address can be configured only after DHCP
                // is turned off.
                EnsureStaticIPMode();
                if (value.ToString() != m_deviceData.IPAddress)
                {
                    m_deviceData.IPAddress = value.ToString();
                    OnDeviceUpdate("IP_ADDRESS", value.ToString());
                }
            }
        }

        /// <summary>
        /// This is only to provide comms data. 
        /// When using this object the device may be represented by an old version of the database to the client
        /// </summary>
        [CommsElement("IP6_ADDRESS")]        
        public IPAddress IP6Address
        {
            get
            {
                // Uses the typed dataset null test; a null column gives null and anything else is
                // parsed.
                if (m_deviceData.IsIP6AddressNull())
                {
                    return null;
                }

                return IPAddress.Parse(m_deviceData.IP6Address);
            }

            set
            {
                EnsureStaticIPMode();
                // object.Equals compares against the currently stored parsed address, so null to
                // null, or the same address again, does nothing at all.
                if (!object.Equals(value, IP6Address))
                {
                    if (value == null)
                    {
                        m_deviceData.SetIP6AddressNull();
                    }

                    else
                    {
                        // Only IPv6 is accepted. An IPv4 value throws ArgumentException before
                        // anything is written.
                        if (value.AddressFamily != AddressFamily.InterNetworkV6)
                        {
                            throw new ArgumentException("This operation is only supported IPv6 Addresses");
                        }

                        // A multicast address is rejected with a VelrarixException whose message
                        // comes from the resources.
                        if (value.IsIPv6Multicast)
                        {
                            throw new VelrarixException(Resources.DeviceAddressSetToMulticast);
                        }

                        // A link-local address passes validation but is not written to the row, so
                        // the stored value stays as it was.
                        if (!value.IsIPv6LinkLocal)
                        {
                            m_deviceData.IP6Address = value.ToString();
                        }
                    }
                    
                    // The row is updated for every device type, but IP6_ADDRESS is announced only
                    // for types that support IPv6. A null value is sent as a null event value.
                    if (Type.SupportsIPv6())
                    {
                        OnDeviceUpdate("IP6_ADDRESS", (value != null ? value.ToString() : null));
                    }
                }
            }
        }

        /// <summary>
        /// Write-only setter that stores the address without the static-mode check, the family or
        /// multicast validation, or any event.
        /// </summary>
        public IPAddress RealIP6Address
        {
            set
            {
                // Null column and null value both become string.Empty, so those two cases compare
                // equal and cause no write.
                string oldP6Value = m_deviceData.IsIP6AddressNull() ? string.Empty : m_deviceData.IP6Address;
                string newP6Value = value == null ? string.Empty : value.ToString();

                if (!string.Equals(oldP6Value, newP6Value))
                {
                    // An empty new value clears the column to DB null instead of storing an empty
                    // string.
                    if (string.IsNullOrEmpty(newP6Value))
                    {
                        m_deviceData.SetIP6AddressNull();
                    }
                    else
                    {
                        m_deviceData.IP6Address = newP6Value;
                    }
                }
            }
        }        

        /// <summary>
        /// This is only to provide comms data. 
        /// When using this object the device may be represented by an old version of the database to the client
        /// </summary>
        public byte? PrefixLength
        {
            // A null column gives null; otherwise returns the stored byte.
            get
            {
                if (m_deviceData.IsPrefixLengthNull())
                {
                    return null;
                }

                return m_deviceData.PrefixLength;
            }
        }

        /// <summary>
        /// Write-only user setter for the prefix length. It requires static mode, checks the range
        /// and announces the change as IP6_PREFIXLEN.
        /// </summary>
        public byte? ConfiguredPrefixLength
        {
            set
            {
                EnsureStaticIPMode();
                if (!object.Equals(value, PrefixLength))
                {
                    if (value == null)
                    {
                        m_deviceData.SetPrefixLengthNull();
                    }

                    else
                    {
                        // The accepted range is MinPrefixLengthValue to MaxPrefixLengthValue, 1 to
                        // 128. A value of 64 is stored; 0 or 129 throws VelrarixException and
                        // leaves the row untouched.
                        if ((value > MaxPrefixLengthValue) || (value < MinPrefixLengthValue))
                        {
                            throw new VelrarixException("The Prefix Length is not valid");
                        }

                        m_deviceData.PrefixLength = (byte)value;
                    }

                    // Uses the same IPv6 gating as IP6Address. The event value is the decimal
                    // text, for example "64", or null when the prefix is cleared.
                    if (Type.SupportsIPv6())
                    {
                        OnDeviceUpdate("IP6_PREFIXLEN", value.HasValue ? value.Value.ToString() : null);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the prefix length with no mode check, no range check and no event, in the same
        /// way as RealIP6Address.
        /// </summary>
        public byte? RealPrefixLength
        {
            set
            {
                if (!object.Equals(PrefixLength, value))
                {
                    if (value == null)
                    {
                        m_deviceData.SetPrefixLengthNull();
                    }
                    else
                    {
                        // Casts the nullable to byte without checking the range.
                        m_deviceData.PrefixLength = (byte)value;
                    }
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "MACAddressColumn")]        
        public string MacAddress
        {
            // Reads the stored MAC through Common.MacAddress.Format, so callers see the formatted
            // form rather than the raw column text.
            get { return Common.MacAddress.Format(m_deviceData.MACAddress); }

            set
            {
                // A value that fails Common.MacAddress.IsValid throws before any comparison or
                // write.
                if (!Common.MacAddress.IsValid(value))
                {
                    throw new VelrarixException("The MAC address format is invalid");
                }

                // The comparison uses Common.MacAddress.Compare rather than string equality, so
                // the steps below run only when that helper reports a different address.
                if (!Common.MacAddress.Compare(value, m_deviceData.MACAddress))
                {
                    //Indicate involving a physical change in device - next contact must attempt to send new settings / download new firmware
                    DeviceCommsData.SetLastContactedNull();

                    // Initialise the feature keys to prevent problems with default values changing.
                    InitialiseFeatureKeys();

                    // The cleaned MAC is written last, after the contact reset and the feature key
                    // step. Because the contact reset needs the comms row, a device built without
                    // one throws before the MAC is stored.
                    m_deviceData.MACAddress = Common.MacAddress.Clean(value);
                }
            }
        }

        /// <summary>
        /// This is only to provide comms data.
        /// When using this object the device may be represented by an old version of the database to the client
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                // A null application version is returned as an empty string, so
                // FirmwareCompatability checks and event payloads always get a non-null string.
                if (DeviceCommsData.IsApplicationVersionNull())
                {
                    return string.Empty;
                }

                return DeviceCommsData.ApplicationVersion;
            }

            // Written straight to the comms row, with no change check and no event.
            set { DeviceCommsData.ApplicationVersion = value; }
        }

        /// <summary>
        /// Initialises any publc\private indicator feature keys.
        /// Derived classes can override this as required.
        /// </summary>
        protected virtual void InitialiseFeatureKeys()
        {
        }
    
        [CommsElement("SUBNET_MASK")]        
        public IPAddress SubnetMask
        {
            get
            {
                // Same parsing rule as IPAddress: a null column gives null.
                if (m_deviceData.SubnetMask == null)
                {
                    return null;
                }

                return IPAddress.Parse(m_deviceData.SubnetMask);
            }

            set
            {
                // Static mode only. The mask is written and announced as SUBNET_MASK only when its
                // text form changes.
                EnsureStaticIPMode();
                if (value.ToString() != m_deviceData.SubnetMask)
                {
                    m_deviceData.SubnetMask = value.ToString();
                    OnDeviceUpdate("SUBNET_MASK", value.ToString());
                }
            }
        }

        /// <summary>
        /// Writes to SubnetMask database column but associates the value submitted with ComsElement tag
        /// SUBNET_MASK for use in classes containing LastContactCommsElement(s)
        /// </summary>
        [CommsElement("SUBNET_MASK")]
        public IPAddress LastContactedSubnetMask
        {
            // Reads the same SubnetMask column as SubnetMask.
            get
            {
                if (m_deviceData.SubnetMask == null)
                {
                    return null;
                }

                return IPAddress.Parse(m_deviceData.SubnetMask);
            }

            set
            {
                // Unlike SubnetMask, this setter skips EnsureStaticIPMode, so it works in DHCP
                // mode too; a change still raises SUBNET_MASK.
                if (value.ToString() != m_deviceData.SubnetMask)
                {
                    m_deviceData.SubnetMask = value.ToString();
                    OnDeviceUpdate("SUBNET_MASK", value.ToString());
                }
            }
        }

        public bool HasBeenContacted
        {
            get
            {
                // True once LastContacted holds a value. A MAC change clears that column, which
                // makes this false again.
                return !DeviceCommsData.IsLastContactedNull();
            }
        }

        /// <summary>
        /// In the device's local time.
        /// </summary>
        public DateTime LastContacted
        {
            get
            {
                if (DeviceCommsData.IsLastContactedNull())
                {
                    // A device never contacted is reported as DateTime.MinValue, not as an
                    // exception or null.
                    return DateTime.MinValue;
                }

                return DeviceCommsData.LastContacted;
            }

            set
            {
                DeviceCommsData.LastContacted = value;
            }
        }

        public int? LastContactedCMSServerID
        {
            get
            {
                if (DeviceCommsData.IsLastContactedCMSServerIDNull())
                {
                    return null;
                }

                return DeviceCommsData.LastContactedCMSServerID;
            }
            set
            {
                // Nullable comparison: 5 to null clears the column, null to 5 writes 5, and equal
                // values do nothing.
                if(LastContactedCMSServerID != value)
                {
                    if(value != null)
                    {
                        DeviceCommsData.LastContactedCMSServerID = (int)value;
                    }
                    else
                    {
                        DeviceCommsData.SetLastContactedCMSServerIDNull();
                    }
                }
            }
        }
        public IPAddress LastContactedIPAddress
        {
            get
            {
                if (DeviceCommsData.IsLastContactedIPAddressNull())
                {
                    return null;
                }

                // Parsed from the stored text; a null column gives null.
                return IPAddress.Parse(DeviceCommsData.LastContactedIPAddress);
            }

            set
            {
                // Stored as text on every call, with no change comparison and no event.
                string _value = value.ToString();
                DeviceCommsData.LastContactedIPAddress = _value;
            }
        }

        public IPAddress RealIPAddress
        {
            set
            {
                string _value = value.ToString();
                // Writes only when string.Compare finds the stored text differs. It bypasses the
                // static-mode check and raises no IP_ADDRESS event.
                if (string.Compare(m_deviceData.IPAddress, _value) != 0)
                {
                    m_deviceData.IPAddress = value.ToString();
                }
            }
            
        }

        public bool UsePublicAddress
        {
            // Goes through DeviceData, so it throws BadLogicException if the row is missing.
            get { return DeviceData.UsePublicAddress; }
            set
            {
                // UsePublicAddressUpdate is raised only on a real change and after the row holds
                // the new flag, so handlers read the updated value.
                if (DeviceData.UsePublicAddress != value)
                {
                    DeviceData.UsePublicAddress = value;
                    OnUsePublicAddressUpdate();
                }

            }
        }

        /// <summary>
        /// This is only to provide comms data. 
        /// When using this object the device may be represented by an old version of the database to the client
        /// </summary>
        public IPAddress PublicAddress
        {
            get
            {
                // A null column gives null; otherwise the stored text is parsed.
                if (DeviceData.IsPublicAddressNull())
                {
                    return null;
                }
                else
                {
                    return IPAddress.Parse(DeviceData.PublicAddress);
                }
            }
            set
            {
                // user should never try to set the public address to blank, the system manager should detect 
                // the public address from its communication with the device
                if (!Object.Equals(PublicAddress, value))
                {
                    if (value == null)
                    {
                        DeviceData.SetPublicAddressNull();
                    }
                    else
                    {
                        DeviceData.PublicAddress = value.ToString();
                    }

                    // Raised with null EventArgs, so handlers must read the new address back from
                    // the device.
                    OnPublicAddressUpdate();
                }
            }
        }

        public virtual bool HasGatewayLinkAddress
        {
            get
            {
                // The flag decides which address must exist. When UsePublicAddress is set, only
                // PublicAddress counts; otherwise only IPAddress counts. Derived types may
                // override this rule.
                if (UsePublicAddress)
                {
                    return (PublicAddress != null);
                }
                else
                {
                    return (IPAddress != null);
                }
            }
        }

        /// <summary>
        /// The port this device will expect to receive UDP data to
        /// </summary>
        public int LastContactedPort
        {
            get
            {
                // Reads and writes the LastContactPortAddress column directly, with no change
                // check and no event.
                return DeviceCommsData.LastContactPortAddress;
            }
            set
            {
                DeviceCommsData.LastContactPortAddress = value;
            }
        }

        /// <summary>
        /// Indicates that the settings between the client and the CMS Server are out of sync
        /// </summary>
        public virtual bool OutOfSync
        {
            // Straight pass-through to the comms row; virtual so that derived devices can override
            // it.
            get { return DeviceCommsData.OutOfSync; }
            set { DeviceCommsData.OutOfSync = value; }
        }

        /// <summary>
        /// Indicates that the settings between the client and the CMS Server are out of sync without resetting
        /// </summary>
        public bool OutOfSyncNoReset
        {
            // Pass-through to a separate comms column, independent of OutOfSync.
            get { return DeviceCommsData.OutOfSyncNoReset; }
            set { DeviceCommsData.OutOfSyncNoReset = value; }
        }

        public bool ClientPolling
        {
            get { return DeviceCommsData.DevicePolling; }
            set
            {
                // Written only on change and raises no event of its own. CMSConnectionUpdate does
                // include the current value in its payload.
                if (ClientPolling != value)
                {
                    DeviceCommsData.DevicePolling = value;
                }
            }
        }

        public bool WrongClient
        {
            get { return DeviceCommsData.WrongDevice; }
            set
            {
                // Written only on change; no event.
                if (WrongClient != value)
                {
                    DeviceCommsData.WrongDevice = value;
                }
            }
        }

        public bool StoredRequests
        {
            get 
            {
                // This value doesn't exist until the request is required
                // so throw an exception if this fllag isn't used
                if (m_deviceData.IsStoredRequestsNull())
                {
                    throw new BadLogicException("StoredRequest value not loaded from database");
                }

                // Stored as a count, and any value above zero reads as true: 0 gives false, 3
                // gives true.
                return m_deviceData.StoredRequests > 0;                 
            }
        }

        public bool Offline
        {
            // Pass-through to the comms row with no change check.
            get { return DeviceCommsData.Offline; }
            set
            {
                DeviceCommsData.Offline = value;
            }
        }
        #endregion

        #region Common IP/DNS Values

        [CommsElement("DHCP_ON")]
        public IPAllocationMode IPMode
        {
            // DHCP is a bool column: true maps to Dhcp and false to Static.
            get { return m_deviceData.DHCP ? IPAllocationMode.Dhcp : IPAllocationMode.Static; }

            set
            {
                bool _value = value == IPAllocationMode.Dhcp ? true : false;
                if (_value != m_deviceData.DHCP)
                {
                    // OnIPModeChanged runs before DHCP is written, so an override still sees the
                    // old mode in the row. The base version clears the addressing columns, and
                    // only then is DHCP_ON announced.
                    OnIPModeChanged(_value);
                    m_deviceData.DHCP = _value;
                    OnDeviceUpdate("DHCP_ON", CommsValueAttribute.GetString(value));                    
                }
            }
        }

        /// <summary>
        /// Clears the IPv4 address, subnet mask, IPv6 address and prefix length on every mode
        /// switch, in either direction. No events are raised for those columns.
        /// </summary>
        protected virtual void OnIPModeChanged(bool dhcpOn)
        {
            m_deviceData.SetIPAddressNull();
            m_deviceData.SetSubnetMaskNull();
            m_deviceData.SetIP6AddressNull();
            m_deviceData.SetPrefixLengthNull();
        }

        [CommsElement("DHCP_SERVER_TIMEOUT")]
        public int DHCPTimeout
        {
            get { return m_deviceData.DHCPTimeout; }
            set
            {
                // Validation runs before the change check, so an invalid value throws even when it
                // equals the stored one.
                CheckDHCPTimeoutValue(value);
                if (value != m_deviceData.DHCPTimeout)
                {
                    m_deviceData.DHCPTimeout = value;
                    
                    // The row keeps the value as entered, but the device receives the converted
                    // value. For example, an iSeries device set to 60 stores 60 and sends 6.
                    int confgValue = GetCommsValueForDHCPServerTimeout(value);
                    OnDeviceUpdate("DHCP_SERVER_TIMEOUT", confgValue.ToString());                      
                }
            }
        }


		/// <summary>
		/// For iSeries devices, divides by 10 using integer division, so 120 becomes 12. Every
		/// other device uses the value unchanged.
		/// </summary>
		public int GetCommsValueForDHCPServerTimeout(int dhcpServerTimeout)
		{
            if (this is iSeriesDevice)
            {
                return dhcpServerTimeout /= 10;
            }

			return dhcpServerTimeout;
		}

		/// <summary>
		/// The range depends on the device class. iSeries accepts only multiples of 10 from 10 to
		/// 120; others accept 10 to 65535. For example, 65 fails on iSeries but passes elsewhere,
		/// while 5 fails on both.
		/// </summary>
		public void CheckDHCPTimeoutValue(int value)
		{
			if (this is iSeriesDevice)
			{
				// ConfgValue = dhcpTimeout / 10
				// Tested one hour at a time with 10 to 120 minutes == ConfgValue 1 to 12
				if (value < 10 || value > 120 || (value % 10 != 0))
				{
					throw new ArgumentException(Constants.InvalidDHCPTimeoutValueISeries);
				}
			}
			else
			{
				if (value < 10 || value > 65535)
				{
					throw new ArgumentException(Constants.InvalidDHCPTimeoutValueNGen);
				}
			}
		}

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "DNSNameColumn")]        
        [CommsElement("DNS_HOST_NAME")]
        public string DNSName
        {
            get { return m_deviceData.DNSName; }
            set
            {
                // Only string.Empty is rejected, with BadLogicException. A null value differs from
                // a non-null name, so it is stored and announced.
                if (DNSName != value)
                {
                    if (value == String.Empty)
                    {
                        throw new BadLogicException("DNSName cannot be blank.");
                    }
                    else
                    {
                        m_deviceData.DNSName = value;
                    }

                    OnDeviceUpdate("DNS_HOST_NAME", value);
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "DNSDomainColumn")]        
        [CommsElement("DOMAIN_NAME")]
        public string DNSDomain
        {
            get { return m_deviceData.DNSDomain; }
            set
            {
                // Rejected while the device takes both its address and its domain from DHCP.
                // Because this check comes before the change comparison, even an unchanged value
                // throws in that state.
                if (IPMode == IPAllocationMode.Dhcp && DomainViaDHCP)
                {
                    throw new BadLogicException("The DNS domain cannot be set when DHCP and domain name via DHCP are both enabled");
                }

                if (value != m_deviceData.DNSDomain)
                {
                    m_deviceData.DNSDomain = value;
                    OnDeviceUpdate("DOMAIN_NAME", value);
                }
            }
        }

        [CommsElement("DOMAIN_NAME_VIA_DHCP")]
        public bool DomainViaDHCP
        {
            get { return m_deviceData.DomainViaDHCP; }
            set
            {
                if (value != m_deviceData.DomainViaDHCP)
                {
                    m_deviceData.DomainViaDHCP = value;
                    // The bool is converted through OnOffBool to its string form; the other on/off
                    // tags in this class use the same pattern.
                    OnDeviceUpdate("DOMAIN_NAME_VIA_DHCP", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "UnitNameColumn")]
        /// <summary>
        /// Depending on the device type, this can map to ConfigTool.UserName or ConfigTool.UnitName
        /// </summary>
        public string UnitName
        {
            get { return DeviceData.UnitName; }
            set
            {
                if (value != DeviceData.UnitName)
                {
                    // The name is stored for every type before the switch decides whether to
                    // announce it.
                    DeviceData.UnitName = value;

                    // The comms tag depends on Type. The listed IG models send USER_NAME, and the
                    // listed ID and SE models and IG330 send UNIT_NAME. ID100, ID101, ICB and any
                    // unlisted type only update the row.
                    switch(Type)
                    {
                        case DeviceType.ID101:
                        case DeviceType.ID100:
                        case DeviceType.ICB:
                            //no communicated unit name on 100 series
                            break;
                        case DeviceType.IG114:
                        case DeviceType.IG124:
                        case DeviceType.IG214:
                            OnDeviceUpdate("USER_NAME", value.ToString());
                            break;
                        case DeviceType.ID808:
                        case DeviceType.IG330:
                        case DeviceType.ID712:
                        case DeviceType.SE708:
                        case DeviceType.IDUCX:
                        case DeviceType.ID924:
                        case DeviceType.ID704:
                            OnDeviceUpdate("UNIT_NAME", value.ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "LocationColumn")]
        public string Location
        {
            get { return DeviceData.Location; }
            set
            {
                if (value != DeviceData.Location)
                {
                    DeviceData.Location = value;
                    // The tag comes from the derived class on each change.
                    OnDeviceUpdate(GetCommsTagForLocation(), value);
                }
            }
        }

        public int? SiteId
        {
            get
            {
                if (m_deviceData.IsSiteIDNull())
                {
                    return null;
                }

                return m_deviceData.SiteID;
            }

            // Internal setter: a null value clears the column, and no event is raised.
            internal set
            {
                if (value != null)
                {
                    m_deviceData.SiteID = value.Value;
                }
                else
                {
                    m_deviceData.SetSiteIDNull();
                }
            }
        }

        public int? RegionId
        {
            get
            {
                if (m_deviceData.IsRegionIDNull())
                {
                    return null;
                }

                return m_deviceData.RegionID;
            }

            // Internal setter: a null value clears the column, and no event is raised.
            internal set
            {
                if (value != null)
                {
                    m_deviceData.RegionID = value.Value;
                }
                else
                {
                    m_deviceData.SetRegionIDNull();
                }
            }
        }

        /// <summary>
        /// Mark this object for removal from persistent store and also
        /// for reset on next communication from the phone to ensure default settings
        /// </summary>
        public bool ToBeDeleted
        {
            get { return m_deviceData.ToBeDeleted; }

            set
            {
                // One-way flag: assigning false always throws, whatever the stored value.
                if (!value)
                {
                    throw new BadLogicException(
                        "ToBeDeleted does not support undeleting items.");
                }

                if (value != m_deviceData.ToBeDeleted)
                {
                    m_deviceData.ToBeDeleted = value;


                    // The reset kind depends on device type and firmware. FACTORY is sent when
                    // FirmwareCompatability allows a factory reset; otherwise GENERAL is sent.
                    // FirmwareVersion reads the comms row, so that row must be loaded here.
                    if (FirmwareCompatability.CanBeFactoryReset(Type, FirmwareVersion))
                    {
                        OnDeviceUpdate("DEFAULT", "FACTORY");
                    }
                    else
                    {
                        OnDeviceUpdate("DEFAULT", "GENERAL");
                    }

                    //Reset WebServer to allow access for new owners - when button settings are reset callback picks up state change from deletion.
                    if (this is iSeriesDevice)
                    {
                        // For iSeries devices, an extra WEB_SERVER_READONLY OFF update follows the
                        // reset request.
                        OnDeviceUpdate("WEB_SERVER_READONLY", "OFF");
                    }
                }
            }
        }
        
        internal bool DeviceRowBeenDeleted
        {
            get
            {
                // True when the row is marked Deleted in its DataTable. This is separate from the
                // ToBeDeleted column.
                return m_deviceData.RowState.Equals(
                    System.Data.DataRowState.Deleted);
            }
        }

        #endregion

        #region Seated User

        public int SeatedUserId
        {
            get
            {
                // Only devices that implement ISeatable have a seated user. The value 0 means
                // none, both for devices that are not seatable and when SeatedUser is null.
                ISeatable seatable = this as ISeatable;
                if (seatable != null)
                {
                    if (seatable.SeatedUser == null)
                    {
                        return 0;
                    }

                    return seatable.SeatedUser.Id;
                }

                return 0;
            }
        }

        internal bool HasSeatedUser
        {
            get
            {
                // Short-circuits, so SeatedUser is read only on ISeatable devices.
                return (this is ISeatable) && ((this as ISeatable).SeatedUser != null);
            }
        }

        #endregion

        #region Network Services

        public int? DefaultGatewayID
        {
            get
            {
                if (m_deviceData.IsDefaultGatewayIDNull())
                {
                    return null;
                }

                return m_deviceData.DefaultGatewayID;
            }

            internal set
            {
                // Static mode only, and an internal setter. On change it sends the DefaultGateway
                // service type with the new id, or null when the gateway is cleared.
                EnsureStaticIPMode();
                if (DefaultGatewayID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetDefaultGatewayIDNull();
                    }
                    else
                    {
                        m_deviceData.DefaultGatewayID = value.Value;
                    }

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.DefaultGateway, value);
                }
            }
        }

        public int? DNSServerAddressID
        {
            get
            {
                if (m_deviceData.IsDNSServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.DNSServerAddressID;
            }

            set
            {
                // EnsureStaticIPMode runs before the change check, so even assigning the current
                // DNS server id throws in DHCP mode.
                EnsureStaticIPMode();
                if (DNSServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetDNSServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.DNSServerAddressID = value.Value;
                    }

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.DNSServer, value);
                }
            }
        }

        public int? BackupDNSServerAddressID
        {
            get
            {
                if (m_deviceData.IsBackupDNSServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.BackupDNSServerAddressID;
            }

            set
            {
                // The same static-mode rule and event pattern apply to the backup DNS server.
                EnsureStaticIPMode();
                if (BackupDNSServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetBackupDNSServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.BackupDNSServerAddressID = value.Value;
                    }

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.BackupDNSServer, value);
                }
            }
        }

        public int? CMSServerAddressID
        {
            get
            {
                if (m_deviceData.IsCMSServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.CMSServerAddressID;
            }

            set
            {
                // Not restricted to static mode. Every change sends the primary and backup ids
                // together, with the backup read from the row, so subscribers always receive the
                // full pair.
                if (CMSServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetCMSServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.CMSServerAddressID = value.Value;
                    }

                    OnCMSServerNSUpdate(value, BackupCMSServerAddressID);
                }
            }
        }

        public int? BackupCMSServerAddressID
        {
            get
            {
                if (m_deviceData.IsBackupCMSServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.BackupCMSServerAddressID;
            }

            set
            {
                if (BackupCMSServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetBackupCMSServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.BackupCMSServerAddressID = value.Value;
                    }

                    // Sends the stored primary id together with the new backup id.
                    OnCMSServerNSUpdate(CMSServerAddressID, value);
                }
            }
        }

        public int SnmpId
        {
            get { return m_deviceData.SnmpId; }
            set
            {
                if (SnmpId != value)
                {
                    m_deviceData.SnmpId = value;
                    // Raised after the row write, with SnmpId re-read from the row. The payload
                    // also reads firmware and both addresses, so the comms row must be loaded.
                    OnSnmpUpdate(SnmpId);
                }
            }
        }

        public int CMSConnectionId
        {
            get { return m_deviceData.CMSConnectionID; }
            set
            {
                if (CMSConnectionId != value)
                {
                    m_deviceData.CMSConnectionID = value;
                    // On change, the connection event carries the new id, the current
                    // ClientPolling flag and Type.
                    OnCMSConnectionUpdate(value);
                }
            }
        }

        public virtual int MediaSbRtpId
        {
            get
            {
                // A null column reads as -1. Because the setter compares against that value,
                // assigning -1 to an unset policy does nothing, while assigning -1 to a set policy
                // stores -1.
                if (m_deviceData.IsMediaSbRTPIDNull())
                {
                    return -1;
                }

                return m_deviceData.MediaSbRTPID;
            }
            set
            {
                if (MediaSbRtpId != value)
                {
                    m_deviceData.MediaSbRTPID = value;
                    OnDeviceMediaPolicyUpdate(MediaPolicyType.SbRtp, value);
                }
            }
        }

        public virtual int MediaRtpSipId
        {
            // Non-nullable column; a change is written, then announced as an RtpSip policy update.
            get { return m_deviceData.MediaRTPSIPID; }
            set
            {
                if (MediaRtpSipId != value)
                {
                    m_deviceData.MediaRTPSIPID = value;
                    OnDeviceMediaPolicyUpdate(MediaPolicyType.RtpSip, value);
                }
            }
        }

        [CommsElement("SERVICE_AUTODISCOVERY")]
        public bool EnableAutoDiscovery
        {
            get { return m_deviceData.EnableAutoDiscovery; }
            set
            {
                if (EnableAutoDiscovery != value)
                {
                    m_deviceData.EnableAutoDiscovery = value;
                    // Written only on change and sent as SERVICE_AUTODISCOVERY through OnOffBool.
                    OnDeviceUpdate("SERVICE_AUTODISCOVERY", (string)(OnOffBool)value);
                }
            }
        }

        [CommsElement("SERVICE_API")]
        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "EnableApiServiceColumn")]
        public bool EnableApiService
        {
            get { return m_deviceData.EnableApiService; }
            set
            {
                if (EnableApiService != value)
                {
                    m_deviceData.EnableApiService = value;
                    // Written only on change and sent as SERVICE_API through OnOffBool.
                    OnDeviceUpdate("SERVICE_API", (string)(OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// The CommsElement tag on this property is SERVICE_SSH, the same tag the event below
        /// sends.
        /// </summary>
        [CommsElement("SERVICE_SSH")]
        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "EnableSSHAccessColumn")]
        public bool EnableSSHAccess
        {
            get { return m_deviceData.EnableSSHAccess; }
            set
            {
                if (EnableSSHAccess != value)
                {
                    m_deviceData.EnableSSHAccess = value;
                    OnDeviceUpdate("SERVICE_SSH", (string)(OnOffBool)value);
                }
            }
        }

        public int EthernetId
        {
            get { return m_deviceData.EthernetID; }
            set
            {
                if (EthernetId != value)
                {
                    m_deviceData.EthernetID = value;
                    // The Ethernet event payload includes FirmwareVersion, so the comms row must
                    // be loaded when this setter runs.
                    OnDeviceEthernetUpdate(value);
                }
            }
        }

        public int? NTPServerAddressID
        {
            get
            {
                if (m_deviceData.IsNTPServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.NTPServerAddressID;
            }

            set
            {
                // Unlike the DNS and gateway setters, the NTP servers are not restricted to static
                // mode.
                if (NTPServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetNTPServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.NTPServerAddressID = value.Value;
                    }

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.NTPServer, value);
                }
            }
        }

        public int? BackupNTPServerAddressID
        {
            get
            {
                if (m_deviceData.IsBackupNTPServerAddressIDNull())
                {
                    return null;
                }

                return m_deviceData.BackupNTPServerAddressID;
            }

            set
            {
                if (BackupNTPServerAddressID != value)
                {
                    if (value == null)
                    {
                        m_deviceData.SetBackupNTPServerAddressIDNull();
                    }
                    else
                    {
                        m_deviceData.BackupNTPServerAddressID = value.Value;
                    }

                    OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType.BackupNTPServer, value);
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "NTPTimezoneColumn")]
        public Timezone NTPTimezone
        {
            // Casts the stored integer to the Timezone enum. Changes are sent as the enum's comms
            // string from CommsValueAttribute.
            get { return (Timezone)m_deviceData.NTPTimezone; }
            set
            {
                if (NTPTimezone != value)
                {
                    m_deviceData.NTPTimezone = (int)value;
                    OnDeviceUpdate("TIMEZONE", CommsValueAttribute.GetString(value));
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "LocaleColumn")]
        public DialToneLocale Locale
        {
            get
            {
                // A null locale defaults to UK. Assigning UK to an unset locale therefore compares
                // equal and leaves the column null, with no event.
                if (m_deviceData.IsLocaleNull())
                {
                    return DialToneLocale.UK;
                }

                return (DialToneLocale)m_deviceData.Locale;
            }
            set
            {
                if (Locale != value)
                {
                    m_deviceData.Locale = (int)value;
                    OnDeviceUpdate("CM_DSP_DIALTONE_COUNTRY", CommsValueAttribute.GetString(value));
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "AdditionalInformationOneColumn")]
        public string AdditionalInformationOne
        {
            get
            {
                if (!m_deviceData.IsAdditionalInformationOneNull())
                {
                    return m_deviceData.AdditionalInformationOne;
                }

                return string.Empty;
            }
            set
            {
                if (AdditionalInformationOne != value)
                {
                    // Null and empty are both stored as DB null, and the getter turns that back
                    // into string.Empty. Setting "" on a null column therefore compares equal and
                    // writes nothing. No event is raised.
                    if (StringExtensionMethods.IsNullOrEmpty(value))
                    {
                        m_deviceData.SetAdditionalInformationOneNull();
                    }
                    else
                    {
                        m_deviceData.AdditionalInformationOne = value;
                    }
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "AdditionalInformationTwoColumn")]
        public string AdditionalInformationTwo
        {
            get
            {
                if (!m_deviceData.IsAdditionalInformationTwoNull())
                {
                    return m_deviceData.AdditionalInformationTwo;
                }

                return string.Empty;
            }
            set
            {
                if (AdditionalInformationTwo != value)
                {
                    // Same null and empty handling as AdditionalInformationOne, and again no
                    // event.
                    if (StringExtensionMethods.IsNullOrEmpty(value))
                    {
                        m_deviceData.SetAdditionalInformationTwoNull();
                    }
                    else
                    {
                        m_deviceData.AdditionalInformationTwo = value;
                    }
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DeviceDataTable), "OutOfServiceColumn")]
        public bool OutOfService
        {
            get { return m_deviceData.OutOfService; }
            set
            {
                // Written only on change; no event is raised.
                if (OutOfService != value)
                {
                    m_deviceData.OutOfService = value;
                }
            }
        }

        #endregion

        #region Common Access Methods

        /// <summary>
        /// Request-style events: a handler fills the event args, and the device reads the result
        /// back once the call returns.
        /// </summary>
        internal event EventHandler<UserDeviceSettingsEventArgs> AccessUserDeviceSettings;
        internal event EventHandler<UserEventArgs> AccessSeatedUser;

        protected UserDeviceSettings OnAccessUserDeviceSettings()
        {
            if (AccessUserDeviceSettings != null)
            {
                UserDeviceSettingsEventArgs e = new UserDeviceSettingsEventArgs();
                AccessUserDeviceSettings(this, e);
                // Returns the first entry the handler put into UserDeviceSettings, so a subscriber
                // must supply at least one. With no subscriber, the result is null.
                return e.UserDeviceSettings[0];
            }

            return null;
        }

        protected void OnAccessSeatedUser(ref User seatedUser)
        {
            // Lazy load through ref. Only when the caller's seatedUser is null does it ask the
            // AccessSeatedUser subscriber, passing Id, and it then copies back e.User, which may
            // still be null.
            if (seatedUser == null)
            {
                // Trigger the settings update
                if (AccessSeatedUser != null)
                {
                    UserEventArgs e = new UserEventArgs(Id);
                    AccessSeatedUser(this, e);
                    seatedUser = e.User;
                }
            }
        }
        #endregion

        #region Basic Device Update

        protected void OnDeviceUpdate(string tag, string value)
        {
            // The shared path for single-tag changes. Each call builds DeviceUpdateEventArgs from
            // Id, tag and value. With no subscriber, the change stays in the row only.
            if (DeviceUpdate != null)
            {
                var e = new DeviceUpdateEventArgs(Id, tag, value);
                DeviceUpdate(
                    this,
                    e);
            }
        }

        public event EventHandler<DeviceUpdateEventArgs> DeviceUpdate;

        protected void OnUsePublicAddressUpdate()
        {
            if (UsePublicAddressUpdate != null)
            {
                // Raised with null args; handlers read UsePublicAddress from the sender.
                UsePublicAddressUpdate(this, null);
            }
        }

        public event EventHandler<System.EventArgs> UsePublicAddressUpdate;

        protected void OnPublicAddressUpdate()
        {
            if (PublicAddressUpdate != null)
            {
                PublicAddressUpdate(this, null);
            }
        }

        public event EventHandler<System.EventArgs> PublicAddressUpdate;

        #endregion

        #region iSeries Update

        public void AudioUpdateEventHandler(object sender, AudioUpdateEventArgs e)
        {
            // Re-raises an audio sub-object update as this device's DeviceUpdate, adding this
            // device's Id, so subscribers see a single stream.
            if (DeviceUpdate != null)
            {
                DeviceUpdateEventArgs ce = new DeviceUpdateEventArgs(Id, e.Tag, e.Value);
                DeviceUpdate(
                    this,
                    ce);
            }
        }

        public void GatewayUpdateEventHandler(object sender, GatewayUpdateEventArgs e)
        {
            // The same re-raising for gateway sub-object updates.
            if (DeviceUpdate != null)
            {
                DeviceUpdateEventArgs ce = new DeviceUpdateEventArgs(Id, e.Tag, e.Value);
                DeviceUpdate(
                    this,
                    ce);
            }
        }

        protected void SwitchOffGatewayHandler(object sender, System.EventArgs e)
        {
            // Only a sender that implements I_iSeriesGatewayCapable is forwarded to
            // SwitchOffGatewayUpdate; any other sender is dropped.
            I_iSeriesGatewayCapable gateway = sender as I_iSeriesGatewayCapable;
            if (gateway != null)
            {
                //forward to process layer
                OnSwitchOffGatewayUpdate(gateway);
            }
        }

        internal void GatewayWanLinkUpdate(DeviceWanLink link, string tag, string value)
        {
            if (DeviceUpdate != null)
            {
                // Finds the first WAN channel whose link equals link and sends the tag for that
                // channel only. Nothing is sent if this device is not gateway-capable, no channel
                // uses the link, or DeviceUpdate has no subscribers.
                I_iSeriesGatewayCapable gateway = this as I_iSeriesGatewayCapable;
                if (gateway != null)
                {
                    foreach (WanDeviceChannel channel in gateway.WanChannels)
                    {
                        if ((channel.WanLink != null) && (channel.WanLink.Equals(link)))
                        {
                            GatewayWanChannelUpdate(
                                channel,
                                tag,
                                value);
                            break;
                        }
                    }
                }
            }
        }

        internal void GatewayWanChannelUpdate(WanDeviceChannel wanChannel, string tag, string value)
        {
            // The tag is a composite format string filled with the channel number. For example, a
            // tag containing {0} and channel 2 becomes that tag with 2 in its place.
            // GatewayWanLinkUpdate calls this only after confirming DeviceUpdate has subscribers.
            tag = string.Format(tag, wanChannel.WanChannelNumber);
            DeviceUpdateEventArgs ce = new DeviceUpdateEventArgs(Id, tag, value);
            DeviceUpdate(this, ce);
        }

        public event System.EventHandler<WanLinkEventArgs> AccessWanLink;

        protected void WanLinkAccessEventHandler(object sender, WanLinkEventArgs e)
        {
            // Passes the original sender on, so subscribers see the object that asked for the link
            // rather than this device.
            if (AccessWanLink != null)
            {
                AccessWanLink(sender, e);
            }
        }

        public event System.EventHandler<ReassignWanChannelEventArgs> ReassignWanChannelUpdate;

        protected void OnReassignWanChannelUpdate(WanDeviceChannel wanChannel1, WanDeviceChannel wanChannel2)
        {
            // Packs both channels into one args object so that a single event describes the
            // reassignment.
            if (ReassignWanChannelUpdate != null)
            {
                ReassignWanChannelEventArgs e = new ReassignWanChannelEventArgs(wanChannel1, wanChannel2);
                ReassignWanChannelUpdate(this, e);
            }
        }

        public event EventHandler<System.EventArgs> SwitchOffGatewayUpdate;

        protected void OnSwitchOffGatewayUpdate(I_iSeriesGatewayCapable gateway)
        {
            // Raised with the gateway as sender and null args.
            if (SwitchOffGatewayUpdate != null)
            {
                SwitchOffGatewayUpdate(gateway, null);
            }
        }

        public event EventHandler<System.EventArgs> ClearedWanLinkUpdate;

        protected void OnClearedWanLinkUpdate(object sender, System.EventArgs e)
        {
            // Relays the event with its original sender and args.
            if (ClearedWanLinkUpdate != null)
            {
                ClearedWanLinkUpdate(sender, e);
            }
        }

        public event EventHandler<System.EventArgs> ResendGatewaySettings;

        protected void OnResendGatewaySettings(object sender, System.EventArgs e)
        {
            // Relays the event with its original sender and args.
            if (ResendGatewaySettings != null)
            {
                ResendGatewaySettings(sender, e);
            }
        }

        public event EventHandler<System.EventArgs> SendAllChannelSettings;

        protected void OnSendAllChannelSettings(object sender, System.EventArgs e)
        {
            // Relays the event with its original sender and args.
            if (SendAllChannelSettings != null)
            {
                SendAllChannelSettings(sender, e);
            }
        }

        public void AnalogueChannelUpdateHandler(object sender, AnalogueChannelUpdateEventArgs e)
        {
            // Turns an analogue channel update into a voice service update carrying this device's
            // Id, while keeping the original sender.
            if (DeviceVoiceServiceUpdate != null)
            {
                DeviceVoiceServiceUpdateEventArgs ce = new DeviceVoiceServiceUpdateEventArgs(
                    Id,
                    e.VoiceServiceId,
                    e.Tag,
                    e.Value);
                DeviceVoiceServiceUpdate(
                    sender,
                    ce);
            }
        }

        public event EventHandler<DeviceVoiceServiceUpdateEventArgs> DeviceVoiceServiceUpdate;

        protected void AccessLanChannelsHandler(object sender, LanDeviceChannelsEventArgs e)
        {
            // Relays the request with its original sender, so the subscriber fills the channel
            // list in e.
            if (AccessLanChannels != null)
            {
                AccessLanChannels(sender, e);
            }
        }

        public event EventHandler<LanDeviceChannelsEventArgs> AccessLanChannels;

        protected void OnUpdateLanChannel(ref int channelNumber, int voiceServiceId)
        {
            // The ref parameter lets the subscriber change channelNumber: whatever the handler
            // sets in e.ChannelNumber is copied back. With no subscriber, the number stays as
            // passed.
            if (LanChannelUpdate != null)
            {
                LanChannelUpdateEventArgs e = new LanChannelUpdateEventArgs(channelNumber, voiceServiceId);
                LanChannelUpdate(this, e);
                channelNumber = e.ChannelNumber;
            }
        }

        public event EventHandler<LanChannelUpdateEventArgs> LanChannelUpdate;

        protected void OnFeatureKeyUpdate(int deviceId, string newFeatureKey)
        {
            // Uses the deviceId argument, not this device's Id, in the payload.
            if (FeatureKeyUpdate != null)
            {
                FeatureKeyUpdateEventArgs fkue = new FeatureKeyUpdateEventArgs(deviceId, newFeatureKey);
                FeatureKeyUpdate(
                    this,
                    fkue);
            }
        }

        //user 100 series source
        protected void OnFKUpdate(FKUpdateEventArgs e)
        {
            // Raises the event with the args the caller already built.
            if (FKUpdate != null)
            {
                FKUpdate(this, e);
            }
        }

        /// <summary>
        /// Internal events, so only this assembly can subscribe.
        /// </summary>
        internal event EventHandler<FeatureKeyUpdateEventArgs> FeatureKeyUpdate;
        internal event EventHandler<FKUpdateEventArgs> FKUpdate;
        #endregion

        #region iSeries Network Services

        event EventHandler<DeviceNetworkServiceUpdateEventArgs> IDeviceNetworkServiceUpdater.DeviceNetworkServiceUpdateValidation
        {
            // The interface event forwards to the private validation event.
            add { DeviceNetworkServiceUpdateValidation += value; }
            remove { DeviceNetworkServiceUpdateValidation -= value; }
        }

        event EventHandler<DeviceNetworkServiceUpdateEventArgs> IDeviceNetworkServiceUpdater.DeviceNetworkServiceUpdate
        {
            // The interface event forwards to the private notify event.
            add { DeviceNetworkServiceUpdate += value; }
            remove { DeviceNetworkServiceUpdate -= value; }
        }

        //Validation to be performed by the ProcessDevice - this is for resolving Hostnames to ID addresses for update visibility by the SystemManager code
        private event EventHandler<DeviceNetworkServiceUpdateEventArgs> DeviceNetworkServiceUpdateValidation;

        //Normal Notify event
        private event EventHandler<DeviceNetworkServiceUpdateEventArgs> DeviceNetworkServiceUpdate;

        protected void OnDeviceNetworkServiceUpdate(DeviceNetworkServiceType networkServiceType,
                                                    int? networkServiceAddressId)
        {
            // Both events share one args object, and validation subscribers run first. Anything a
            // validation handler sets on it is therefore visible to the normal handlers.
            var e = new DeviceNetworkServiceUpdateEventArgs(Id, networkServiceType, networkServiceAddressId);
            if (DeviceNetworkServiceUpdateValidation != null)
            {
                DeviceNetworkServiceUpdateValidation(this, e);
            }
            if (DeviceNetworkServiceUpdate != null)
            {
                DeviceNetworkServiceUpdate(this, e);
            }
        }

        event EventHandler<Velrarix.CMS.BusinessModel.NetworkServices.DeviceCMSServerNSUpdateEventArgs> IDeviceCMSServerNSUpdater.DeviceCMSServerNSUpdate
        {
            add { DeviceCMSServerNSUpdate += value; }
            remove { DeviceCMSServerNSUpdate -= value; }
        }

        private event EventHandler<Velrarix.CMS.BusinessModel.NetworkServices.DeviceCMSServerNSUpdateEventArgs> DeviceCMSServerNSUpdate;

        protected void OnCMSServerNSUpdate(int? primaryAddressId,
                                                    int? backupAddressId)
        {
            // Carries both the primary and backup ids, so a change to either one resends the pair.
            var e = new Velrarix.CMS.BusinessModel.NetworkServices.DeviceCMSServerNSUpdateEventArgs(Id, primaryAddressId, backupAddressId);
            if (DeviceCMSServerNSUpdate != null)
            {
                DeviceCMSServerNSUpdate(this, e);
            }
        }
        #endregion

        #region DevicePolicies

        event EventHandler<DeviceCMSConnectionUpdateEventArgs> IDeviceCMSConnectionUpdater.CMSConnectionUpdate
        {
            // The interface event forwards to the private CMSConnectionUpdate event.
            add { CMSConnectionUpdate += value; }
            remove { CMSConnectionUpdate -= value; }
        }

        private event EventHandler<DeviceCMSConnectionUpdateEventArgs> CMSConnectionUpdate;

        private event EventHandler<DeviceSnmpUpdateEventArgs> SnmpUpdate;

        event EventHandler<DeviceSnmpUpdateEventArgs> IDeviceSnmpUpdater.SnmpUpdate
        {
            // The interface event forwards to the private SnmpUpdate event.
            add { SnmpUpdate += value; }
            remove { SnmpUpdate -= value; }
        }

        private event EventHandler<DeviceMediaPolicyUpdateEventArgs> MediaPolicyUpdate;

        event EventHandler<Velrarix.CMS.BusinessModel.DevicePolicies.DeviceMediaPolicyUpdateEventArgs> IDeviceMediaPolicyUpdater.MediaPolicyUpdate
        {
            // The interface event forwards to the private MediaPolicyUpdate event.
            add { MediaPolicyUpdate += value; }
            remove { MediaPolicyUpdate -= value; }
        }

        protected void OnDeviceMediaPolicyUpdate(MediaPolicyType mediaPolicyType, int mediaPolicyId)
        {
            // The payload carries Type, Id, the policy kind and the new policy id.
            if (MediaPolicyUpdate != null)
            {
                DeviceMediaPolicyUpdateEventArgs e =
                    new DeviceMediaPolicyUpdateEventArgs(
                        Type,
                        Id,
                        mediaPolicyType,
                        mediaPolicyId);
                MediaPolicyUpdate(this, e);
            }
        }

        protected void OnGatewayMediaPolicyUpdate(object sender, DeviceMediaPolicyUpdateEventArgs e)
        {
            // Forwards a sub-object's media policy change unchanged, keeping that sub-object as
            // sender.
            if (MediaPolicyUpdate != null)
            {
                MediaPolicyUpdate(sender, e);
            }
        }

        public bool NetworkTrace
        {
            get { return DeviceData.NetworkTrace; }
            set
            {
                // Goes through the DeviceData guard; a change is sent as NETWORK_TRACE through
                // OnOffBool.
                if (NetworkTrace != value)
                {
                    DeviceData.NetworkTrace = value;
                    OnDeviceUpdate("NETWORK_TRACE", (string)(OnOffBool)value);
                }
            }
        }


        private event EventHandler<DeviceEthernetUpdateEventArgs> EthernetUpdate;

        event EventHandler<DeviceEthernetUpdateEventArgs> IDeviceEthernetUpdater.EthernetUpdate
        {
            add { EthernetUpdate += value; }
            remove { EthernetUpdate -= value; }
        }

        private void OnDeviceEthernetUpdate(int ethernetId)
        {
            // The payload reads Type, FirmwareVersion and Id at the moment the event is raised.
            if (EthernetUpdate != null)
            {
                DeviceEthernetUpdateEventArgs e =
                    new DeviceEthernetUpdateEventArgs(
                        Type,
                        FirmwareVersion,
                        Id,
                        ethernetId);
                EthernetUpdate(this, e);
            }
        }

        #endregion


        public override bool Equals(Object obj)
        {
            // Anything that is not a Device becomes null and compares unequal.
            return Equals(obj as Device);
        }

        public bool Equals(Device other)
        {
            // Equality uses Id only, so two instances built from different rows with the same ID
            // are equal.
            return (other != null) && (Id == other.Id);
        }

        public bool Equals(int otherId)
        {
            // Compares directly with a raw id, with no Device instance needed.
            return (Id == otherId);
        }

        public override int GetHashCode()
        {
            // The hash is Id itself, which is consistent with Equals.
            return Id;
        }

        #region Comms

        protected void EnsureStaticIPMode()
        {
            // Shared guard for the static addressing setters. Each caller invokes it before its
            // change check, so in DHCP mode even an unchanged value throws.
            if (IPMode != IPAllocationMode.Static)
            {
                throw new BadLogicException("This operation is only supported when using static IP mode");
            }
        }

        private void OnCMSConnectionUpdate(int? cmsConnectionId)
        {
            if (CMSConnectionUpdate != null)
            {
                // The payload carries the new id, the current ClientPolling flag and Type.
                CMSConnectionUpdate(
                    this,
                    new DeviceCMSConnectionUpdateEventArgs(
                        Id,
                        cmsConnectionId,
                        ClientPolling,
                        Type));
            }
        }

        private void OnSnmpUpdate(int policyId)
        {
            if (SnmpUpdate != null)
            {
                // Takes a snapshot of device state when the event is raised: firmware from the
                // comms row plus both parsed addresses.
                SnmpUpdate(this, new DeviceSnmpUpdateEventArgs()
                                     {
                                         DeviceId = Id,
                                         SnmpId = policyId,
                                         DeviceType = Type,
                                         FirmwareVersion = FirmwareVersion,
                                         IPAddress = IPAddress,
                                         IP6Address = IP6Address
                                     });
            }
        }

        #endregion

        /// <summary>
        /// Name: IsIntercomDeviceType
        /// Desc: Identify if the Device Type is an Intercom
        /// Input: DeviceType
        /// Outputs: Bool
        /// Process: Compare the supplied Device Type
        /// </summary>
        public static bool IsIntercomDeviceType(DeviceType deviceType)
        {
            // True for ID712, SE708 and ID704 only.
            return ((deviceType == DeviceType.ID712) ||
                    (deviceType == DeviceType.SE708) ||
                    (deviceType == DeviceType.ID704));
        }

        /// <summary>
        /// Name: IsTurretDeviceType
        /// Desc: Identify if the Device Type is an ID808 or ID UCX
        /// Input: DeviceType
        /// Outputs: Bool
        /// Process: Compare the supplied Device Type
        /// </summary>
        public static bool IsTurretDeviceType(DeviceType deviceType)
        {
            // True for ID808 and IDUCX only.
            return ((deviceType == DeviceType.ID808) ||
                    (deviceType == DeviceType.IDUCX));
        }

        /// <summary>
        /// Name: IsSoftClientHostDeviceType
        /// Desc: Identify if the Device Type is capable of hosting a soft client
        /// Input: DeviceType
        /// Outputs: Bool
        /// Process: Compare the supplied Device Type
        /// </summary>
        public static bool IsSoftClientHostDeviceType(DeviceType deviceType)
        {
            // Same two types as IsTurretDeviceType.
            return ((deviceType == DeviceType.ID808) ||
                    (deviceType == DeviceType.IDUCX));
        }

        /// <summary>
        /// Name: IsTelephony708DeviceType
        /// Desc: Identify if the Device Type SE708 is capable of acting as a telephone
        /// Input: DeviceType
        /// Outputs: Bool
        /// Process: Compare the supplied devicetype and firmware
        /// </summary>
        public static bool IsTelephony708DeviceType(DeviceType deviceType, string firmwareVersion)
        {
            // Short-circuits, so firmware is checked only for SE708; every other type returns
            // false without consulting FirmwareCompatability.
            return ((deviceType == DeviceType.SE708) && (FirmwareCompatability.IsSE708FirmwareTelephonyCapable(firmwareVersion)));
        }
        /// <summary>
        /// Generate a comma separated string of Device Type Representations
        /// 
        /// Stored in legacy column which will be deleted so device types will have to become overloaded.
        /// </summary>
        /// <param name="deviceTypeList"></param>
        /// <returns></returns>
        public static string DeviceTypesToString(
            ReadOnlyCollection<DeviceType> deviceTypeList)
        {
            // Joins the types' integer values with commas and no spaces, in list order. An empty
            // list gives "" and duplicates are kept; for example, types with values 3 and 7 give
            // "3,7".
            string strBuilder = "";

            int i = 0;
            for (i = 0; i < deviceTypeList.Count; i++)
            {
                if (i > 0)
                {
                    strBuilder += ",";
                }

                strBuilder += ((int)deviceTypeList[i]).ToString();
            }

            return strBuilder;
        }


        /// <summary>
        /// Delegate types that return a single DeviceType or a collection of them.
        /// </summary>
        public delegate DeviceType GetDeviceTypeDelegate();
        public delegate System.Collections.Generic.ICollection<DeviceType> GetDeviceTypeICollectionDelegate();

        # region Constants

        /// <summary>
        /// Limit on firmware file name length, in characters.
        /// </summary>
        public const int MaxFirmwareFilenameLength = 100;

        /// <summary>
        /// Bounds used by ConfiguredPrefixLength; 128 is the bit width of an IPv6 address.
        /// </summary>
        public const byte MinPrefixLengthValue = 1;
        public const byte MaxPrefixLengthValue = 128;

        #endregion
    }
}
