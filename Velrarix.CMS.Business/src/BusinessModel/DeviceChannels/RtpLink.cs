using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// An RTP (WAN) link from an IG330 channel: to another gateway (RtpLink_GatewayToGateway) or
    /// to an RTP connection address (RtpLink_RtpConnectionAddress). Both wrap a WANLink row whose
    /// link type says which they are. A voice service or media policy id of -1 means none.
    /// </summary>
    public abstract class RtpLink
    {
        /// <summary>
        /// The signalling mode the channels of a link use with the Velrarix RTCP extensions, and
        /// the plain mode without them.
        /// </summary>
        public const string kSB_RTCP = "SB_RTCP";
        public const string kRTCP = "RTCP";

        protected const string kTagPort = "WAN_STREAM_PORT_";
        protected const string kTagExternalMode = "WAN_STREAM_EXTERNAL_MODE_";
        protected const string kTagSignallingMode = "WAN_STREAM_SIGNALLING_MODE_";

        protected readonly DeviceDataSet.WANLinkRow _row;

        public event EventHandler<RtpLinkUpdateEventArgs> RtpLinkUpdate_evt;
        public event EventHandler<RtpLinkMediaUpdateEventArgs> RtpLinkMediaUpdate_evt;
        public event EventHandler<RtpLinkDestinationGatewayUpdateEventArgs> RtpLinkDestinationGatewayUpdate_evt;
        public event EventHandler<LinkNetworkServiceAddressUpdateEventArgs> RtpLinkNetworkServiceAddressUpdate_evt;

        protected RtpLink(DeviceDataSet.WANLinkRow row)
        {
            _row = row;
        }

        /// <summary>
        /// The link model for the row's link type.
        /// </summary>
        internal static RtpLink CreateObject(DeviceDataSet.WANLinkRow row)
        {
            switch ((WanLinkType)row.LinkType)
            {
                case WanLinkType.iSeriesGateway:
                    return new RtpLink_GatewayToGateway(row);
                case WanLinkType.ThirdParty:
                    return new RtpLink_RtpConnectionAddress(row);
                default:
                    throw new BadLogicException(string.Format("WAN link type {0} is not an RTP link", (WanLinkType)row.LinkType));
            }
        }

        /// <summary>
        /// Turns the link into one of the other type, keeping its row (id, voice service, port,
        /// ring group, media policy); the ends that belong only to the old type are cleared.
        /// </summary>
        internal static RtpLink ReuseLinkDataForNewLinkType(RtpLink link, WanLinkType newLinkType)
        {
            DeviceDataSet.WANLinkRow row = link._row;
            row.LinkType = (int)newLinkType;
            if (newLinkType == WanLinkType.iSeriesGateway)
            {
                row.SetRTPConnectionAddressIDNull();
            }
            else
            {
                row.SetGatewayBDeviceIDNull();
            }
            return CreateObject(row);
        }

        public int Id
        {
            get { return _row.ID; }
        }

        public byte[] RowVersion
        {
            get { return _row.IsrvNull() ? null : _row.rv; }
        }

        public WanLinkType WanLinkType
        {
            get { return (WanLinkType)_row.LinkType; }
        }

        /// <summary>
        /// The IG330 the link starts from.
        /// </summary>
        public int GatewayAId
        {
            get { return _row.IsGatewayADeviceIDNull() ? -1 : _row.GatewayADeviceID; }
            internal set { _row.GatewayADeviceID = value; }
        }

        public int VoiceServiceId
        {
            get { return _row.IsVoiceServiceIDNull() ? -1 : _row.VoiceServiceID; }
            internal set
            {
                if (value == -1)
                {
                    _row.SetVoiceServiceIDNull();
                }
                else
                {
                    _row.VoiceServiceID = value;
                }
            }
        }

        public int Port
        {
            get { return _row.WANPortAddress; }
            internal set
            {
                if (_row.RowState == System.Data.DataRowState.Detached || Port != value)
                {
                    _row.WANPortAddress = value;
                    OnRtpLinkUpdate(kTagPort, value.ToString());
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.WANLinkDataTable), "RingGroupColumn")]
        public RingGroup RingGroup
        {
            get { return (RingGroup)_row.RingGroup; }
            internal set
            {
                if (RingGroup != value)
                {
                    _row.RingGroup = (int)value;
                    OnRtpLinkUpdate(kTagExternalMode, (TrueFalseBool)(value == RingGroup.External));
                }
            }
        }

        /// <summary>
        /// The media (RTP gateway) policy of the link's channels; a change rebuilds them.
        /// </summary>
        public int MediaRtpGatewayId
        {
            get { return _row.IsMediaRTPGatewayIDNull() ? -1 : _row.MediaRTPGatewayID; }
            internal set
            {
                if (MediaRtpGatewayId != value)
                {
                    if (value == -1)
                    {
                        _row.SetMediaRTPGatewayIDNull();
                    }
                    else
                    {
                        _row.MediaRTPGatewayID = value;
                        RtpLinkMediaUpdate_evt?.Invoke(this, new RtpLinkMediaUpdateEventArgs(Id, value));
                    }
                }
            }
        }

        /// <summary>
        /// Whether the link's channels use the Velrarix RTCP extensions (see kSB_RTCP).
        /// </summary>
        public bool VelrarixRtcp
        {
            get { return !_row.IsEnableRTCPNull() && _row.EnableRTCP; }
            internal set
            {
                if (_row.IsEnableRTCPNull() || VelrarixRtcp != value)
                {
                    _row.EnableRTCP = value;
                    OnRtpLinkUpdate(kTagSignallingMode, GetVelrarixRtcp_CommsValue());
                }
            }
        }

        public string GetVelrarixRtcp_CommsValue()
        {
            return VelrarixRtcp ? kSB_RTCP : kRTCP;
        }

        protected void OnRtpLinkUpdate(string tag, string value)
        {
            RtpLinkUpdate_evt?.Invoke(this, new RtpLinkUpdateEventArgs(Id, tag, value));
        }

        protected void OnRtpLinkDestinationGatewayUpdate(int deviceId, int destinationGatewayId)
        {
            RtpLinkDestinationGatewayUpdate_evt?.Invoke(this, new RtpLinkDestinationGatewayUpdateEventArgs(deviceId, Id, destinationGatewayId));
        }

        protected void OnRtpLinkNetworkServiceAddressUpdate(int addressId)
        {
            RtpLinkNetworkServiceAddressUpdate_evt?.Invoke(this, new LinkNetworkServiceAddressUpdateEventArgs(GatewayAId, Id, DeviceNetworkServiceType.RTPConnection, addressId));
        }
    }

    /// <summary>
    /// An RTP link between the channels of two IG330 gateways (A and B).
    /// </summary>
    public class RtpLink_GatewayToGateway : RtpLink
    {
        internal RtpLink_GatewayToGateway(DeviceDataSet.WANLinkRow row)
            : base(row)
        {
        }

        /// <summary>
        /// The gateway at the far end. A change tells gateway A the address of its new
        /// destination.
        /// </summary>
        public int GatewayBId
        {
            get { return _row.IsGatewayBDeviceIDNull() ? -1 : _row.GatewayBDeviceID; }
            internal set
            {
                if (GatewayBId != value)
                {
                    _row.GatewayBDeviceID = value;
                    OnRtpLinkDestinationGatewayUpdate(GatewayAId, value);
                }
            }
        }

        /// <summary>
        /// The gateway at the other end of the link from the given one.
        /// </summary>
        public int GetOtherGatewayId(int gatewayId)
        {
            return gatewayId == GatewayAId ? GatewayBId : GatewayAId;
        }
    }

    /// <summary>
    /// An RTP link from an IG330 channel to an RTP connection address (a third party endpoint).
    /// </summary>
    public class RtpLink_RtpConnectionAddress : RtpLink
    {
        internal RtpLink_RtpConnectionAddress(DeviceDataSet.WANLinkRow row)
            : base(row)
        {
        }

        /// <summary>
        /// The RTP connection address (network service address) the link streams to.
        /// </summary>
        public int AddressId
        {
            get { return _row.IsRTPConnectionAddressIDNull() ? -1 : _row.RTPConnectionAddressID; }
            internal set
            {
                if (AddressId != value)
                {
                    _row.RTPConnectionAddressID = value;
                    OnRtpLinkNetworkServiceAddressUpdate(value);
                }
            }
        }
    }
}
