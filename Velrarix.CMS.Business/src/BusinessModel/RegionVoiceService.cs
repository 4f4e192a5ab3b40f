/*
 * Wraps one region and sub voice service row and turns each property change into a row write plus
 * a notification. Each setter returns early when the value is unchanged, validates where a range
 * or address rule applies, writes the row, then raises one of three events.
 * RegionVoiceServiceUpdate carries a tag and value, IG330RegionVoiceServiceUpdate is raised only
 * for the multicast address and port, and RegionVoiceServiceSipTrunkUpdate carries no values and
 * is raised for the SIP trunk settings. The owning Region and VoiceService are not loaded with the
 * row but requested lazily through the AccessRegion and AccessVoiceService events and then cached.
 */
using System;

using Velrarix.CMS.Business.DataAccess;
using static Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSet;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class RegionVoiceService : BaseObject, IRegionVoiceServiceUpdater, IRegionVoiceServiceSipTrunkUpdater
    {
        /// <summary>
        /// Inclusive bounds for TargetDelay: 2 and 64 are accepted, 1 and 65 throw.
        /// </summary>
        public const int kMinTargetDelay = 2;
        public const int kMaxTargetDelay = 64;

        /// <summary>
        /// The message is built on each read from the resource text with both bounds filled in, so
        /// it always matches the constants.
        /// </summary>
        public static string InvalidTargetDelayMessage => string.Format(Business.Properties.Resources.BadTargetDelay, kMinTargetDelay, kMaxTargetDelay);

        /// <summary>
        /// Held by reference, so every setter writes into the caller's data row.
        /// </summary>
        private RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow _dataRVS;
        /// <summary>
        /// Caches for the lazily fetched owners; they stay null until an AccessRegion or
        /// AccessVoiceService handler supplies a value.
        /// </summary>
        private Region _region = null;
        private VoiceService _voiceService = null;

        internal RegionVoiceService(RegionSubVoiceServiceDataSet.RegionSubVoiceServiceRow data)
        {
            _dataRVS = data;
        }

        public int RegionID { get { return _dataRVS.RegionID; } }

        public int SubVoiceServiceID { get { return _dataRVS.SubVoiceServiceID; } }

        public string RowVersion { get { return ConvertRowVersionToString(_dataRVS.rv); } }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "ProtocolColumn")]
        public ProvisioningProtocol Protocol
        {
            get
            {
                // The stored integer is cast straight to the enum with no range check, so an
                // unknown number comes back as an unnamed enum value.
                return (ProvisioningProtocol)(_dataRVS.Protocol);
            }
            internal set
            {
                if (Protocol != value)
                {
                    _dataRVS.Protocol = (int)value;
                    // A protocol change raises the general update with a placeholder tag and an
                    // empty value rather than the protocol number, so listeners only learn that
                    // something changed.
                    OnRegionVoiceServiceUpdate("DummyProtocol", string.Empty);
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "MulticastAddressColumn")]
        [CommsElement("CONF_IP_ADDRESS{0}")]
        public string MulticastAddress
        {
            get
            {
                if (_dataRVS.IsMulticastAddressNull())
                {
                    return string.Empty;
                }

                return _dataRVS.MulticastAddress;
            }

            internal set
            {
                // The old value is captured before the row changes so the update event can carry
                // both; this is the only setter that passes an old value.
                string oldValue = this.MulticastAddress;
                if (oldValue != value)
                {
                    // An empty string clears the column, and the getter maps null back to empty,
                    // so a cleared address reads back as empty.
                    if (value == string.Empty)
                    {
                        _dataRVS.SetMulticastAddressNull();
                    }
                    else
                    {
                        // Validation sits after the clearing branch, so clearing never needs a
                        // valid address; IPv4 or IPv6 multicast is accepted, and an invalid value
                        // throws before the row or any event is touched.
                        if (NetworkAddress.ValidIp4OrIp6MulticastAddress(value) == false)
                        {
                            throw new ArgumentException(Business.Properties.Resources.InvalidMulticastAddress);
                        }

                        _dataRVS.MulticastAddress = value;
                    }

                    OnRegionVoiceServiceUpdate("CONF_IP_ADDRESS{0}", value, oldValue);
                    
                    // Address and port changes are sent a second time to IG330 listeners under
                    // their own tag prefixes.
                    OnIG330RegionVoiceServiceUpdate("PW_IP_", value);
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "PortAddressColumn")]
        [CommsElement("CONF_PORT_{0}")]
        public int Port
        {
            get
            {
                return _dataRVS.PortAddress;
            }
            internal set
            {
                // Compares against the row field directly; the range 1024 to 65534 is inclusive,
                // so 65535 throws and the row keeps its old port.
                if (_dataRVS.PortAddress != value)
                {
                    if ((value < 1024) || (value > 65534))
                    {
                        throw new ArgumentException(Constants.InvalidPortMessage);
                    }

                    _dataRVS.PortAddress = value;
                    OnRegionVoiceServiceUpdate("CONF_PORT_{0}", (value.ToString()));

                    OnIG330RegionVoiceServiceUpdate("PW_PORT_", (value.ToString()));
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "TargetDelayColumn")]
        [CommsElement("TARGET_DELAY_{0}")]
        public int TargetDelay
        {
            get
            {
                return _dataRVS.TargetDelay;
            }
            internal set
            {
                if (_dataRVS.TargetDelay != value)
                {
                    // With bounds 2 and 64, a value of 10 is stored and reported as "10", while 0
                    // throws before any write.
                    if (value < kMinTargetDelay || value > kMaxTargetDelay)
                    {
                        throw new ArgumentException(InvalidTargetDelayMessage);
                    }

                    _dataRVS.TargetDelay = value;
                    OnRegionVoiceServiceUpdate("TARGET_DELAY_{0}", value.ToString());
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "MnemonicColumn")]
        [CommsElement("CHANNEL_LABEL_{0}")]
        public string Mnemonic
        {
            get
            {
                if (_dataRVS.IsMnemonicNull())
                {
                    return string.Empty;
                }

                return _dataRVS.Mnemonic;
            }
            internal set
            {
                if (this.Mnemonic != value)
                {
                    // Null clears the column and reports an empty value; an empty string is stored
                    // as an empty string rather than null.
                    if (value == null)
                    {
                        _dataRVS.SetMnemonicNull();
                        OnRegionVoiceServiceUpdate("CHANNEL_LABEL_{0}", string.Empty);
                    }
                    else
                    {
                        _dataRVS.Mnemonic = value;
                        OnRegionVoiceServiceUpdate("CHANNEL_LABEL_{0}", value);
                    }
                }
            }
        }

        /// <summary>
        /// Carries no CommsElement attribute and reports under the short tag "sl"; LongLabel and
        /// ReferenceLabel follow the same pattern with "ll" and "rl".
        /// </summary>
        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "ShortLabelColumn")]
        public string ShortLabel
        {
            get
            {
                if (_dataRVS.IsShortLabelNull())
                {
                    return string.Empty;
                }

                return _dataRVS.ShortLabel;
            }
            internal set
            {
                if (ShortLabel != value)
                {
                    if (value == null)
                    {
                        _dataRVS.SetShortLabelNull();
                        OnRegionVoiceServiceUpdate("sl", string.Empty);
                    }
                    else
                    {
                        _dataRVS.ShortLabel = value;
                        OnRegionVoiceServiceUpdate("sl", value);
                    }
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "LongLabelColumn")]
        public string LongLabel
        {
            get
            {
                if (_dataRVS.IsLongLabelNull())
                {
                    return string.Empty;
                }

                return _dataRVS.LongLabel;
            }
            internal set
            {
                if (LongLabel != value)
                {
                    if (value == null)
                    {
                        _dataRVS.SetLongLabelNull();
                        OnRegionVoiceServiceUpdate("ll", string.Empty);
                    }
                    else
                    {
                        _dataRVS.LongLabel = value;
                        OnRegionVoiceServiceUpdate("ll", value);
                    }
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "ReferenceLabelColumn")]
        public string ReferenceLabel
        {
            get
            {
                if (_dataRVS.IsReferenceLabelNull())
                {
                    return string.Empty;
                }

                return _dataRVS.ReferenceLabel;
            }
            internal set
            {
                if (ReferenceLabel != value)
                {
                    if (value == null)
                    {
                        _dataRVS.SetReferenceLabelNull();
                        OnRegionVoiceServiceUpdate("rl", string.Empty);
                    }
                    else
                    {
                        _dataRVS.ReferenceLabel = value;
                        OnRegionVoiceServiceUpdate("rl", value);
                    }
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "MutingModeColumn")]
        [CommsElement("MUTING_MODE_{0}")]
        public VoiceServiceMutingMode MutingMode
        {
            get
            {
                return (VoiceServiceMutingMode)_dataRVS.MutingMode;
            }
            internal set
            {
                if (MutingMode != value)
                {
                    _dataRVS.MutingMode = (int)value;
                    // The row keeps the chosen mode, but the event carries the converted comms
                    // value, so LocalTalker is stored yet reported as Global.
                    string commsValue = GetCommsValueForGlobalMutingMode(value);
                    OnRegionVoiceServiceUpdate("MUTING_MODE_{0}", commsValue);
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "DeskstationRingbackToneColumn")]
        [CommsElement("rb")]
        public bool DeskstationRingbackTone
        {
            get
            {
                return _dataRVS.DeskstationRingbackTone;
            }
            internal set
            {
                if (DeskstationRingbackTone != value)
                {
                    _dataRVS.DeskstationRingbackTone = value;
                    // The bool passes through OnOffBool to reach the event's string value
                    // parameter.
                    OnRegionVoiceServiceUpdate("rb", (OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "InitialRingColumn")]
        [CommsElement("ir")]
        public bool InitialRing
        {
            get
            {
                return _dataRVS.InitialRing;
            }
            // Unlike the setters above, this one and every setter after it is public, so code
            // outside the assembly can change these settings.
            set
            {
                if (InitialRing != value)
                {
                    _dataRVS.InitialRing = value;
                    OnRegionVoiceServiceUpdate("ir", (OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "RingOnBusyColumn")]
        [CommsElement("br")]
        public bool RingOnBusy
        {
            get
            {
                return _dataRVS.RingOnBusy;
            }
            set
            {
                if (RingOnBusy != value)
                {
                    _dataRVS.RingOnBusy = value;
                    OnRegionVoiceServiceUpdate("br", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Region Voice Service does not access the region during its construction.  The region is retrieved through a "lazy"
        /// attempt through the AccessRegion event.
        /// </summary>
        public Region Region
        {
            get
            {
                // The lookup runs only while nothing is cached and a handler is attached; if the
                // handler leaves args.Region null, the next read asks again, and once a region is
                // returned it is kept for the life of this object.
                if (_region == null && AccessRegion != null)
                {
                    RegionEventArgs args = new RegionEventArgs(_dataRVS.RegionID);
                    AccessRegion(this, args);
                    _region = args.Region;
                }
                return _region;
            }
        }

        /// <summary>
        /// Region Voice Service does not access the voice service during its construction.  The voice service is retrieved
        /// through a "lazy" attempt through the AccessVoiceService event.
        /// </summary>
        public VoiceService VoiceService
        {
            get
            {
                // Same lazy pattern keyed by SubVoiceServiceID; a null answer from the handler is
                // not cached, so the next read retries.
                if (_voiceService == null && AccessVoiceService != null)
                {
                    SubVoiceServiceEventArgs args = new SubVoiceServiceEventArgs(this._dataRVS.SubVoiceServiceID);
                    AccessVoiceService(this, args);
                    _voiceService = args.VoiceService;
                }
                return _voiceService;
            }
        }

        /// <summary>
        /// The external connection mode determines if the Voice service functions in the standard mode (normal),
        /// or if it routes requests to an external system such as a SIP Trunk (external deskstation).
        /// </summary>
        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "ExternalConnectionColumn")]
        public ExternalConnection ExternalConnection
        {
            get
            {
                return (ExternalConnection)_dataRVS.ExternalConnection;
            }
            set
            {
                if (this.ExternalConnection != value)
                {
                    _dataRVS.ExternalConnection = (int)value;
                    // SIP trunk settings raise an event carrying only the IDs, so listeners must
                    // read the new values back from this object.
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "SipTrunkOutboundAddressColumn")]
        public string SipTrunkOutboundAddress
        {
            get
            {
                if (_dataRVS.IsSipTrunkOutboundAddressNull() == false)
                {
                    return _dataRVS.SipTrunkOutboundAddress;
                }
                return string.Empty;
            }
            set
            {
                if (SipTrunkOutboundAddress != value)
                {
                    // Here both null and empty clear the column, unlike the label setters, which
                    // store an empty string as given.
                    if ((value == null) || (value == string.Empty))
                    {
                        _dataRVS.SetSipTrunkOutboundAddressNull();
                    }
                    else
                    {
                        _dataRVS.SipTrunkOutboundAddress = value;
                    }

                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "SipTrunkInboundAddressColumn")]
        public string SipTrunkInboundAddress
        {
            get
            {
                if (_dataRVS.IsSipTrunkInboundAddressNull() == false)
                {
                    return _dataRVS.SipTrunkInboundAddress;
                }
                return string.Empty;
            }
            set
            {
                if (SipTrunkInboundAddress != value)
                {
                    if ((value == null) || (value == string.Empty))
                    {
                        _dataRVS.SetSipTrunkInboundAddressNull();
                    }
                    else
                    {
                        _dataRVS.SipTrunkInboundAddress = value;
                    }

                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "InboundAddressCheckingColumn")]
        public bool InboundAddressChecking
        {
            get
            {
                return _dataRVS.InboundAddressChecking;
            }
            set
            {
                if (InboundAddressChecking != value)
                {
                    _dataRVS.InboundAddressChecking = value;

                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "AllowMultipleCallsColumn")]
        public bool AllowMultipleCalls
        {
            get
            {
                return _dataRVS.AllowMultipleCalls;
            }
            set
            {
                if (AllowMultipleCalls != value)
                {
                    _dataRVS.AllowMultipleCalls = value;

                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(RegionSubVoiceServiceDataTable), "AllowContinuousRingColumn")]
        public bool AllowContinuousRing
        {
            get
            {
                return _dataRVS.AllowContinuousRing;
            }
            set
            {
                if (AllowContinuousRing != value)
                {
                    _dataRVS.AllowContinuousRing = value;

                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        internal static string GetCommsValueForGlobalMutingMode(VoiceServiceMutingMode mutingMode)
        {
            // LocalTalker is mapped to Global before the comms string is looked up; every other
            // mode is looked up as it is.
            return CommsValueAttribute.GetString(mutingMode == VoiceServiceMutingMode.LocalTalker
                ? VoiceServiceMutingMode.Global
                : mutingMode);
        }

        public event EventHandler<RegionEventArgs> AccessRegion;
        public event EventHandler<SubVoiceServiceEventArgs> AccessVoiceService;

        protected void OnRegionVoiceServiceUpdate(string tag, string value)
        {
            // Forwards with a null old value, which is what every caller except MulticastAddress
            // uses.
            OnRegionVoiceServiceUpdate(tag, value, null);
        }

        protected void OnRegionVoiceServiceUpdate(string tag, string value, string oldValue)
        {
            // Nothing is built or sent when no handler is attached; the args carry
            // SubVoiceServiceID and RegionID so a shared handler can tell which pair changed.
            if (RegionVoiceServiceUpdate != null)
            {
                RegionVoiceServiceUpdateEventArgs args = new RegionVoiceServiceUpdateEventArgs(SubVoiceServiceID, RegionID, tag, value, oldValue);
                RegionVoiceServiceUpdate(this, args);
            }
        }

        /// <summary>
        /// Raised only by the multicast address and port setters, with the value already converted
        /// to text.
        /// </summary>
        protected void OnIG330RegionVoiceServiceUpdate(string tag, string value)
        {
            if (IG330RegionVoiceServiceUpdate != null)
            {
                IG330RegionVoiceServiceUpdateEventArgs args = new IG330RegionVoiceServiceUpdateEventArgs(SubVoiceServiceID, RegionID, tag, value);
                IG330RegionVoiceServiceUpdate(this, args);
            }
        }

        protected void OnRegionVoiceServiceSIPTrunkUpdate()
        {
            if (RegionVoiceServiceSipTrunkUpdate != null)
            {
                RegionVoiceServiceSipTrunkUpdateEventArgs args = new RegionVoiceServiceSipTrunkUpdateEventArgs(SubVoiceServiceID, RegionID);
                RegionVoiceServiceSipTrunkUpdate(this, args);
            }
        }

        public event EventHandler<RegionVoiceServiceUpdateEventArgs> RegionVoiceServiceUpdate;
        public event EventHandler<IG330RegionVoiceServiceUpdateEventArgs> IG330RegionVoiceServiceUpdate;
        public event EventHandler<RegionVoiceServiceSipTrunkUpdateEventArgs> RegionVoiceServiceSipTrunkUpdate;
    }
}
