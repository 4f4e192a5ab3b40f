using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Comms;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Wraps one WAN channel row of a gateway device. Edits write straight into the typed DataSet
    /// row and are pushed to the device through the WanChannelUpdate and SendAllChannelSettings
    /// events.
    /// </summary>
    public class WanDeviceChannel : IPDeviceChannel
    {
        /// <summary>
        /// Initialises a new instance of the <b>WanDeviceChannel</b> class. It is also associated with 
        /// the specified <see cref="Device"/>.
        /// </summary>
        /// <param name="device">A reference to the associated <b>Device</b>.</param>
        /// <param name="wanChannelData">A reference to the associated wan channel data.</param>
        public WanDeviceChannel(Device device, DeviceDataSet.WANChannelRow wanChannelData)
            : base(device)
        {
            _wanChannelData = wanChannelData;
        }
        #region Public Properties

        /// <summary>
        /// Gets the id of the device to which this object is associated.
        /// </summary>
        /// <value>
        /// The <see cref="System.Int32">id</see> of the device to which this object is associated.
        /// </value>
        public int DeviceId
        {
            get
            {
                return _wanChannelData.GatewayDeviceID;
            }
        }

        /// <summary>
        /// Gets the wan channel number of the WAN Channel. This value is unique for every connection of a specific device in
        /// the range one to number of wan channels on the specific device.
        /// </summary>
        /// <value>
        /// The <see cref="System.Int32">wan channel number</see> of the WAN Channel.
        /// </value>
        public int WanChannelNumber
        {
            get
            {
                return _wanChannelData.WanChannelNumber;
            }
        }

        /// <summary>
        /// Gets or sets the lan channel number of the WAN Channel. This value is unique for every connection of a specific
        /// device in the range one to four on the specific device.
        /// </summary>
        /// <value>
        /// The <see cref="System.Int32">lan channel number</see> of the WAN Channel.
        /// </value>
        /// <exception cref="System.ArgumentException">
        ///     Thrown if attempt to change the value to an invalid channel number - e.g value less than or equal to 0
        /// </exception>
        public int LanChannelNumber
        {
            get
            {
                return _wanChannelData.LanChannelNumber;
            }
            set
            {
                // -1 is the only non-positive value accepted, and it means the channel is
                // disconnected. Zero and other negative numbers are rejected.
                if ((value != -1) && (value <= 0))
                {
                    throw new ArgumentException("Channel number must be 1 or greater.");
                }

                // An unchanged value returns without touching the row or sending anything, so
                // setting the same number twice sends nothing to the device.
                if (_wanChannelData.LanChannelNumber != value)
                {
                    // The device is told about the clear while the row still holds the old LAN
                    // channel number, because the call reads this.LanChannelNumber before the row
                    // is overwritten below.
                    if (value == -1 && base.m_device is I_iSeriesGatewayCapable)
                    {
                        ((base.m_device as I_iSeriesGatewayCapable)).SetSbRTPTxOnClearedConnection(this.LanChannelNumber, this.WanChannelNumber);
                    }

                    // The row must be updated before SendChannelDetails runs, because that method
                    // reads the new LanChannelNumber from the row to decide what to send.
                    _wanChannelData.LanChannelNumber = value;
                    SendChannelDetails();
                }
            }
        }

        /// <summary>
        /// Gets the WAN Link associated with the "WAN" connection of the WAN Channel. If a WAN Link has not been assigned
        /// to the WAN Channel then the associated object reference is null.
        /// </summary>
        /// <value>The <see cref="BusinessModel.DeviceWanLink">wan link</see> object reference.</value>
        public DeviceWanLink WanLink
        {
            get
            {
                // Non Existent Connection (No association with the database) so will have a null return value below
                if (_deviceWanLink == null)
                {
                    OnWanLinkAccess();
                }

                return _deviceWanLink;
            }
        }

        /// <summary>
        /// Gets or sets the WAN link id of this device channels the id of the device wan link associated with 
        /// <b>this</b>.
        /// </summary>
        /// <value>
        /// An <see cref="System.Int32">id</see> value.
        /// </value>
        internal int? WanLinkId
        {
            get
            {
                if (_wanChannelData.IsWANLinkIDNull())
                {
                    return null;
                }

                return _wanChannelData.WANLinkID;
            }
            set
            {
                if (value == null)
                {
                    // Setting LanChannelNumber to -1 first sends WAN_MODE OFF while the old link
                    // is still attached. ClearWanLink then reads the link through WanLink before
                    // it nulls the id.
                    LanChannelNumber = -1;
                    ClearWanLink();
                    OnClearedWanLink();
                }
                else
                {
                    _wanChannelData.WANLinkID = (int)value;
                    // This drops the cached link so the next WanLink access fetches the link for
                    // the new id.
                    _deviceWanLink = null;
                }
            }
        }

        /// <summary>
        /// Gets the source group of the channel. For example, PSTN channels 1 & 2 are group 0, channels 
        /// 3 & 4 are group 1...
        /// </summary>
        /// <value>The <see cref="System.Int32">source group</see> of the PSTN channel.</value>
        public int SourceGroup
        {
            get
            {
                // Integer division pairs the channels: channels 1 and 2 give 0, channels 3 and 4
                // give 1. A channel number of 0 would also give 0, because C# division truncates
                // toward zero.
                return (this.WanChannelNumber - 1) / 2;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a value indicating whether this object or any associated connection or wan link has been modified.
        /// </summary>
        /// <value>true if the IsModified; otherwise, false.</value>
        public bool IsModified
        {
            get
            {
                // Reading WanLink here can raise AccessWanLink and load the link as a side effect.
                return _wanChannelData.RowState != System.Data.DataRowState.Unchanged ||
                       ((WanLink != null) && WanLink.IsModified);
            }
        }

        /// <summary>
        /// Resends the message over device comms to send the channel state.
        /// </summary>
        public void ResendState()
        {
            // A disconnected channel (-1) is not resent.
            if (_wanChannelData.LanChannelNumber != -1)
            {
                this.SendChannelDetails();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the <see cref="WanDeviceChannel.AccessWanLink"/> event which asks listeners
        /// to supply the wan link associated with the WAN Channel.
        /// </summary>
        protected void OnWanLinkAccess()
        {
            // With no subscriber or a null link id, the cache stays null.
            if (AccessWanLink != null && !_wanChannelData.IsWANLinkIDNull())
            {
                WanLinkEventArgs e = new WanLinkEventArgs(_wanChannelData.WANLinkID, m_device.Type);
                AccessWanLink(this, e);
                _deviceWanLink = e.DeviceWanLink;
            }
        }

        /// <summary>
        /// Raises the <see cref="WanDeviceChannel.WanChannelUpdate"/> event.
        /// </summary>
        /// <param name="tag">The command.</param>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// An event is raised by the WAN Channel notifying the IPGateway object interested and that
        /// an update to the WAN Channel has occured. The tag will be the same as the replacement string and
        /// so will the SourceGroup as the the tag relates to channel wan channel number rather than the group.
        /// </remarks>
        protected void OnWanChannelUpdate(string tag, string value)
        {
            if (WanChannelUpdate != null)
            {
                // The tag is a format string. For example, "WAN_MODE{0}" on WAN channel 3 becomes
                // "WAN_MODE3". Tags without {0} pass through unchanged.
                tag = string.Format(tag, WanChannelNumber);
                GatewayUpdateEventArgs e = new GatewayUpdateEventArgs(tag, value);

                WanChannelUpdate(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="WanDeviceChannel.ClearedWanLinkUpdate"/> event.
        /// </summary>
        private void OnClearedWanLink()
        {
            if (ClearedWanLinkUpdate != null)
            {
                // The sender is the device, not this channel, and the event args are null.
                ClearedWanLinkUpdate(m_device, null);
            }
        }

        /// <summary>
        /// Raises the <see cref="WanDeviceChannel.SendAllChannelSettings"/> event.
        /// </summary>
        /// <remarks>This event is used to resend settings for all PSTN channels on the gateway.
        /// Used to ensure correct configuration when composite channel mode is enabled.</remarks>
        private void OnSendAllChannelSettings()
        {
            if (SendAllChannelSettings != null)
            {
                // The sender is the device and the event args are null, the same as for
                // ClearedWanLinkUpdate.
                SendAllChannelSettings(m_device, null);
            }
        }

        /// <summary>
        /// Sends the channel details over the device comms.
        /// </summary>
        internal void SendChannelDetails()
        {
            // This assumes m_device implements I_iSeriesGatewayCapable. If it does not, the cast
            // gives null and the next line throws.
            I_iSeriesGatewayCapable device = m_device as I_iSeriesGatewayCapable;
            GatewayMode mode = device.GatewayMode;

            if (_wanChannelData.LanChannelNumber == -1)
            {
                OnWanChannelUpdate("WAN_MODE{0}", "OFF");

                // IG124 sends its gateway mode for the profile and then resends every channel,
                // instead of sending a per-channel value.
                if (m_device is IG124)
                {
                    OnWanChannelUpdate("IPGW_MODE", CommsValueAttribute.GetString(device.GetGatewayModeForProfile()));
                    OnSendAllChannelSettings();    
                    return;
                }
                
                int theOtherChannelNumber = GetTheOtherWanChannelNumber(this.WanChannelNumber);

                // Indexing assumes WanChannels is ordered by channel number starting at 1, so
                // channel n is at index n-1. If the paired channel is still connected, no channel
                // value is sent.
                if (device.WanChannels[theOtherChannelNumber - 1].LanChannelNumber != -1) return;
                SendWanChannelValue(mode);
            }
            else if (mode != GatewayMode.Off)
            {
                if (m_device is IG124)
                {
                    OnWanChannelUpdate("IPGW_MODE", CommsValueAttribute.GetString(device.GetGatewayModeForProfile()));
                    OnSendAllChannelSettings();
                }
                else
                {
                    SendWanChannelValue(mode);
                }

                OnWanChannelUpdate("WAN_MODE{0}", "ON");
            }
        }

        /// <summary>
        /// Sends the wan channel value over device comms.
        /// </summary>
        /// <param name="mode">The mode.</param>
        private void SendWanChannelValue(GatewayMode mode)
        {
            string LanChannelStringValue = GetLanChannelStringValue();

            switch (mode)
            {
                case GatewayMode.Master:
                case GatewayMode.NXPMaster:
                    {
                        // In master modes a disconnected channel sends no FIRST_WAN_CHANNEL value.
                        if (LanChannelStringValue == "OFF") return;
                        OnWanChannelUpdate("FIRST_WAN_CHANNEL", LanChannelStringValue);
                    }
                    break;
                case GatewayMode.Slave:
                case GatewayMode.SingleSlave:
                    {
                        int wanChannel = this.WanChannelNumber;

                        // In slave modes, channels 1 and 2 feed FIRST_WAN_CHANNEL and channels 3
                        // and 4 feed SECOND_WAN_CHANNEL. Any other channel number sends nothing.
                        if (wanChannel == 1 || wanChannel == 2)
                        {
                            OnWanChannelUpdate("FIRST_WAN_CHANNEL", LanChannelStringValue);
                        }
                        else if (wanChannel == 3 || wanChannel == 4)
                        {
                            OnWanChannelUpdate("SECOND_WAN_CHANNEL", LanChannelStringValue);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the lan channel string value.
        /// </summary>
        /// <returns></returns>
        private string GetLanChannelStringValue()
        {
            // A LAN number outside 1 to 4 and not -1 yields an empty string, which is still sent
            // in slave modes.
            string stringValue = string.Empty;
            switch (this.LanChannelNumber)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    stringValue = this.LanChannelNumber.ToString();
                    break;
                case -1:
                    stringValue = "OFF";
                    break;
                default:
                    break;
            }

            return stringValue;
        }

        /// <summary>
        /// Clears the wan link and the WAN Link's gateway devices if the link type is not of type iSeriesReceiver or
        /// if the gateway B device is null or the gateway B device isn't a igateway device.
        /// </summary>
        private void ClearWanLink()
        {
            // The link must be fetched before the id is nulled. Once the id is null,
            // OnWanLinkAccess can no longer load it.
            DeviceWanLink wanLink = WanLink;
            if (wanLink != null)
            {
                _wanChannelData.SetWANLinkIDNull();
                _deviceWanLink = null;
                if (wanLink.LinkType != WanLinkType.iSeriesReceiver)
                {
                    Device gatewayDeviceB = wanLink.GatewayDeviceB;
                    // This finds the far-end device: it takes B unless B is missing or is this
                    // device, and then it takes A.
                    if (gatewayDeviceB == null || (gatewayDeviceB != null && gatewayDeviceB.Equals(m_device)))
                    {
                        gatewayDeviceB = wanLink.GatewayDeviceA;
                    }

                    // The link's gateway ends are detached only when the far end is
                    // gateway-capable. iSeriesReceiver links always keep their devices.
                    if (gatewayDeviceB is IGatewayCapable)
                    {
                        wanLink.GatewayDeviceA = null;
                        wanLink.GatewayDeviceB = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the wan channel number of the other wan channel on the device. WAN Channels are 
        /// paired to form a complete send/return path (so a total of 4 balanced pairs).
        /// </summary>
        /// <param name="wanChannelNumber">The wan channel number to get the pairing wan channel's number.</param>
        /// <returns></returns>
        private int GetTheOtherWanChannelNumber(int wanChannelNumber)
        {
            switch (wanChannelNumber) //Get the other wan channel.
            {
                case 1:
                    return 2;
                case 2:
                    return 1;
                case 3:
                    return 4;
                case 4:
                    return 3;
                default: //This should NEVER happen.
                    return -1;
            }
        }
        
        #endregion

        #region Internal Methods

        /// <summary>
        /// Swaps the connection. Note: This does not change the associated WAN Link nor the id of that WAN Link.
        /// </summary>
        /// <param name="firstConnection">The first connection.</param>
        /// <param name="secondConnection">The second connection.</param>
        /// <exception cref="Velrarix.CMS.Common.Exceptions.BadLogicException">BadLogicException
        /// thrown if <paramref name="firstConnection"/> and <paramref name="secondConnection"/> are of
        /// different device types.
        /// </exception>
        internal static void SwapConnections(WanDeviceChannel firstConnection, WanDeviceChannel secondConnection)
        {
            // Only the device ids are compared. Two channels on the same device always have the
            // same device type.
            if (firstConnection.DeviceId != secondConnection.DeviceId)
            {
                throw new BadLogicException("WAN channels must be on the same device to swap their connections.");
            }

            //Get all of the swap data. First now so that it isn't corrupted as it is queried.

            int firstConnectionLanChannelNumber, secondConnectionLanChannelNumber;
            int? firstConnectionWanLinkId, secondConnectionWanLinkId;

            // Both snapshots are taken before either write, because SetSwapData changes
            // LanChannelNumber and sends to the device.
            firstConnection.GetSwapData(out firstConnectionLanChannelNumber, out firstConnectionWanLinkId);
            secondConnection.GetSwapData(out secondConnectionLanChannelNumber, out secondConnectionWanLinkId);

            firstConnection.SetSwapData(secondConnectionLanChannelNumber, secondConnectionWanLinkId);
            secondConnection.SetSwapData(firstConnectionLanChannelNumber, firstConnectionWanLinkId);
        }

        /// <summary>
        /// Gets all of the data on this WAN Channel needed to swap the connection.
        /// </summary>
        /// <param name="lanChannelNumber">The lan channel number.</param>
        /// <param name="wanLinkId">The wan link id.</param>
        private void GetSwapData(out int lanChannelNumber, out int? wanLinkId)
        {
            lanChannelNumber = this.LanChannelNumber;
            wanLinkId = this.WanLinkId;
        }

        /// <summary>
        /// Sets the data for swapping the channel connection from a pre-existing data set.
        /// </summary>
        /// <param name="newLanChannelNumber">The new lan channel number.</param>
        /// <param name="newWanLinkId">The new wan link id.</param>
        private void SetSwapData(int newLanChannelNumber, int? newWanLinkId)
        {
            // This goes through the LanChannelNumber setter, so validation, the device
            // notification and the send all still happen. The link id is then written to the row
            // directly, so no link clearing or ClearedWanLinkUpdate is triggered.
            LanChannelNumber = newLanChannelNumber;

            if (newWanLinkId != null)
            {
                _wanChannelData.WANLinkID = (int) newWanLinkId;
            }
            else
            {
                _wanChannelData.SetWANLinkIDNull();
            }

            _deviceWanLink = null;
        }
        #endregion

        #region Events

        /// <summary>
        /// Static string to indicate that the wan link doesn't exist.
        /// </summary>
        public static string WanLinkDoesntExist { get { return Resources.WanLinkDoesntExist; } }

        /// <summary>
        /// An event which notifies listeners when the wan link information is accessed.
        /// The wan link's information might not have loaded into memory.
        /// </summary>
        internal event EventHandler<WanLinkEventArgs> AccessWanLink;

        /// <summary>
        /// An event which notifies listeners when any device channel details changes.
        /// </summary>
        public event EventHandler<GatewayUpdateEventArgs> WanChannelUpdate;

        /// <summary>
        /// An event which notifies listeners when the wan channel's connection has been 
        /// cleared.
        /// </summary>
        public event EventHandler<EventArgs> ClearedWanLinkUpdate;
        #endregion

        #region Events / Delegates

        /// <summary>
        /// An event which notifies listeners when changes to their own settings should trigger the sending of all settings for 
        /// all PSTN channels on the gateway. Needed for configuring CC mode.
        /// </summary>
        public event EventHandler<EventArgs> SendAllChannelSettings;
        #endregion

        #region Variables

        /// <summary>
        /// private data strcuture component for device WAN core channels
        /// </summary>
        private DeviceDataSet.WANChannelRow _wanChannelData;

        /// <summary>
        /// private data strcuture component for device WAN Links
        /// </summary>
        private DeviceWanLink _deviceWanLink;
        #endregion
    }
}
