using static Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{

    /// <summary>
    /// A class that handles a MediaSbRtp device policy business model per our database
    /// </summary>
    public class MediaSbRtp : IMediaPolicyUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// The minimum value for lost packets for the MediaSbRTP property.
        /// </summary>
        public const int kMinLostPacketTolerance = 0;

        /// <summary>
        /// The maximum value for lost packets for the MediaSbRTP property.
        /// </summary>
        public const int kMaxLostPacketTolerance = 100;

        /// <summary>
        /// The minimum value for sample slip percentage.
        /// </summary>
        public const int kMinSampleSlipTolerance = 0;

        /// <summary>
        /// The maximum value for sample slip percentage.
        /// </summary>
        public const int kMaxSampleSlipTolerance = 100;

        /// <summary>
        /// A message displayed when the lost packet tolerance value is not valid.
        /// </summary>
        public static string InvalidLostPacketToleranceMessage
        {
            // The minimum and maximum bounds are passed as format arguments, so the message always
            // reports the same range the setter checks against.
            get { return string.Format(Resources.BadLostPacketTolerance, kMinLostPacketTolerance, kMaxLostPacketTolerance); }
        }

        /// <summary>
        /// A message displayed when the sample slip tolerance value is not valid.
        /// </summary>
        public static string InvalidSampleSlipToleranceMessage
        {
            // Built from the same constants the SampleSlipTolerance setter checks, so the text and
            // the check cannot drift apart.
            get { return string.Format(Resources.BadSampleSlipTolerance, kMinSampleSlipTolerance, kMaxSampleSlipTolerance); }
        }

        /// <summary>
        /// A message displayed when the SbRtpPacketSize is invalid.
        /// </summary>
        public static string InvalidSbRtpPacketSize
        {
            // There are no format arguments here, so the allowed sizes live only in the resource
            // text and in the check inside the PacketSize setter.
            get { return string.Format(Resources.BadSbRtpPacketSize); }
        }

        #region Private Members

        /// <summary>
        /// The DataRow for the MediaSbRtp policy.
        /// </summary>
        private MediaSbRTPRow _row;

        /// <summary>
        /// The media policy updater.
        /// </summary>
        private MediaPolicyUpdater _updater;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaSbRtp"/> class.
        /// </summary>
        /// <param name="row">The data row.</param>
        public MediaSbRtp(MediaSbRTPRow row)
        {
            _row = row;
            // The updater captures the Id once, from the row just assigned, so _row must be set
            // before this line; every notification this instance raises carries that Id.
            _updater = new MediaPolicyUpdater(MediaPolicyType.SbRtp, this.Id);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Id of the policy.
        /// </summary>
        public int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Gets or sets the Name of the policy.
        /// </summary>
        [DataColumn(typeof(MediaRTPGatewayDataTable), nameof(MediaRTPGatewayDataTable.NameColumn))]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                // The write is skipped when the value is unchanged; unlike the other setters, a
                // name change raises no device notification.
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// Gets the RowVersion of the policy.
        /// </summary>
        public string RowVersion
        {
            // The row version is exposed as a string so callers can compare it to detect
            // concurrent edits.
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        /// <summary>
        /// Gets or sets the RTP payload code.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.RTPPayloadCodeColumn))]
        public int RtpPayloadCode
        {
            get { return _row.RTPPayloadCode; }
            internal set
            {
                // Each setter returns early on an equal value, so rewriting the same setting never
                // floods devices with notifications.
                if (this.RtpPayloadCode != value)
                {
                    // The payload code must be between 0 and 127, the range of the 7-bit RTP
                    // payload type field.
                    if (value < 0 || value > 127)
                    {
                        throw new ArgumentException(Constants.InvalidRtpPayloadCodeMessage);
                    }

                    _row.RTPPayloadCode = value;
                    // The same value is pushed under three tag names, one per consuming device
                    // family, so all three must stay in step when the code is changed.
                    _updater.OnMediaPolicyUpdate("RTP_PAYLOAD_CODE", value.ToString());
                    _updater.OnMediaPolicyUpdate("UI_SBRTP_PAYLOAD_CODE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_SBRTP_PAYLOAD_CODE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DSCP value for RTP.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.SbRTPDSCPValueColumn))]
        public byte RtpDscp
        {
            get { return _row.SbRTPDSCPValue; }
            internal set
            {
                if (this.RtpDscp != value)
                {
                    // A DSCP code is 6 bits, so the valid range is 0 to 63. The value is a byte,
                    // so the lower-bound test can never be true.
                    if (value < 0 || value > 63)
                    {
                        throw new ArgumentException(Constants.InvalidDscpMessage);
                    }

                    _row.SbRTPDSCPValue = value;
                    _updater.OnMediaPolicyUpdate("DSCP_RTP_LAN_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("UI_SBRTP_DSCP_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_SBRTP_DSCP_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DSCP value for RTCP.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.SbRTCPDSCPValueColumn))]
        public byte RtcpDscp
        {
            get { return _row.SbRTCPDSCPValue; }
            internal set
            {
                if (this.RtcpDscp != value)
                {
                    if (value < 0 || value > 63)
                    {
                        throw new ArgumentException(Constants.InvalidDscpMessage);
                    }

                    _row.SbRTCPDSCPValue = value;
                    // Only a single tag is sent for RTCP, unlike the three sent for the RTP DSCP
                    // value.
                    _updater.OnMediaPolicyUpdate("UI_SBRTCP_DSCP_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating time to live.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.TTLColumn))]
        public byte TimeToLive
        {
            get { return _row.TTL; }
            internal set
            {
                if (this.TimeToLive != value)
                {
                    // A TTL of 0 is rejected; the upper bound equals the byte maximum, so only the
                    // lower bound can ever fail.
                    if (value < 1 || value > 255)
                    {
                        throw new ArgumentException(Constants.InvalidTTLMessage);
                    }

                    _row.TTL = value;
                    _updater.OnMediaPolicyUpdate("TTL_LAN_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("UI_SBRTP_TTL_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_SBRTP_TTL_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the lost packet tolerance as percentage.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.LostPacketToleranceColumn))]
        public int LostPacketTolerance
        {
            get { return _row.LostPacketTolerance; }
            internal set
            {
                if (this.LostPacketTolerance != value)
                {
                    // Both ends of the range are inclusive, so 0 and 100 are accepted.
                    if (value < kMinLostPacketTolerance || value > kMaxLostPacketTolerance)
                    {
                        throw new ArgumentException(InvalidLostPacketToleranceMessage);
                    }

                    _row.LostPacketTolerance = value;
                    _updater.OnMediaPolicyUpdate("LOST_PACKET_TOLERANCE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the sample slip tolerance.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.SampleSlipToleranceColumn))]
        public int SampleSlipTolerance
        {
            get { return _row.SampleSlipTolerance; }
            internal set
            {
                if (this.SampleSlipTolerance != value)
                {

                    // Both ends of the range are inclusive, so 0 and 100 are accepted.
                    if (value < kMinSampleSlipTolerance || value > kMaxSampleSlipTolerance)
                    {
                        throw new ArgumentException(InvalidSampleSlipToleranceMessage);
                    }

                    _row.SampleSlipTolerance = value;
                    _updater.OnMediaPolicyUpdate("SAMPLE_SLIP_TOLERANCE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether voice activity detection is on.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.VADColumn))]
        public bool VoiceActivityDetection
        {
            get { return _row.VAD; }
            internal set
            {
                if (this.VoiceActivityDetection != value)
                {
                    _row.VAD = value;
                    // The same flag goes out in two encodings: an on/off string on the media
                    // channel and a true/false string on the IG330 channel, each matching what
                    // that channel expects.
                    _updater.OnMediaPolicyUpdate("SBRTP_VAD", (string)(OnOffBool)value);
                    _updater.OnIG330MediaPolicyUpdate("SBRTP_VAD_ENABLED_", (string)(TrueFalseBool)value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the turret bandwidth to use for sb_rtp.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.TurretBandwidthColumn))]
        public SbRtpBandwidth SbRtpBandwidth
        {
            get { return (SbRtpBandwidth)_row.TurretBandwidth; }
            internal set
            {
                if (this.SbRtpBandwidth != value)
                {
                    _row.TurretBandwidth = (int)value;
                    // The enum is stored in the row as an int, but it is sent to devices in its
                    // GetString form.
                    _updater.OnMediaPolicyUpdate("UI_SBRTP_BANDWIDTH", value.GetString());
                    _updater.OnMediaPolicyUpdate("CT_SBRTP_BANDWIDTH", value.GetString());
                    _updater.OnIG330MediaPolicyUpdate("SBRTP_CODEC_", value.GetString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the version of SbRTP that should be used.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.VersionColumn))]
        public SbRTPVersion iSeriesCompatibility
        {
            get { return (SbRTPVersion)_row.Version; }
            internal set
            {
                if (this.iSeriesCompatibility != value)
                {
                    // A version change re-sends the current packet size and VAD settings even
                    // though neither one changed, so devices re-apply both under the new version.
                    _row.Version = (int)value;
                    _updater.OnMediaPolicyUpdate("SBRTP_VERSION", value.GetString());
                    _updater.OnMediaPolicyUpdate("SBRTP_PACKET_SIZE", this.PacketSize.ToString());
                    _updater.OnMediaPolicyUpdate("SBRTP_VAD", (string)(OnOffBool)this.VoiceActivityDetection);
                }
            }
        }

        /// <summary>
        /// Gets or sets the packet in ms to use for gateway sb_rtp
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.PacketSizeColumn))]
        public int PacketSize
        {
            get { return _row.PacketSize; }
            internal set
            {
                if (this.PacketSize != value)
                {

                    // Only 1, 2 or 4 are accepted; any other value throws before the row is
                    // touched.
                    if (value != 1 && value != 2 && value != 4)
                    {
                        throw new ArgumentException(MediaSbRtp.InvalidSbRtpPacketSize);
                    }

                    _row.PacketSize = value;

                    _updater.OnMediaPolicyUpdate("SBRTP_PACKET_SIZE", value.ToString());
                    // The value goes out under one media tag and two IG330 tags.
                    _updater.OnIG330MediaPolicyUpdate("SBRTP_PACKET_SIZE_MS_", value.ToString());
                    _updater.OnIG330MediaPolicyUpdate("DMVS_SBRTP_PACKET_SIZE_MS", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the sb_rtp inactivity timeout policy.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.SbRTPInactivityTimeoutColumn))]
        public SbRTPInactivityTimeout SbRTPInactivityTimeout
        {
            get { return (SbRTPInactivityTimeout)_row.SbRTPInactivityTimeout; }
            // Unlike the other setters, this one is public, and it does no range check beyond the
            // change test.
            set
            {
                if (this.SbRTPInactivityTimeout != value)
                {
                    _row.SbRTPInactivityTimeout = (int)value;
                    // The value is converted to a string once and the same text is sent on both
                    // channels.
                    string timeout = EnumHelper.ConvertToString(value);
                    _updater.OnMediaPolicyUpdate("CM_DSP_SSBRTP_INACTIVE_LIFETIME", timeout);
                    _updater.OnIG330MediaPolicyUpdate("CM_DSP_SSBRTP_INACTIVE_LIFETIME", timeout);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether RTCP Keep Alive is enabled.
        /// </summary>
        [DataColumn(typeof(MediaSbRTPDataTable), nameof(MediaSbRTPDataTable.RTCPKeepAliveColumn))]
        public bool RTCPKeepAlive
        {
            get { return _row.RTCPKeepAlive; }
            internal set
            {
                if (this.RTCPKeepAlive != value)
                {
                    _row.RTCPKeepAlive = value;
                    // The keep-alive flag is published under an RTCP-mux tag, as a true/false
                    // string.
                    _updater.OnMediaPolicyUpdate("CT_SB_RTCP_MUX", (string)(TrueFalseBool)value);
                }
            }
        }

        #endregion

        #region IMediaPolicyUpdater Members

        /// <summary>
        /// An event handler that fires when an update is triggered on the model.
        /// </summary>
        event EventHandler<MediaPolicyUpdateEventArgs> IMediaPolicyUpdater.MediaPolicyUpdate
        {
            // Subscriptions are forwarded to the updater, so handlers receive the events the
            // updater raises for this policy's Id.
            add { _updater.MediaPolicyUpdate += value; }
            remove { _updater.MediaPolicyUpdate -= value; }
        }

        #endregion
    }
}
