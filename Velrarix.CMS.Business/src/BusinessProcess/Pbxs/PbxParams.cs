using System.Net;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// The bundle of parameter groups a PBX repository is given to create or update a PBX. Each
    /// repository casts it to its own concrete type.
    /// </summary>
    public interface IPbxParams
    {
    }

    /// <summary>
    /// The settings every PBX has. Id, port and row version are only set for an update.
    /// </summary>
    public class PbxParams
    {
        public readonly int Id;
        public readonly string Name;
        public readonly PBXType PbxType;
        public readonly int Port;
        public readonly string RowVersion;

        public PbxParams(string name, PBXType pbxType)
        {
            Name = name;
            PbxType = pbxType;
        }

        public PbxParams(int id, string name, PBXType pbxType, int port, string rowVersion)
        {
            Id = id;
            Name = name;
            PbxType = pbxType;
            Port = port;
            RowVersion = rowVersion;
        }
    }

    /// <summary>
    /// Registrar and SIP domain settings shared by the Avaya and the default PBX types.
    /// </summary>
    public class PbxGeneralParams
    {
        public readonly string RegistrarAddress;
        public readonly IPAddress RegistrarIP6Address;
        public readonly string SipDomain;
        public readonly TransportProtocol SipSignallingProtocol;

        public PbxGeneralParams(string registrarAddress, IPAddress registrarIP6Address, string sipDomain, TransportProtocol sipSignallingProtocol)
        {
            RegistrarAddress = registrarAddress;
            RegistrarIP6Address = registrarIP6Address;
            SipDomain = sipDomain;
            SipSignallingProtocol = sipSignallingProtocol;
        }
    }

    /// <summary>
    /// How a device registers with the PBX: delay between attempts, time-out and attempt count.
    /// </summary>
    public class RegistrationDelayParams
    {
        public readonly int RegistrationDelay;
        public readonly int RegistrationTimeOut;
        public readonly int RegistrationAttempts;

        public RegistrationDelayParams(int registrationDelay, int registrationTimeOut, int registrationAttempts)
        {
            RegistrationDelay = registrationDelay;
            RegistrationTimeOut = registrationTimeOut;
            RegistrationAttempts = registrationAttempts;
        }
    }

    /// <summary>
    /// Inbound and outbound dial code settings of a PBX.
    /// </summary>
    public class DialCodeParams
    {
        public readonly InboundDialCodeParams InboundDialCodeParams;
        public readonly OutboundDialCodeParams OutboundDialCodeParams;

        public DialCodeParams(InboundDialCodeParams inboundDialCodeParams, OutboundDialCodeParams outboundDialCodeParams)
        {
            InboundDialCodeParams = inboundDialCodeParams;
            OutboundDialCodeParams = outboundDialCodeParams;
        }
    }

    /// <summary>
    /// Maximum lengths and prefixes of inbound internal, local, national and international calls.
    /// </summary>
    public class InboundDialCodeParams
    {
        public readonly int MaxLengthInboundCallInternal;
        public readonly int MaxLengthInboundCallLocal;
        public readonly int MaxLengthInboundCallNational;
        public readonly string PrefixInboundCallInternal;
        public readonly string PrefixInboundCallLocal;
        public readonly string PrefixInboundCallNational;
        public readonly string PrefixInboundCallInternational;

        public InboundDialCodeParams(int maxLengthInboundCallInternal, int maxLengthInboundCallLocal, int maxLengthInboundCallNational,
            string prefixInboundCallInternal, string prefixInboundCallLocal, string prefixInboundCallNational, string prefixInboundCallInternational)
        {
            MaxLengthInboundCallInternal = maxLengthInboundCallInternal;
            MaxLengthInboundCallLocal = maxLengthInboundCallLocal;
            MaxLengthInboundCallNational = maxLengthInboundCallNational;
            PrefixInboundCallInternal = prefixInboundCallInternal;
            PrefixInboundCallLocal = prefixInboundCallLocal;
            PrefixInboundCallNational = prefixInboundCallNational;
            PrefixInboundCallInternational = prefixInboundCallInternational;
        }
    }

    /// <summary>
    /// Maximum lengths and prefixes of outbound calls, with the international access code.
    /// </summary>
    public class OutboundDialCodeParams
    {
        public readonly int MaxLengthOutboundCallInternal;
        public readonly int MaxLengthOutboundCallLocal;
        public readonly int MaxLengthOutboundCallNational;
        public readonly string PrefixOutboundCallInternal;
        public readonly string PrefixOutboundCallLocal;
        public readonly string PrefixOutboundCallNational;
        public readonly string PrefixOutboundCallInternational;
        public readonly string InternationalAccessCode;

        public OutboundDialCodeParams(int maxLengthOutboundCallInternal, int maxLengthOutboundCallLocal, int maxLengthOutboundCallNational,
            string prefixOutboundCallInternal, string prefixOutboundCallLocal, string prefixOutboundCallNational,
            string prefixOutboundCallInternational, string internationalAccessCode)
        {
            MaxLengthOutboundCallInternal = maxLengthOutboundCallInternal;
            MaxLengthOutboundCallLocal = maxLengthOutboundCallLocal;
            MaxLengthOutboundCallNational = maxLengthOutboundCallNational;
            PrefixOutboundCallInternal = prefixOutboundCallInternal;
            PrefixOutboundCallLocal = prefixOutboundCallLocal;
            PrefixOutboundCallNational = prefixOutboundCallNational;
            PrefixOutboundCallInternational = prefixOutboundCallInternational;
            InternationalAccessCode = internationalAccessCode;
        }
    }

    /// <summary>
    /// SNMP settings of a Velrarix PBX: location, contact, whether SNMP is on and the SNMP policy.
    /// </summary>
    public class PbxSnmpParams
    {
        public readonly string Location;
        public readonly string Contact;
        public readonly bool SnmpEnabled;
        public readonly int SnmpId;

        public PbxSnmpParams(string location, string contact, bool snmpEnabled, int snmpId)
        {
            Location = location;
            Contact = contact;
            SnmpEnabled = snmpEnabled;
            SnmpId = snmpId;
        }
    }

    /// <summary>
    /// A product key entered for a Velrarix PBX, with the row versions of the current and the
    /// pending licence it was read against.
    /// </summary>
    public class VelrarixPbxLicensingParams
    {
        public readonly string ProductKey;
        public readonly string CurrentLicenceRowVersion;
        public readonly string NewLicenceRowVersion;

        public VelrarixPbxLicensingParams(string productKey, string currentLicenceRowVersion, string newLicenceRowVersion)
        {
            ProductKey = productKey;
            CurrentLicenceRowVersion = currentLicenceRowVersion;
            NewLicenceRowVersion = newLicenceRowVersion;
        }

        /// <summary>
        /// A product key is being entered when one has been typed in.
        /// </summary>
        public bool IsUpdatingProductKey()
        {
            return !string.IsNullOrWhiteSpace(ProductKey);
        }
    }

    /// <summary>
    /// Settings specific to a Velrarix (ICS) PBX.
    /// </summary>
    public class VelrarixPbxGeneralParams
    {
        public bool ICSResilienceMode { get; set; }
        public string RegistrarAddress { get; set; }
        public IPAddress RegistrarIP6Address { get; set; }
        public string Node1Address { get; set; }
        public string Node2Address { get; set; }
        public string Node1RowVersion { get; set; }
        public string Node2RowVersion { get; set; }
        public bool LiveUpdatesEnabled { get; set; }
        public int? NtpServer { get; set; }
        public int? BackUpNtpServer { get; set; }
        public Timezone NtpTimeZone { get; set; }
        public DialToneLocale DialToneLocale { get; set; }
        public int MediaResourceLimit { get; set; }
        public bool OnHoldToneEnabled { get; set; }
        public int InboundPort { get; set; }
        public bool GlobalMutingDefault { get; set; }
        public bool DropConferenceOnRemoteDisconnect { get; set; }
        public int? SecondaryPbxId { get; set; }
        public PbxDeviceFailoverMode DeviceFailoverMode { get; set; }
        public int RegistrationPeriod { get; set; }
        public int RegistrationDelay { get; set; }
        public int RegistrationTimeout { get; set; }
        public int? CMSServerID { get; set; }
        public int? MediaRtpSipPolicyId { get; set; }
        public IcsFileTransferOptions FileTransferOptions { get; set; }
    }

    /// <summary>
    /// Parameter groups of a Cisco PBX.
    /// </summary>
    public class CiscoPbxParams : IPbxParams
    {
        public readonly PbxParams PbxParams;
        public readonly CiscoPbxGeneralParams CiscoPbxGeneralParams;
        public readonly RegistrationDelayParams RegistrationDelayParams;
        public readonly DialCodeParams DialCodeParams;

        public CiscoPbxParams(PbxParams pbxParams, CiscoPbxGeneralParams ciscoPbxGeneralParams,
            RegistrationDelayParams registrationDelayParams, DialCodeParams dialCodeParams)
        {
            PbxParams = pbxParams;
            CiscoPbxGeneralParams = ciscoPbxGeneralParams;
            RegistrationDelayParams = registrationDelayParams;
            DialCodeParams = dialCodeParams;
        }
    }

    /// <summary>
    /// Parameter groups of a Velrarix (ICS) PBX. The licensing group may be null on create.
    /// </summary>
    public class VelrarixPbxParams : IPbxParams
    {
        public readonly PbxParams PbxParams;
        public readonly VelrarixPbxGeneralParams VelrarixPbxGeneralParams;
        public readonly DialCodeParams DialCodeParams;
        public readonly PbxSnmpParams PbxSnmpParams;
        public readonly VelrarixPbxLicensingParams VelrarixPbxLicensingParams;

        public VelrarixPbxParams(PbxParams pbxParams, VelrarixPbxGeneralParams velrarixPbxGeneralParams, DialCodeParams dialCodeParams,
            PbxSnmpParams pbxSnmpParams, VelrarixPbxLicensingParams velrarixPbxLicensingParams)
        {
            PbxParams = pbxParams;
            VelrarixPbxGeneralParams = velrarixPbxGeneralParams;
            DialCodeParams = dialCodeParams;
            PbxSnmpParams = pbxSnmpParams;
            VelrarixPbxLicensingParams = velrarixPbxLicensingParams;
        }
    }

    /// <summary>
    /// Parameter groups of a PBX of any other type (Unknown, Other, Tandberg).
    /// </summary>
    public class DefaultPbxParams : IPbxParams
    {
        public readonly PbxParams PbxParams;
        public readonly PbxGeneralParams PbxGeneralParams;
        public readonly RegistrationDelayParams RegistrationDelayParams;
        public readonly DialCodeParams DialCodeParams;

        public DefaultPbxParams(PbxParams pbxParams, PbxGeneralParams pbxGeneralParams,
            RegistrationDelayParams registrationDelayParams, DialCodeParams dialCodeParams)
        {
            PbxParams = pbxParams;
            PbxGeneralParams = pbxGeneralParams;
            RegistrationDelayParams = registrationDelayParams;
            DialCodeParams = dialCodeParams;
        }
    }

    /// <summary>
    /// A SIP trunk of a PBX: where it goes (an address, or another PBX), its policy and priority.
    /// </summary>
    public class SipTrunkParams
    {
        public readonly string Label;
        public readonly string DestinationAddress;
        public readonly int DestinationPort;
        public readonly PBXType DestinationType;
        public readonly int? DestinationPbx;
        public readonly int SipTrunkPolicyId;
        public readonly int Priority;
        public readonly int PbxId;
        public readonly bool UsePbxIp6Address;

        public SipTrunkParams(string label, string destinationAddress, int destinationPort, PBXType destinationType, int? destinationPbx,
            int sipTrunkPolicyId, int priority, int pbxId, bool usePbxIp6Address)
        {
            Label = label;
            DestinationAddress = destinationAddress;
            DestinationPort = destinationPort;
            DestinationType = destinationType;
            DestinationPbx = destinationPbx;
            SipTrunkPolicyId = sipTrunkPolicyId;
            Priority = priority;
            PbxId = pbxId;
            UsePbxIp6Address = usePbxIp6Address;
        }
    }

    /// <summary>
    /// Link of a PBX to an RTP connection address for a voice service, with port and codec.
    /// </summary>
    public class PBX_RTPConnectionLinkParams
    {
        public readonly int PBXId;
        public readonly int VoiceServiceId;
        public readonly int RTPConnectionAddressId;
        public readonly int Port;
        public readonly AudioCodecType Codec;

        public PBX_RTPConnectionLinkParams(int pbxId, int voiceServiceId, int rtpConnectionAddressId, int port, AudioCodecType codec)
        {
            PBXId = pbxId;
            VoiceServiceId = voiceServiceId;
            RTPConnectionAddressId = rtpConnectionAddressId;
            Port = port;
            Codec = codec;
        }
    }
}
