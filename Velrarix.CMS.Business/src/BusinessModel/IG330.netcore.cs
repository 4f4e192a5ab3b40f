using System;
using System.Net;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// IG330 gateway implementation.
    /// </summary>
    public class IG330 : Device, IGatewayCapable, IDigitalTrunkCapable, IDeviceDigitalTrunkPolicyUpdater, IDeviceVLAN
    {
        /// <summary>
        /// Null when the comms-less constructor was used, so every gateway property below assumes
        /// the full constructor ran.
        /// </summary>
        private DeviceDataSet.GatewayDeviceRow _gatewayDeviceData;
        /// <summary>
        /// Null when no peer is configured; IsPeerGatewayNull is the check, and the peer getters
        /// return -1 or null while the peer setters throw.
        /// </summary>
        private DeviceDataSet.PeerGatewayRow _peerGatewayData;
        /// <summary>
        /// Null when the device has no redundancy row; HasBackupDevice, IsBackupDevice and
        /// RedundancyRowVersion all handle that case.
        /// </summary>
        private DeviceRedundancy _deviceRedundancy;
        // Eight zero bytes, the size of a rowversion: the redundancy row version of a gateway without redundancy.
        private static readonly byte[] NullRowVersion = new byte[8];

        /// <summary>
        /// Constructor wraps the device data row and stores it. Should only be called by the provisioning engine since it does not contain comms.
        /// </summary>
        /// <param name="deviceData"></param>
        internal IG330(DeviceDataSet.DeviceRow deviceData)
            : base(deviceData)
        {
        }

        /// <summary>
        /// Constructor wraps the device data rows and stores it.
        /// </summary>
        /// <param name="deviceData"></param>
        /// <param name="deviceCommsData"></param>
        /// <param name="gatewayDeviceData"></param>
        /// <param name="peerGatewayData"></param>
        internal IG330(DeviceDataSet.DeviceRow deviceData, DeviceDataSet.DeviceCommsRow deviceCommsData, DeviceDataSet.GatewayDeviceRow gatewayDeviceData, DeviceDataSet.PeerGatewayRow peerGatewayData, DeviceDataSet.DeviceRedundancyRow deviceRedundancyRow)
            : base(deviceData, deviceCommsData)
        {
            _gatewayDeviceData = gatewayDeviceData;
            _peerGatewayData = peerGatewayData;

            // A gateway without redundancy keeps _deviceRedundancy null, not an empty object, so
            // null checks on Redundancy stay meaningful.
            if (deviceRedundancyRow != null)
            {
                _deviceRedundancy = new DeviceRedundancy(deviceRedundancyRow);
            }
        }

        #region Standalone and Peered properties
        /// <summary>
        /// IP Address to use on the web page I/F.
        /// </summary>
        public IPAddress WebPageIPAddress
        {
            get
            {
                return IPAddress;
            }
            set
            {
                // Writes only on a real change so the typed row is not marked modified needlessly.
                if (WebPageIPAddress != value)
                {
                    // Convert the nullable value to what database data set requires
                    if (value == null)
                    {
                        // Typed DataSet columns cannot hold a CLR null, so a null address is
                        // stored as a DB null through the generated setter.
                        DeviceData.SetIPAddressNull();
                    }
                    else
                    {
                        DeviceData.IPAddress = value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// IPv6 Address to use on the web page I/F.
        /// </summary>
        public IPAddress WebPageIP6Address
        {
            get
            {
                return IP6Address;
            }
            set
            {
                if (WebPageIP6Address != value)
                {
                    // Convert the nullable value to what database data set requires
                    if (value == null)
                    {
                        DeviceData.SetIP6AddressNull();
                    }
                    else
                    {
                        DeviceData.IP6Address = value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Current configuration mode of the gateway (e.g. iCMS, Standalone)
        /// </summary>
        public eiG330ConfigMode ConfigurationMode
        {
            get
            {
                return (eiG330ConfigMode)_gatewayDeviceData.ConfigurationMode;
            }
            internal set
            {
                if (ConfigurationMode != value)
                {
                    _gatewayDeviceData.ConfigurationMode = (int)value;
                }
            }
        }

        /// <summary>
        /// The mode that the gateway should put digital trunks into when receving the remote
        /// loopback CM command.
        /// </summary>
        public TrunkLoopbackMode LoopbackMode
        {
            get
            {
                return (TrunkLoopbackMode)_gatewayDeviceData.LoopbackMode;
            }
            set
            {
                if (LoopbackMode != value)
                {
                    _gatewayDeviceData.LoopbackMode = (int)value;
                }
            }
        }

        /// <summary>
        /// Whether the gateway should allow remote digital trunk loopback.
        /// </summary>
        public bool AllowRemoteLoopbackCommand
        {
            get
            {
                return _gatewayDeviceData.AllowRemoteLoopbackCommand;
            }
            set
            {
                if (AllowRemoteLoopbackCommand != value)
                {
                    _gatewayDeviceData.AllowRemoteLoopbackCommand = value;
                }
            }
        }
        #endregion

        #region Standalone Only properties

        /// <summary>
        /// The media SB RTP ID; must not be assigned on the iG330.
        /// </summary>
        public override int MediaSbRtpId
        {
            get
            {
                return base.MediaSbRtpId;
            }
            set
            {
                // The iG330 keeps the granted RTP decode ID in the RTP ID field, so assigning
                // through this member is rejected outright; reading still works.
                throw new BadLogicException("MediaSbRtpId should not be used by ig330.");
            }
        }

        /// <summary>
        /// The reserved RTP ID for this device.
        /// </summary>
        /// <remarks>
        /// iG330 should NOT have a RTP ID, it uses the RTP ID field to store the granted RTP decode ID.
        /// A separate field is used to store the RTP payload code.
        /// </remarks>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "RTPPayloadCodeColumn")]
        public int RtpPayloadCode
        {
            get
            {
                return _gatewayDeviceData.RTPPayloadCode;
            }
            set
            {
                if (RtpPayloadCode != value)
                {
                    // RTP payload types are 7-bit, so 0 to 127 is the only valid range; the row is
                    // left untouched when the value is out of range.
                    if (value < 0 || value > 127)
                    {
                        throw new ArgumentException(Constants.InvalidRtpPayloadCodeMessage);
                    }

                    _gatewayDeviceData.RTPPayloadCode = value;
                    // Raised after the row is written so listeners read the stored value.
                    OnDeviceUpdate("SBRTP_PAYLOAD_CODE", _gatewayDeviceData.RTPPayloadCode.ToString());
                }
            }
        }

        /// <summary>
        /// T-T-L of SB RTP packets.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "TTLColumn")]
        public byte TimeToLive
        {
            get
            {
                return _gatewayDeviceData.TTL;
            }
            set
            {
                if (TimeToLive != value)
                {
                    // A byte can never be above 255, so in practice this rejects only 0; a TTL of
                    // 0 would drop packets at the first hop.
                    if (value < 1 || value > 255)
                    {
                        throw new ArgumentException(Constants.InvalidTTLMessage);
                    }

                    _gatewayDeviceData.TTL = value;
                    OnDeviceUpdate("SBRTP_TTL_VALUE", _gatewayDeviceData.TTL.ToString());
                }
            }
        }

        /// <summary>
        /// The DSCP value to use for SB RTP packets.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "SbRTPDSCPValueColumn")]
        public byte RtpDscp
        {
            get
            {
                return _gatewayDeviceData.SbRTPDSCPValue;
            }
            set
            {
                if (RtpDscp != value)
                {
                    // DSCP is a 6-bit field, so 0 to 63 is accepted; a byte cannot be below 0, so
                    // only values above 63 fail.
                    if (value < 0 || value > 63)
                    {
                        throw new ArgumentException(Constants.InvalidDscpMessage);
                    }

                    _gatewayDeviceData.SbRTPDSCPValue = value;
                    OnDeviceUpdate("SBRTP_DSCP_VALUE", _gatewayDeviceData.SbRTPDSCPValue.ToString());
                }
            }
        }

        /// <summary>
        /// The DSCP value to use for SB RTCP packets.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "SbRTCPDSCPValueColumn")]
        public byte RtcpDscp
        {
            get
            {
                return _gatewayDeviceData.SbRTCPDSCPValue;
            }
            set
            {
                if (RtcpDscp != value)
                {
                    // Same 6-bit DSCP range as RtpDscp.
                    if (value < 0 || value > 63)
                    {
                        throw new ArgumentException(Constants.InvalidDscpMessage);
                    }

                    _gatewayDeviceData.SbRTCPDSCPValue = value;
                    OnDeviceUpdate("SBRTCP_DSCP_VALUE", _gatewayDeviceData.SbRTCPDSCPValue.ToString());
                }
            }
        }
        #endregion

        #region Shared properties

        /// <summary>
        /// Row ID if this gateway has a peer gateway configured.
        /// </summary>
        public int PeerGatewayRowId
        {
            get
            {
                if (IsPeerGatewayNull())
                {
                    // -1 stands for "no peer row", because the int return type cannot carry null.
                    return -1;
                }
                return _peerGatewayData.ID;
            }
        }

        /// <summary>
        /// Row verion if this gateway has a peer gateway configured.
        /// </summary>
        public byte[] PeerGatewayRowVersion
        {
            get
            {
                // Null rather than NullRowVersion when there is no peer row, which differs from
                // RedundancyRowVersion.
                if (_peerGatewayData == null)
                {
                    return null;
                }
                return _peerGatewayData.rv;
            }
        }

        /// <summary>
        /// The peer gateway Id. Null if not configured.
        /// </summary>
        public int? PeerGatewayId
        {
            get
            {
                if (IsPeerGatewayNull())
                {
                    return null;
                }

                // make sure the peer device id isn't the same as the primary device id
                if (Id == _peerGatewayData.GatewayA_ID)
                {
                    return _peerGatewayData.GatewayB_ID;
                }
                else if (Id == _peerGatewayData.GatewayB_ID)
                {
                    return _peerGatewayData.GatewayA_ID;
                }
                else
                {
                    // A row that names neither side means the wrong row was attached through
                    // SetPeerGatewayRow or the constructor.
                    throw new BadLogicException("Peer gateway row does not contain this device Id.");
                }
            }
            set
            {
                if (IsPeerGatewayNull())
                {
                    // This only repoints an existing row; creating the peer relationship needs a
                    // row attached through SetPeerGatewayRow first.
                    throw new BadLogicException("Attempted to assign new peer gateway Id when row is null.");
                }

                //make sure the peer device id isn't the same as the primary device id
                if (Id == _peerGatewayData.GatewayA_ID)
                {
                    if (_peerGatewayData.GatewayB_ID != value)
                    {
                        // value.Value throws InvalidOperationException when null is assigned, so a
                        // peer can only be cleared by replacing the row.
                        _peerGatewayData.GatewayB_ID = value.Value;
                    }
                }
                else if (Id == _peerGatewayData.GatewayB_ID)
                {
                    if (_peerGatewayData.GatewayA_ID != value)
                    {
                        _peerGatewayData.GatewayA_ID = value.Value;
                    }
                }
                else
                {
                    throw new BadLogicException("Peer gateway row does not contain this device Id.");
                }
            }
        }

        /// <summary>
        /// The SB RTP Mode in the Peered Gateway Data.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.PeerGatewayDataTable), "RTPMediaPolicyIDColumn")]

        public int? PeerGatewayRTPMediaId
        {
            get
            {
                if (IsPeerGatewayNull())
                {
                    return null;
                }
                return _peerGatewayData.RTPMediaPolicyID;
            }
            set
            {
                if (IsPeerGatewayNull())
                {
                    throw new BadLogicException("Attempted to assign new peer gateway RTP media Id when row is null.");
                }

                if (PeerGatewayRTPMediaId != value)
                {
                    // Assigning null throws InvalidOperationException here, because the column is
                    // written as a non-nullable int.
                    _peerGatewayData.RTPMediaPolicyID = value.Value;
                }
            }
        }

        /// <summary>
        /// Gateway resource usage.
        /// </summary>
        public int GatewayResourceUsage
        {
            get { return _gatewayDeviceData.GatewayResourceUsage; }
        }
        #endregion

        #region VLAN Properties

        /// <summary>
        /// Enable/disable VLAN and set Primary and Secondary VLAN numbers.
        /// </summary>
        public void SetVLAN(bool enabled, int? primaryVLAN, int? auxiliaryVLAN)
        {
            // Only the primary VLAN is stored. The enabled and auxiliaryVLAN arguments are not
            // read: enabled state is derived from PrimaryVLAN being non-null.
            if (PrimaryVLAN != primaryVLAN)
            {
                PrimaryVLAN = primaryVLAN;
                // The value is sent as empty; listeners are told only that VLAN mode changed, and
                // read the new value from the device.
                OnDeviceUpdate("VLAN_MODE", string.Empty);
            }
        }

        /// <summary>
        /// True if VLAN mode is set for this device, otherwise false.
        /// </summary>
        public bool VLANEnabled
        {
            get
            {
                return PrimaryVLAN != null;
            }
        }

        /// <summary>
        /// The primary VLAN number for this device.
        /// </summary>
        public int? PrimaryVLAN
        {
            get
            {
                if (_gatewayDeviceData.IsPrimaryVLANNull())
                {
                    return null;
                }
                return _gatewayDeviceData.PrimaryVLAN;
            }
            private set
            {
                if (PrimaryVLAN != value)
                {
                    if (value == null)
                    {
                        _gatewayDeviceData.SetPrimaryVLANNull();
                    }
                    else
                    {
                        _gatewayDeviceData.PrimaryVLAN = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The auxiliary VLAN number for this device.
        /// </summary>
        public int? AuxiliaryVLAN
        {
            get
            {
                // iG330 doesn't support an auxiliary VLAN.
                return null;
            }
        }

        /// <summary>
        /// Get the gateway device row version
        /// </summary>
        /// <returns></returns>
        public byte[] GatewayDeviceRowVersion
        {
            get
            {
                return _gatewayDeviceData.rv;
            }
        }
        #endregion

        /// <summary>
        /// Checked in priority order: when UsePublicAddress is set only PublicAddress counts, even
        /// if a local, shared or IPv6 address exists.
        /// </summary>
        public override bool HasGatewayLinkAddress
        {
            get
            {
                if (UsePublicAddress)
                {
                    return this.PublicAddress != null;
                }

                // A redundant pair is reachable by its shared address even when this unit has no
                // address of its own.
                if (this.Redundancy != null && this.Redundancy.SharedIPAddress != null)
                {
                    return true;
                }

                if (IP6Address != null)
                {
                    return true;
                }

                return IPAddress != null;
            }
        }

        #region Digital Trunk related
        /// <summary>
        /// The digital trunk type for the iG330.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "DigitalTrunkTypeColumn")]
        public eTrunkType DigitalTrunkType
        {
            get
            {
                return (eTrunkType)_gatewayDeviceData.DigitalTrunkType;
            }
        }

        /// <summary>
        /// The T1 trunk policy id associated with this gateway.
        /// </summary>
        public int? T1_TrunkId
        {
            get
            {
                if (_gatewayDeviceData.IsT1_TrunkIDNull())
                {
                    return null;
                }
                return _gatewayDeviceData.T1_TrunkID;
            }
        }

        /// <summary>
        /// The E1 trunk policy id associated with this gateway.
        /// </summary>
        public int? E1_TrunkId
        {
            get
            {
                if (_gatewayDeviceData.IsE1_TrunkIDNull())
                {
                    return null;
                }
                return _gatewayDeviceData.E1_TrunkID;
            }
        }

        /// <summary>
        /// If OOS tones are to be generated from the device.
        /// </summary>
        public bool GenerateTrunkTones
        {

            get
            {
                return _gatewayDeviceData.GenerateTrunkTones;
            }
            internal set
            {
                if (GenerateTrunkTones != value)
                {
                    _gatewayDeviceData.GenerateTrunkTones = value;
                    OnDeviceUpdate("CM_DSP_OOS_TONE_ENABLED", (string)(TrueFalseBool)GenerateTrunkTones);
                }
            }
        }

        #endregion

        #region IG330
        /// <summary>
        /// Sets the T1 or E1 trunk policy and tells the rules engine if it has changed.
        /// </summary>
        /// <param name="trunkType"></param>
        /// <param name="trunkId"></param>
        public void SetTrunkPolicy(eTrunkType trunkType, int trunkId)
        {
            // A change is flagged if either the trunk type or the policy ID for that type differs,
            // so switching T1 to E1 with the same ID still notifies.
            bool isPolicyChanged = false;

            if (trunkType != DigitalTrunkType)
            {
                isPolicyChanged = true;
            }

            // Disabled keeps a T1 policy ID as its default, so it shares the T1 branch and clears
            // the E1 column.
            if (trunkType == eTrunkType.T1 || trunkType == eTrunkType.Disabled) // Disabled is assigned a default T1 value
            {
                if (trunkId != T1_TrunkId)
                {
                    isPolicyChanged = true;
                }

                // Both the type and ID are written even when nothing changed; only the
                // notification depends on isPolicyChanged.
                _gatewayDeviceData.DigitalTrunkType = (int)trunkType;
                _gatewayDeviceData.T1_TrunkID = trunkId;
                _gatewayDeviceData.SetE1_TrunkIDNull();
            }
            else if (trunkType == eTrunkType.E1)
            {
                if (trunkId != E1_TrunkId)
                {
                    isPolicyChanged = true;
                }

                _gatewayDeviceData.DigitalTrunkType = (int)trunkType;
                _gatewayDeviceData.E1_TrunkID = trunkId;
                _gatewayDeviceData.SetT1_TrunkIDNull();
            }
            else
            {
                // Thrown before any row is written, so the row is unchanged for other trunk types.
                throw new BadLogicException("Attempted to set iG330 to invalid trunk type, must be T1 or E1.");
            }

            if (isPolicyChanged)
            {
                OnDeviceDigitalTrunkUpdate(trunkType, trunkId);
            }
        }

        /// <summary>
        /// Returns true if one of the digital trunk policies is set on this device.
        /// </summary>
        /// <returns></returns>
        public bool IsDigitalTrunkEnabled()
        {
            return IsDigitalTrunkEnabled(DigitalTrunkType);
        }

        /// <summary>
        /// Returns if the device is generating a ringback tone.
        /// </summary>
        /// <returns></returns>
        public bool IsGeneratingRingbackTone()
        {
            // Non-short-circuit & is used on bools; each operand is read, and all three must be
            // true: tones on, T1 or E1 set, and iCMS mode.
            return (GenerateTrunkTones & (this.IsDigitalTrunkEnabled()) &
                    this.ConfigurationMode == eiG330ConfigMode.iCMS);
        }

        #endregion

        #region IDeviceRedundancy
        public DeviceRedundancy Redundancy
        {
            get { return _deviceRedundancy; }
            set { _deviceRedundancy = value; }
        }

        public byte[] RedundancyRowVersion
        {
            get 
            {
                if (this.Redundancy == null)
                {
                    // A shared placeholder is returned instead of null so callers can always pass
                    // a row version.
                    return NullRowVersion;
                }
                return _deviceRedundancy.RowVersion;
            }
        }

        public bool HasBackupDevice
        {
            get
            {
                // Primary and backup are told apart by which ID in the redundancy row matches this
                // device.
                return _deviceRedundancy != null &&
                       _deviceRedundancy.PrimaryDeviceId == this.Id;
            }
        }

        public bool IsBackupDevice
        {
            get
            {
                return _deviceRedundancy != null &&
                       _deviceRedundancy.BackupDeviceId == this.Id;
            }
        }
        #endregion

        #region Dmvs
        /// <summary>
        /// Whether or not the gateway's authentication is enabled.
        /// </summary>
        public bool EnableDMVS
        {
            get
            {
                return _gatewayDeviceData.EnableDMVS;
            }
            set
            {
                if (EnableDMVS != value)
                {
                    _gatewayDeviceData.EnableDMVS = value;
                    OnDeviceUpdate("SIP_ENABLED", (string)(OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Authentication name for gateway.
        /// </summary>
        public string AuthenticationName
        {
            get
            {
                return _gatewayDeviceData.AuthenticationName;
            }
        }

        /// <summary>
        /// Authentication password for gateway.
        /// </summary>
        [DataColumn(typeof(DeviceDataSet.GatewayDeviceDataTable), "AuthenticationPasswordColumn")]
        public string AuthenticationPassword
        {
            get
            {
                if (_gatewayDeviceData.IsAuthenticationPasswordNull())
                {
                    return string.Empty;
                }

                // A password with no stamp cannot be decrypted, because the stamp is the IV; a
                // stored ciphertext without one is treated as corrupt.
                if (_gatewayDeviceData.IsAuthenticationPasswordSecurityStampNull())
                {
                    // There is no initialization vector so we can't decrypt the data.
                    throw new BadLogicException("AuthenticationPasswordSecurityStamp is NULL");
                }
                else
                {
                    // The key material comes from the table name and the IV from the per-row
                    // stamp, so the same password encrypts differently on each row.
                    return Velrarix.CMS.BusinessProcess.EncryptionHelper.DecryptAES256(
                                    _gatewayDeviceData.AuthenticationPassword,
                                    Velrarix.CMS.BusinessProcess.EncryptionHelper.GenerateByteArrayFromString(
                                        Velrarix.CMS.BusinessProcess.EncryptionHelper.GatewayDeviceDataTableName),
                                    _gatewayDeviceData.AuthenticationPasswordSecurityStamp);
                }
            }
            set
            {
                // The comparison decrypts the current value first, so a row with a password but no
                // stamp makes this setter throw as well.
                if (AuthenticationPassword != value)
                {
                    string password = value;
                    // Blank or whitespace passwords clear both columns so the pair never holds a
                    // password without its IV or the reverse.
                    if (string.IsNullOrWhiteSpace(password))
                    {
                        _gatewayDeviceData.SetAuthenticationPasswordNull();
                        _gatewayDeviceData.SetAuthenticationPasswordSecurityStampNull();
                        password = string.Empty;
                    }
                    else
                    {
                        // An existing stamp is reused, so the IV stays the same across password
                        // changes on this row.
                        if (_gatewayDeviceData.IsAuthenticationPasswordSecurityStampNull())
                        {
                            //default the security stamp if it doesn't have one.
                            _gatewayDeviceData.AuthenticationPasswordSecurityStamp = Velrarix.CMS.BusinessProcess.EncryptionHelper.CreateInitializationVector();
                        }

                        _gatewayDeviceData.AuthenticationPassword = Velrarix.CMS.BusinessProcess.EncryptionHelper.EncryptAES256(
                            password,
                            Velrarix.CMS.BusinessProcess.EncryptionHelper.GenerateByteArrayFromString(
                                Velrarix.CMS.BusinessProcess.EncryptionHelper.GatewayDeviceDataTableName),
                            _gatewayDeviceData.AuthenticationPasswordSecurityStamp);
                    }

                    // The device receives the plaintext, or empty when cleared, never the stored
                    // ciphertext.
                    OnDeviceUpdate("ICS_AUTH_PASSWORD", password);
                }
            }
        }
        #endregion

        #region IDeviceDigitalTrunkPolicyUpdater Members

        /// <summary>
        /// Notification for when the device is updated.
        /// </summary>
        event EventHandler<DeviceDigitalTrunkPolicyLinkArgs> IDeviceDigitalTrunkPolicyUpdater.DeviceDigitalTrunkUpdate
        {
            add
            {
                // The explicit interface event forwards to the private event, so subscribers can
                // attach only through IDeviceDigitalTrunkPolicyUpdater.
                DeviceDigitalTrunkUpdate += value;
            }
            remove
            {
                DeviceDigitalTrunkUpdate -= value;
            }
        }
        #endregion

        #region IDeviceDigitalTrunkPolicyUpdater Methods and Events

        /// <summary>
        /// Local event that registered delegates can listen for.
        /// </summary>
        private event EventHandler<DeviceDigitalTrunkPolicyLinkArgs> DeviceDigitalTrunkUpdate;

        /// <summary>
        /// Notify any listeners that the device digital trunk policy has been updated.
        /// </summary>
        private void OnDeviceDigitalTrunkUpdate(eTrunkType trunkType, int trunkPolicyId)
        {
            // Checked for null because raising an event with no subscribers would throw
            // NullReferenceException.
            if (DeviceDigitalTrunkUpdate != null)
            {
                DeviceDigitalTrunkPolicyLinkArgs eventArg = new DeviceDigitalTrunkPolicyLinkArgs(Id, trunkType, trunkPolicyId);
                DeviceDigitalTrunkUpdate(this, eventArg);
            }
        }
        #endregion

        /// <summary>
        /// Get the telephone location tag for the device.
        /// </summary>
        /// <returns></returns>
        protected override string GetCommsTagForLocation()
        {
            return "UNIT_LOCATION";
        }

        #region Static functions
        /// <summary>
        /// Enumerate the trunk types that enabled digital trunks support.
        /// </summary>
        /// <param name="trunkType"></param>
        /// <returns></returns>
        public static bool IsDigitalTrunkEnabled(eTrunkType trunkType)
        {
            // Only E1 and T1 count as enabled; Disabled and any other value return false.
            if (trunkType == eTrunkType.E1 ||
                trunkType == eTrunkType.T1)
            {
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Returns true if the peer gateway row is null, otherwise false.
        /// </summary>
        /// <returns></returns>
        public bool IsPeerGatewayNull()
        {
            return _peerGatewayData == null;
        }

        /// <summary>
        /// Passing null detaches the peer, after which the peer getters report "not configured".
        /// </summary>
        internal void SetPeerGatewayRow(DeviceDataSet.PeerGatewayRow row)
        {
            _peerGatewayData = row;
        }
    }

    /// <summary>
    /// This class handles the operations on the GatewayDevice section of IG330 devices.
    /// </summary>
    public abstract class IG330DeviceChannel
    {
        /// <summary>
        /// Valid channel numbers run from 1 to 30 inclusive. These are public static, not const, so
        /// any caller can change them.
        /// </summary>
        public static int kMinChannelNumber = 1;
        public static int kMaxChannelNumber = 30;

        protected IG330DeviceChannel()
        {
        }

        // should be implemented by subclass
        public abstract int ChannelNumber { get; }
    }
}
