namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Settings of a CloudBase collection. The web pages fill it tab by tab, so every value is
    /// settable; a null address or server id means none is assigned.
    /// </summary>
    public class CloudBaseCollectionParams
    {
        public string Name { get; set; }
        public bool MultipleStreamsAllowed { get; set; }
        public int? CMSServerAddressId { get; set; }
        public int? BackupCMSServerAddressId { get; set; }
        public int CMSConnectionId { get; set; }
        public int DHCPTimeout { get; set; }
        public int? NTPServerAddressId { get; set; }
        public int? BackupNTPServerAddressId { get; set; }
        public bool DomainViaDHCP { get; set; }
        public string DNSDomain { get; set; }
        public int MediaSbRTPId { get; set; }
        public int MediaRTPSIPId { get; set; }
        public int? PrimaryVLAN { get; set; }
        public DialToneLocale Locale { get; set; }
        public Timezone NTPTimezone { get; set; }
        public bool EnableAutoDiscovery { get; set; }
        public bool EnableLiveUpdates { get; set; }
        public bool EnableSSHAccess { get; set; }
        public int SnmpId { get; set; }
        public int? DiagnosticServerAddressId { get; set; }
        public int? ComITServerId { get; set; }
        public int? SystemLogServerAddressId { get; set; }
        public int CallLoggingId { get; set; }
        public int RecordingId { get; set; }
    }
}
