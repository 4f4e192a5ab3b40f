/*
 * Wraps device policy rows so that each change to a media setting is stored in the dataset row and
 * also announced as an update event carrying a device tag and a string value. MediaRtpGateway and
 * MediaRtpSip each own one MediaPolicyUpdater, built in their constructor from the policy type and
 * the row's ID. Subscribers attach through the explicit IMediaPolicyUpdater event, which forwards
 * to the updater's internal event. Every setter with an event first compares against the current
 * value, so assigning the same value raises nothing. Range checks throw before the row is written,
 * so a rejected value leaves both the row and the subscribers untouched.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;


namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Raises update events for one policy, stamping the policy type and ID given at construction
    /// onto every event it sends, so the owning wrapper only supplies the tag and the value.
    /// </summary>
    internal class MediaPolicyUpdater : IMediaPolicyUpdater
    {
        #region Data
        /// <summary>
        /// The policy type and ID are fixed when the updater is created; later changes to the row's
        /// ID are not reflected in events.
        /// </summary>
        private MediaPolicyType _type;
        private int _id;
        #endregion

        public MediaPolicyUpdater(MediaPolicyType type, int id)
        {
            _type = type;
            _id = id;
        }

        /// <summary>
        /// If no handler is attached, the update is dropped and nothing records it, so subscribers
        /// must attach before setters run to see every change.
        /// </summary>
        internal void OnMediaPolicyUpdate(string tag, string value)
        {
            if (MediaPolicyUpdate != null)
            {
                MediaPolicyUpdate(this, new MediaPolicyUpdateEventArgs(_type, _id, tag, value));
            }
        }

        /// <summary>
        /// Same as OnMediaPolicyUpdate, but the event args are flagged as IG330-specific so
        /// subscribers can send these tags only to that device variant.
        /// </summary>
        internal void OnIG330MediaPolicyUpdate(string tag, string value)
        {
            if (MediaPolicyUpdate != null)
            {
                MediaPolicyUpdate(this, new MediaPolicyUpdateEventArgs(_type, _id, tag, value, iG330Specific: true));
            }
        }


        /// <summary>
        /// The interface event forwards to the internal event, so handlers added through the
        /// interface and through the wrapper classes share one handler list.
        /// </summary>
        event EventHandler<MediaPolicyUpdateEventArgs> IMediaPolicyUpdater.MediaPolicyUpdate
        {
            add
            {
                this.MediaPolicyUpdate += value;
            }

            remove
            {
                this.MediaPolicyUpdate -= value;
            }
        }

        internal event EventHandler<MediaPolicyUpdateEventArgs> MediaPolicyUpdate;
    }

    /// <summary>
    /// This class is a wrapper around the <see cref="DevicePoliciesDataSet.MediaRTPGatewayRow">Media RTP/RTCP Gateway</see> data table record.
    /// </summary>
    public class MediaRtpGateway : IMediaPolicyUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// Audio packet sizes in milliseconds for non-G.723 codecs; only the step is read in this
        /// file, by GetAudioPacketSizeForDevice.
        /// </summary>
        public const int kAudioPacketSizeStep = 10;
        public const int kMinAudioPacketSize = 10;
        public const int kMaxAudioPacketSize = 60;

        /// <summary>
        /// G.723 packet sizes in milliseconds move in steps of 30, from 30 to 480.
        /// </summary>
        public const int kG723AudioPacketSizeStep = 30;
        public const int kMinG723AudioPacketSize = 30;
        public const int kMaxG723AudioPacketSize = 480;

        /// <summary>
        /// Bounds for the WAN recovery period; in this file they are read by
        /// InvalidWanRecoveryPeriodMessage, and the upper bound is also reused by the TimeToLive
        /// check.
        /// </summary>
        public const int kMinWanRecoveryPeriod = 0;
        public const int kMaxWanRecoveryPeriod = 255;

        public static string InvalidWanRecoveryPeriodMessage
        {
            // Fills the resource text with the bounds, so the message always matches the constants
            // above.
            get { return string.Format(Resources.BadWanRecoveryPeriod, kMinWanRecoveryPeriod, kMaxWanRecoveryPeriod); }
        }

        #region Data

        /// <summary>
        /// The row is the only store of policy state; every getter reads it directly, so edits made
        /// to the row elsewhere are seen here but raise no events.
        /// </summary>
        private DevicePoliciesDataSet.MediaRTPGatewayRow _row;
        private MediaPolicyUpdater _updater;

        #endregion

        #region Constructors

        public MediaRtpGateway(DevicePoliciesDataSet.MediaRTPGatewayRow row)
        {
            _row = row;
            // Id reads from _row, so the row must be assigned before the updater is created.
            _updater = new MediaPolicyUpdater(MediaPolicyType.RtpGateway, Id);
        }

        #endregion

        #region Properties

        public int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Gets or sets the policy name
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            // A name change only writes the row; it raises no update event.
            internal set { if (Name != value) _row.Name = value; }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }
 
        /// <summary>
        /// Gets or sets the Time to Live value in number of hops
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "TTLColumn")]
        public byte TimeToLive
        {
            get
            {
                return _row.TTL;
            }
            internal set
            {
                // Comparing first means re-assigning the current TTL neither validates nor raises
                // events.
                if (TimeToLive != value)
                {
                    // The upper bound is kMaxWanRecoveryPeriod, which is 255; since a byte cannot
                    // exceed 255, only 0 is rejected here.
                    if (value < 1 || value > kMaxWanRecoveryPeriod)
                        throw new ArgumentException(Constants.InvalidTTLMessage);

                    _row.TTL = value;

                    // Each change raises two events, one for the standard tag and one
                    // IG330-specific; a TTL of 64 sends "64" under both.
                    _updater.OnMediaPolicyUpdate("TTL_WAN_VALUE", value.ToString());
                    _updater.OnIG330MediaPolicyUpdate("WAN_RTP_TTL_VALUE_", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiffServ Code Point value for RTP WAN traffic (6 bits).
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "RTPDSCPValueColumn")]
        public byte RtpDscp
        {
            get
            {
                return _row.RTPDSCPValue;
            }
            internal set
            {
                if (RtpDscp != value)
                {
                    // DSCP is a 6-bit field, so values 64 to 255 throw; the byte type already
                    // rules out negatives.
                    if (value < 0 || value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.RTPDSCPValue = value;

                    // As with TTL, the value is sent as decimal text under one standard and one
                    // IG330 tag.
                    _updater.OnMediaPolicyUpdate("DSCP_RTP_WAN_VALUE", value.ToString());
                    _updater.OnIG330MediaPolicyUpdate("WAN_RTP_DSCP_VALUE_", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiffServ Code Point value for RTCP traffic (6 bits).
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "RTCPDSCPValueColumn")]
        public byte RtcpDscp
        {
            get
            {
                return _row.RTCPDSCPValue;
            }
            internal set
            {
                if (RtcpDscp != value)
                {
                    if (value < 0 || value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.RTCPDSCPValue = value;

                    _updater.OnMediaPolicyUpdate("DSCP_RTCP_WAN_VALUE", value.ToString());
                    _updater.OnIG330MediaPolicyUpdate("WAN_RTCP_DSCP_VALUE_", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the audio WAN packet size (in milliseconds)
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "PacketSizeColumn")]
        public int AudioPacketSize
        {
            get
            {
                return _row.PacketSize;
            }
            internal set
            {
                if (AudioPacketSize != value)
                {
                    // The row keeps milliseconds, while the event carries the device's packet
                    // count computed from the current codec.
                    _row.PacketSize = value;

                    // Uses the stored TransmitAudioCodec; for example 40 ms with a non-G.723 codec
                    // sends "4", and 240 ms with G.723 sends "8".
                    string packetSize = GetAudioPacketSizeForDevice(TransmitAudioCodec, value);
                    _updater.OnMediaPolicyUpdate("AUDIO_PACKET_SIZE", packetSize);
                }
            }
        }

        /// <summary>
        /// Gets or sets the audio coding mode
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "TransmitAudioCodecColumn")]
        public AudioCodingMode TransmitAudioCodec
        {
            get
            {
                return (AudioCodingMode)_row.TransmitAudioCodec;
            }
            internal set
            {
                if (TransmitAudioCodec != value)
                {
                    // The row stores the enum as its integer value; the getter casts it back.
                    _row.TransmitAudioCodec = (int)value;

                    // CommsValueAttribute.GetString supplies the device string for the chosen
                    // coding mode.
                    _updater.OnMediaPolicyUpdate("CODING_MODE", CommsValueAttribute.GetString(value));

                    // The packet size is re-sent because its device value depends on the codec's
                    // step; with 60 ms stored, switching to G.723 sends "2" instead of "6".
                    string packetSize = GetAudioPacketSizeForDevice(value, AudioPacketSize);
                    _updater.OnMediaPolicyUpdate("AUDIO_PACKET_SIZE", packetSize);
                }
            }
        }

        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "JitterBufferSizeColumn")]
        public eJitterBufferSize JitterBufferSize
        {
            get
            {
                return (eJitterBufferSize)_row.JitterBufferSize;
            }
            internal set
            {
                if (JitterBufferSize != value)
                {
                    // The jitter buffer size is stored as the enum's integer and sent as its
                    // device string.
                    _row.JitterBufferSize = (int)value;

                    _updater.OnMediaPolicyUpdate("JITTER_BUFFER_SIZE", CommsValueAttribute.GetString(value));
                }
            }
        }

        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "KeepAliveColumn")]
        public KeepAlive KeepAlive
        {
            get
            {
                return (KeepAlive)_row.KeepAlive;
            }
            internal set
            {
                if (this.KeepAlive != value)
                {
                    // The keep-alive setting is stored as an integer and sent as its device string
                    // under the interval tag.
                    _row.KeepAlive = (int)value;

                    _updater.OnMediaPolicyUpdate("KEEP_ALIVE_INTERVAL", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether Voice Activity Detection is enabled.
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "VADColumn")]
        public bool VoiceActivityDetection
        {
            get
            {
                return _row.VAD;
            }
            internal set
            {
                if (VoiceActivityDetection != value)
                {
                    _row.VAD = value;

                    // The same flag is written in two string forms: OnOffBool for the standard tag
                    // and TrueFalseBool for the IG330 tag.
                    _updater.OnMediaPolicyUpdate("AUDIO_VAD", (string)(OnOffBool)value);
                    _updater.OnIG330MediaPolicyUpdate("WAN_STREAM_VAD_ENABLED_", (string)(TrueFalseBool)value);
                }
            }
        }

        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "ReceiveWANSquelchColumn")]
        public bool ReceiveWanSquelch
        {
            get
            {
                return _row.ReceiveWANSquelch;
            }
            internal set
            {
                if (ReceiveWanSquelch != value)
                {
                    _row.ReceiveWANSquelch = value;

                    // Only a standard event is raised for squelch; there is no IG330 counterpart.
                    _updater.OnMediaPolicyUpdate("RX_WAN_SQUELCH", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "WANRecoveryPeriodColumn")]
        public int WanRecoveryPeriod
        {
            get
            {
                return _row.WANRecoveryPeriod;
            }
            internal set
            {
                if (WanRecoveryPeriod != value)
                {
                    // This setter does not compare the value against kMinWanRecoveryPeriod or
                    // kMaxWanRecoveryPeriod; it stores the value and sends it as decimal text.
                    _row.WANRecoveryPeriod = value;

                    _updater.OnMediaPolicyUpdate("WAN_RECOVERY_PERIOD", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the audio coding mode for IG330 devices.
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "iG330TransmitAudioCodecColumn")]
        public AudioCodingMode iG330TransmitAudioCodec
        {
            get
            {
                return (AudioCodingMode)_row.iG330TransmitAudioCodec;
            }
            internal set
            {
                if (iG330TransmitAudioCodec != value)
                {
                    // The IG330 codec is kept separate from TransmitAudioCodec and raises only the
                    // IG330-specific event.
                    _row.iG330TransmitAudioCodec = (int)value;

                    _updater.OnIG330MediaPolicyUpdate("WAN_STREAM_CODEC_", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the audio IG330 WAN packet size (in milliseconds)
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPGatewayDataTable), "iG330PacketSizeColumn")]
        public int iG330AudioPacketSize
        {
            get
            {
                return _row.iG330PacketSize;
            }
            internal set
            {
                if (iG330AudioPacketSize != value)
                {
                    // Unlike AudioPacketSize, the IG330 size is sent in raw milliseconds, not
                    // divided by a step.
                    _row.iG330PacketSize = value;

                    _updater.OnIG330MediaPolicyUpdate("WAN_STREAM_PACKET_SIZE_MS_", value.ToString());
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Converts milliseconds to a packet count by integer division, so remainders are dropped:
        /// 45 ms with a non-G.723 codec gives "4", and 100 ms with G.723 gives "3".
        /// </summary>
        internal static string GetAudioPacketSizeForDevice(AudioCodingMode codingMode, int packetSize)
        {
            int step = codingMode == AudioCodingMode.G723 ? kG723AudioPacketSizeStep : kAudioPacketSizeStep;
            return (packetSize / step).ToString();
        }
        #endregion

        /// <summary>
        /// Called for every modification of the Media RTP/RTCP Configuration.
        /// </summary>
        event EventHandler<MediaPolicyUpdateEventArgs> IMediaPolicyUpdater.MediaPolicyUpdate
        {
            // Handlers go straight onto the updater, so they receive events tagged with
            // MediaPolicyType.RtpGateway and this policy's ID.
            add
            {
                _updater.MediaPolicyUpdate += value;
            }

            remove
            {
                _updater.MediaPolicyUpdate -= value;
            }
        }
    }

    /// <summary>
    /// This class is a wrapper around the <see cref="DevicePoliciesDataSet.MediaRTPSIPDataTable">Media RTP/RTCP SIP</see> data table record.
    /// </summary>
    public class MediaRtpSip : IMediaPolicyUpdater, IDevicePolicyBusinessModel
    {
        #region Data

        /// <summary>
        /// Same layout as MediaRtpGateway: the row holds all state and the updater announces
        /// changes for this SIP policy.
        /// </summary>
        private DevicePoliciesDataSet.MediaRTPSIPRow _row;
        private MediaPolicyUpdater _updater;

        #endregion

        #region Constructors

        public MediaRtpSip(DevicePoliciesDataSet.MediaRTPSIPRow row)
        {
            _row = row;
            // The updater captures the row's ID, so the row must be set first.
            _updater = new MediaPolicyUpdater(MediaPolicyType.RtpSip, Id);
        }

        #endregion

        #region Properties

        public int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Gets or sets the policy name
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set { if (Name != value) _row.Name = value; }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        /// <summary>
        /// Gets or sets the Time to Live value in number of hops
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "TTLColumn")]
        public byte TimeToLive
        {
            get
            {
                return _row.TTL;
            }
            internal set
            {
                if (TimeToLive != value)
                {
                    // TTL accepts 1 to 255; since the type is byte, only 0 throws.
                    if (value < 1 || value > 255)
                        throw new ArgumentException(Constants.InvalidTTLMessage);

                    _row.TTL = value;

                    // The same value is sent under three tags, raising three separate events in
                    // this order; a TTL of 32 sends "32" three times.
                    _updater.OnMediaPolicyUpdate("UI_RTP_TTL_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_RTP_TTL_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("RTP_TTL_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiffServ Code Point value for RTP traffic (6 bits).
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "RTPDSCPValueColumn")]
        public byte RtpDscp
        {
            get
            {
                return _row.RTPDSCPValue;
            }
            internal set
            {
                if (RtpDscp != value)
                {
                    if (value < 0 || value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.RTPDSCPValue = value;

                    // RTP DSCP is likewise sent under three tags, after the 0 to 63 check.
                    _updater.OnMediaPolicyUpdate("UI_RTP_DSCP_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_RTP_DSCP_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("RTP_DSCP_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiffServ Code Point value for RTCP traffic (6 bits).
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "RTCPDSCPValueColumn")]
        public byte RtcpDscp
        {
            get
            {
                return _row.RTCPDSCPValue;
            }
            internal set
            {
                if (RtcpDscp != value)
                {
                    if (value < 0 || value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.RTCPDSCPValue = value;

                    // RTCP DSCP follows the same three-tag pattern as RTP DSCP.
                    _updater.OnMediaPolicyUpdate("UI_RTCP_DSCP_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("CT_RTCP_DSCP_VALUE", value.ToString());
                    _updater.OnMediaPolicyUpdate("RTCP_DSCP_VALUE", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred codec
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "PreferredCodecColumn")]
        public CodecPreference PreferredCodec
        {
            get
            {
                return (CodecPreference)_row.PreferredCodec;
            }
            internal set
            {
                if (PreferredCodec != value)
                {
                    // The preferred codec is stored as an integer and sent as its
                    // CommsValueAttribute string; there is no restriction here, unlike the
                    // intercom codec.
                    _row.PreferredCodec = (int)value;

                    _updater.OnMediaPolicyUpdate("mrspc", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred intercom codec
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "PreferredIntercomCodecColumn")]
        public CodecPreference PreferredIntercomCodec
        {
            get
            {
                return (CodecPreference)_row.PreferredIntercomCodec;
            }
            internal set
            {
                if (PreferredIntercomCodec != value)
                {
                    // Intercom accepts only PCMA or PCMU. Any other value throws before
                    // the row is touched, so nothing is stored or sent.
                    if (value != CodecPreference.PCMA && value != CodecPreference.PCMU)
                        throw new BadLogicException("Intercoms only supports G.711 codec flavours");

                    _row.PreferredIntercomCodec = (int)value;

                    _updater.OnMediaPolicyUpdate("mrspic", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred Aria codec
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "PreferredAriaCodecColumn")]
        public AriaCodecPreference PreferredAriaCodec
        {
            get
            {
                return (AriaCodecPreference)_row.PreferredAriaCodec;
            }
            internal set
            {
                if (PreferredAriaCodec != value)
                {
                    _row.PreferredAriaCodec = (int)value;

                    // The Aria codec string comes from EnumHelper.ConvertToString, not
                    // CommsValueAttribute, so the two may format enum values differently.
                    _updater.OnMediaPolicyUpdate("ARIA_PREFERRED_CODEC", EnumHelper.ConvertToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Ayre codec to use when connected with an Ayre device.
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "AyreCodecColumn")]
        public AyreCodec AyreCodec
        {
            get
            {
                return (AyreCodec)_row.AyreCodec;
            }
            internal set
            {
                if (AyreCodec != value)
                {
                    _row.AyreCodec = (int)value;

                    // The Ayre codec is stored as an integer and sent as its CommsValueAttribute
                    // string.
                    _updater.OnMediaPolicyUpdate("CM_TC10_CODEC", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether Ayre to Ayre VAD is enabled.
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "AyreVadColumn")]
        public bool AyreVad
        {
            get
            {
                return _row.AyreVad;
            }
            internal set
            {
                if (AyreVad != value)
                {
                    _row.AyreVad = value;

                    // Ayre VAD is sent in TrueFalseBool form.
                    _updater.OnMediaPolicyUpdate("CM_TC10_VAD", (string)(TrueFalseBool)value);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether silence between individual speakers should be suppressed
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "VADColumn")]
        public bool VoiceActivityDetection
        {
            get
            {
                return _row.VAD;
            }
            internal set
            {
                if (VoiceActivityDetection != value)
                {
                    _row.VAD = value;

                    // Silence suppression is also sent in TrueFalseBool form, while
                    // UdpSipSignallingEnabled below uses OnOffBool.
                    _updater.OnMediaPolicyUpdate("MTFIF_SIP_OG_SILENCE_SUPRESS", (string)(TrueFalseBool)value);
                }
            }
        }

        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "UdpSipSignallingEnabledColumn")]
        public bool UdpSipSignallingEnabled
        {
            get
            {
                return _row.UdpSipSignallingEnabled;
            }
            internal set
            {
                if (UdpSipSignallingEnabled != value)
                {
                    _row.UdpSipSignallingEnabled = value;

                    // UDP SIP signalling is sent in OnOffBool form.
                    _updater.OnMediaPolicyUpdate("MTFIF_SIP_UDP_ENABLED", (string)(OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiffServ Code Point value for SIP traffic (6 bits).
        /// </summary>
        [DataColumnAttribute(typeof(DevicePoliciesDataSet.MediaRTPSIPDataTable), "SIPDSCPValueColumn")]
        public byte SipDscp
        {
            get
            {
                return _row.SIPDSCPValue;
            }
            internal set
            {
                if (SipDscp != value)
                {
                    // SIP DSCP has the same 6-bit limit but is sent under one tag only.
                    if (value < 0 || value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.SIPDSCPValue = value;

                    _updater.OnMediaPolicyUpdate("MTFIF_SIP_DSCP_VALUE", value.ToString());
                }
            }
        }

        #endregion;

        /// <summary>
        /// Called for every modification of the Media RTP/RTCP Configuration.
        /// </summary>
        event EventHandler<MediaPolicyUpdateEventArgs> IMediaPolicyUpdater.MediaPolicyUpdate
        {
            // Handlers attach to this policy's updater, so they receive events tagged with
            // MediaPolicyType.RtpSip and this policy's ID.
            add
            {
                _updater.MediaPolicyUpdate += value;
            }

            remove
            {
                _updater.MediaPolicyUpdate -= value;
            }
        }
    }
}
