/*
 * Numbers the network services a device can be pointed at, 0 through 17 with no gaps, each tagged
 * with a UI resource key. For most services the integers differ from NetworkServiceType; for
 * example, DNSServer is 5 here and 4 there, so values cannot be cast between the two types.
 */
namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    public enum DeviceNetworkServiceType
    {
        /// <summary>
        /// CDSServer is 0, which makes it the default value of this type.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CDSServer")]
        CDSServer = 0,
        /// <summary>
        /// BackupCDSServer shares CDSServer's resource key, so both show the same label.
        /// BackupDNSServer and BackupNTPServer likewise share their primaries' keys.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CDSServer")]
        BackupCDSServer = 1,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CMSCommunicationsServer")]
        CMSCommunicationsServer = 2,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_DefaultGateway")]
        DefaultGateway = 3,
        /// <summary>
        /// DiagnosticServer is labelled with the NetworkServiceType_FileServer key.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_FileServer")]
        DiagnosticServer = 4,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_DNSServer")]
        DNSServer = 5,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_DNSServer")]
        BackupDNSServer = 6,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SNMPManager")]
        SNMPManager = 7,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_NTPServer")]
        NTPServer = 8,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_NTPServer")]
        BackupNTPServer = 9,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_VoiceRecorder")]
        VoiceRecorder = 10,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_TranslationService")]
        TranslationService = 11,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_RTPConnection")]
        RTPConnection = 12,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SMTPServer")]
        SMTPServer = 13,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SysLogServer")]
        SysLogServer = 14,
        /// <summary>
        /// SNMPRelay and ComITServer take their labels from the SNMPControlledRelay and CTIServer
        /// keys.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SNMPControlledRelay")]
        SNMPRelay = 15,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CTIServer")]
        ComITServer = 16,
        /// <summary>
        /// SoftClientWebServer is 17 here, while NetworkServiceType numbers it 18.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_SoftClientWebServer")]
        SoftClientWebServer = 17
    }
}
