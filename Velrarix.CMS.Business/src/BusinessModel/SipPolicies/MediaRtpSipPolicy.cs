using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// A media RTP/RTCP SIP policy: the codec, DSCP values and SIP signalling transport the PBXs
    /// using it work with. Any change raises SipPolicy_MediaRtpSipUpdate, so the ICS can be marked
    /// out of sync; a change of signalling transport also raises SipPolicy_PbxSipSignallingUpdate.
    /// </summary>
    public class MediaRtpSipPolicy : ISipPolicy, ISipPolicy_MediaRtpSipUpdater
    {
        private readonly SipPoliciesDataSet.SipPolicy_MediaRtpSipRow _row;

        public event EventHandler<SipPolicies_MediaRtpSipEventArgs> SipPolicy_MediaRtpSipUpdate;
        public event EventHandler<SipPolicies_PbxSipSignallingProtocolEventArgs> SipPolicy_PbxSipSignallingUpdate;

        public MediaRtpSipPolicy(SipPoliciesDataSet.SipPolicy_MediaRtpSipRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        public SipPolicyType SipPolicyType { get { return SipPolicyType.MediaRtpSip; } }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.IsrvNull() ? null : _row.rv); }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set { if (Name != value) _row.Name = value; }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "PreferredCodecColumn")]
        public AudioCodecType PreferredCodec
        {
            get { return (AudioCodecType)_row.PreferredCodec; }
            internal set
            {
                if (PreferredCodec != value)
                {
                    _row.PreferredCodec = (int)value;
                    OnMediaRtpSipUpdate();
                }
            }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "BypassMediaColumn")]
        public bool BypassMedia
        {
            get { return _row.BypassMedia; }
            internal set
            {
                if (BypassMedia != value)
                {
                    _row.BypassMedia = value;
                    OnMediaRtpSipUpdate();
                }
            }
        }

        /// <summary>
        /// The DiffServ Code Point of the RTP traffic (6 bits).
        /// </summary>
        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "RtpDscpValueColumn")]
        public byte RtpDscpValue
        {
            get { return _row.RtpDscpValue; }
            internal set
            {
                if (RtpDscpValue != value)
                {
                    if (value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.RtpDscpValue = value;
                    OnMediaRtpSipUpdate();
                }
            }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "UdpSipSignallingEnabledColumn")]
        public bool UdpSipSignallingEnabled
        {
            get { return _row.UdpSipSignallingEnabled; }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "SipSignallingProtocolColumn")]
        public TransportProtocol SipSignallingProtocol
        {
            get { return (TransportProtocol)_row.SipSignallingProtocol; }
        }

        /// <summary>
        /// The DiffServ Code Point of the SIP signalling (6 bits).
        /// </summary>
        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable), "SipSignallingDscpValueColumn")]
        public byte SipSignallingDscpValue
        {
            get { return _row.SipSignallingDscpValue; }
            internal set
            {
                if (SipSignallingDscpValue != value)
                {
                    if (value > 63)
                        throw new ArgumentException(Constants.InvalidDscpMessage);

                    _row.SipSignallingDscpValue = value;
                    OnMediaRtpSipUpdate();
                }
            }
        }

        /// <summary>
        /// Sets both signalling options together; the PBXs' devices are told whether to use UDP
        /// only when the transport itself changes.
        /// </summary>
        internal void SetSipSignallingProtocolOptions(bool udpSipSignallingEnabled, TransportProtocol sipSignallingProtocol)
        {
            bool changed = false;
            if (UdpSipSignallingEnabled != udpSipSignallingEnabled)
            {
                _row.UdpSipSignallingEnabled = udpSipSignallingEnabled;
                changed = true;
            }
            if (SipSignallingProtocol != sipSignallingProtocol)
            {
                _row.SipSignallingProtocol = (int)sipSignallingProtocol;
                SipPolicy_PbxSipSignallingUpdate?.Invoke(this, new SipPolicies_PbxSipSignallingProtocolEventArgs(Id, sipSignallingProtocol == TransportProtocol.UDP));
                changed = true;
            }
            if (changed)
            {
                OnMediaRtpSipUpdate();
            }
        }

        private void OnMediaRtpSipUpdate()
        {
            SipPolicy_MediaRtpSipUpdate?.Invoke(this, new SipPolicies_MediaRtpSipEventArgs(Id));
        }
    }
}
