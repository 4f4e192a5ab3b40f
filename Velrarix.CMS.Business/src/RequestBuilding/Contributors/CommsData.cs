namespace Velrarix.CMS.RequestBuilding.Contributors
{
    /// <summary>
    /// Names (and the GENERAL value) of the comms profile elements the contributors write.
    /// </summary>
    internal static class CommsData
    {
        public const string CM_BACKUP_CODEC_SERVER_ADDRESS = "CM_BACKUP_CODEC_SERVER_ADDRESS";
        public const string CM_BACKUP_DSP_SERVER_ADDRESS = "CM_BACKUP_DSP_SERVER_ADDRESS";
        public const string CM_CODEC_SERVER_PORT = "CM_CODEC_SERVER_PORT";
        public const string CM_DSP_DIALTONE_COUNTRY = "CM_DSP_DIALTONE_COUNTRY";
        public const string CM_DSP_SERVER_PORT = "CM_DSP_SERVER_PORT";
        public const string CM_PRIMARY_CODEC_SERVER_ADDRESS = "CM_PRIMARY_CODEC_SERVER_ADDRESS";
        public const string CM_PRIMARY_DSP_SERVER_ADDRESS = "CM_PRIMARY_DSP_SERVER_ADDRESS";
        public const string CM_RESERVED_RECORDING_RESOURCES = "CM_RESERVED_RECORDING_RESOURCES";
        public const string CM_SERVER_LOCATION = "CM_SERVER_LOCATION";
        public const string CM_SERVER_NAME = "CM_SERVER_NAME";
        public const string CM_SERVER_ROLES = "CM_SERVER_ROLES";
        public const string COLLECTION_ID = "COLLECTION_ID";
        public const string CURRENT_MIC = "CURRENT_MIC";
        public const string CURRENT_SPEAKER = "CURRENT_SPEAKER";
        public const string DEFAULT = "DEFAULT";
        public const string DEVICE_SYNC = "DEVICE_SYNC";
        public const string DHCP_SERVER_TIMEOUT = "DHCP_SERVER_TIMEOUT";
        public const string DOMAIN_NAME = "DOMAIN_NAME";
        public const string DOMAIN_NAME_VIA_DHCP = "DOMAIN_NAME_VIA_DHCP";
        public const string DSP_SERVER_RESOURCE_LIMIT = "DSP_SERVER_RESOURCE_LIMIT";
        public const string GENERAL = "GENERAL";
        public const string ICS_MCC_DATA_ADDRESS = "ICS_MCC_DATA_ADDRESS";
        public const string ICS_MCC_DATA_ADDRESS_IP6 = "ICS_MCC_DATA_ADDRESS_IP6";
        public const string ICS_MCC_DATA_PORT = "ICS_MCC_DATA_PORT";
        public const string IP_ENABLE = "IP_ENABLE";
        public const string LIVE_UPDATES = "LIVE_UPDATES";
        public const string MTFIF_SIP_IC_MSG_PORT = "MTFIF_SIP_IC_MSG_PORT";
        public const string SB_REGION_ID = "SB_REGION_ID";
        public const string SERVICE_AUTODISCOVERY = "SERVICE_AUTODISCOVERY";
        public const string SERVICE_SSH = "SERVICE_SSH";
        public const string TIMEZONE = "TIMEZONE";
        public const string UI_ACOUSTIC_SHOCK_PROTECTION = "UI_ACOUSTIC_SHOCK_PROTECTION";
        public const string UI_ALERT_RING_ON_BUSY = "UI_ALERT_RING_ON_BUSY";
        public const string UI_GROUP_TALK_1_LATCHING = "UI_GROUP_TALK_1_LATCHING";
        public const string UI_ICS_LOCATION = "UI_ICS_LOCATION";
        public const string UI_ICS_MCC_DATA_ADDRESS = "UI_ICS_MCC_DATA_ADDRESS";
        public const string UI_ICS_MCC_DATA_ADDRESS_IP6 = "UI_ICS_MCC_DATA_ADDRESS_IP6";
        public const string UI_ICS_MCC_DATA_PORT = "UI_ICS_MCC_DATA_PORT";
        public const string UI_ID704_HOME_PAGE = "UI_ID704_HOME_PAGE";
        public const string UI_IDLE_PAGE = "UI_IDLE_PAGE";
        public const string UI_IGMP_AUTO_LEAVE = "UI_IGMP_AUTO_LEAVE";
        public const string UI_INTERCOM_ALERT_PROFILE = "UI_INTERCOM_ALERT_PROFILE";
        public const string UI_LATCHING = "UI_LATCHING";
        public const string UI_LATCHING_ENABLED = "UI_LATCHING_ENABLED";
        public const string UI_LOCAL_MUTING = "UI_LOCAL_MUTING";
        public const string UI_LOCAL_MUTING_DIP_LEVEL = "UI_LOCAL_MUTING_DIP_LEVEL";
        public const string UI_LOCAL_MUTING_RESTORE_DELAY = "UI_LOCAL_MUTING_RESTORE_DELAY";
        public const string UI_MASTER_VOL = "UI_MASTER_VOL";
        public const string UI_P2P_HAS_PRIORITY = "UI_P2P_HAS_PRIORITY";
        public const string UI_QUIET_OFFICE_MODE = "UI_QUIET_OFFICE_MODE";
        public const string UI_RECORD_ON_DEMAND = "UI_RECORD_ON_DEMAND";
        public const string UI_REMOTE_INTERCOM_SUPPORT = "UI_REMOTE_INTERCOM_SUPPORT";
        public const string UI_SPEAKER_MIC_TYPE = "UI_SPEAKER_MIC_TYPE";
        public const string UI_VOICE_MAIL_ADDRESS = "UI_VOICE_MAIL_ADDRESS";
        public const string WEB_INTERFACE_LOCKED = "WEB_INTERFACE_LOCKED";
    }
}
