namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Names of the comms tags the request builder handles. Tags with {0} are formats taking a channel number; the short lower-case names are the tags the user object raises for its intercom number ("udn"), intercom logon id ("uii") and intercom PIN ("uip").
    /// </summary>
    internal static class Tags
    {
        public const string ANALOGUE_PORT = "ANALOGUE_PORT_{0}";
        public const string CALL_WAIT = "CALL_WAIT";
        public const string CONF_MODE = "CONF_MODE_{0}";
        public const string CONF_MODE_OFF = "OFF";
        public const string DHCP_ON = "DHCP_ON";
        public const string E_M_OPERATION = "E_M_OPERATION_{0}";
        public const string GATEWAY_ROUTER_IP6 = "GATEWAY_ROUTER_IP6";
        public const string HANDSET_MODE = "HANDSET_MODE";
        public const string IPGW_MODE = "IPGW_MODE";
        public const string IP_ADDRESS = "IP_ADDRESS";
        public const string IntercomInterface = "uii";
        public const string IntercomNumber = "udn";
        public const string IntercomPassword = "uip";
        public const string LAN_MIXER_MODE = "LAN_MIXER_MODE";
        public const string LOCAL_MUTING = "LOCAL_MUTING";
        public const string LOGS_TFTP_PORT = "LOGS_TFTP_PORT";
        public const string LOGS_TFTP_PORT_IP6 = "LOGS_TFTP_PORT_IP6";
        public const string MANUAL_PORT_NUMBERING = "MANUAL_PORT_NUMBERING";
        public const string PIN_MODE = "PIN_MODE";
        public const string SBRTP_TRANSMIT = "SBRTP_TRANSMIT_{0}";
        public const string SERVICE_ICS = "SERVICE_ICS";
        public const string SPEAKER_PAGE = "SPEAKER_PAGE";
        public const string SUBNET_MASK = "SUBNET_MASK";
        public const string TITLE = "TITLE";
        public const string UI_ALERT_OVERRIDE_MODE = "UI_ALERT_OVERRIDE_MODE";
        public const string UI_ALERT_RING_DISPLAYED_PAGE = "UI_ALERT_RING_DISPLAYED_PAGE";
        public const string UI_ALERT_RING_ON_BUSY = "UI_ALERT_RING_ON_BUSY";
        public const string UI_ALWAYS_CALL_FORWARD = "UI_ALWAYS_CALL_FORWARD";
        public const string UI_ANSWER_ON_IDLE_HANDSET = "UI_ANSWER_ON_IDLE_HANDSET";
        public const string UI_AUTO_HANDSET_MUTE = "UI_AUTO_HANDSET_MUTE";
        public const string UI_AUTO_HIDE_MENU = "UI_AUTO_HIDE_MENU";
        public const string UI_AUTO_HOLD_MODE = "UI_AUTO_HOLD_MODE";
        public const string UI_AUTO_SPEAKER_ANNOUNCE_TONE = "UI_AUTO_SPEAKER_ANNOUNCE_TONE";
        public const string UI_CALL_FORWARD_ADDRESS = "UI_CALL_FORWARD_ADDRESS";
        public const string UI_CALL_FORWARD_NO_ANSWER_PERIOD = "UI_CALL_FORWARD_NO_ANSWER_PERIOD";
        public const string UI_CALL_FORWARD_ON_BUSY = "UI_CALL_FORWARD_ON_BUSY";
        public const string UI_CALL_FORWARD_ON_NO_ANSWER = "UI_CALL_FORWARD_ON_NO_ANSWER";
        public const string UI_CALL_REG_VIEW = "UI_CALL_REG_VIEW";
        public const string UI_CISCO_MEETME_AVAILABLE = "UI_CISCO_MEETME_AVAILABLE";
        public const string UI_COMPLIANT_CALL_FORWARD = "UI_COMPLIANT_CALL_FORWARD";
        public const string UI_CURRENT_USER_CISCO_ID = "UI_CURRENT_USER_CISCO_ID";
        public const string UI_CURRENT_USER_ID = "UI_CURRENT_USER_ID";
        public const string UI_CURRENT_USER_PASSWORD_HASH = "UI_CURRENT_USER_PASSWORD_HASH";
        public const string UI_DBL_TAP_DELAY = "UI_DBL_TAP_DELAY";
        public const string UI_DEFAULT_ALERT_PROFILE = "UI_DEFAULT_ALERT_PROFILE";
        public const string UI_DEFAULT_APPEARANCE_DIRECTORY = "UI_DEFAULT_APPEARANCE_DIRECTORY";
        public const string UI_DEFAULT_APPEARANCE_ENTRY = "UI_DEFAULT_APPEARANCE_ENTRY";
        public const string UI_DIRECTORY_VIEW = "UI_DIRECTORY_VIEW";
        public const string UI_DO_NOT_DISTURB = "UI_DO_NOT_DISTURB";
        public const string UI_HANDSET_MODE = "UI_HANDSET_MODE";
        public const string UI_HANDSET_PRIVACY_DEFAULT = "UI_HANDSET_PRIVACY_DEFAULT";
        public const string UI_INTERCOM_AUDIO_DEVICE = "UI_INTERCOM_AUDIO_DEVICE";
        public const string UI_INTERCOM_LATCHING = "UI_INTERCOM_LATCHING";
        public const string UI_INTERCOM_PRIVACY = "UI_INTERCOM_PRIVACY";
        public const string UI_KEY_PRESS_TONES = "UI_KEY_PRESS_TONES";
        public const string UI_LATCHING = "UI_LATCHING";
        public const string UI_LOCAL_MUTING = "UI_LOCAL_MUTING";
        public const string UI_LOCAL_MUTING_DIP_LEVEL = "UI_LOCAL_MUTING_DIP_LEVEL";
        public const string UI_LOCAL_MUTING_RESTORE_DELAY = "UI_LOCAL_MUTING_RESTORE_DELAY";
        public const string UI_LOUD_LISTEN = "UI_LOUD_LISTEN";
        public const string UI_MOVE_TO_IDLE_HANDSET = "UI_MOVE_TO_IDLE_HANDSET";
        public const string UI_QUIET_OFFICE_DEVICE = "UI_QUIET_OFFICE_DEVICE";
        public const string UI_QUIET_OFFICE_MODE = "UI_QUIET_OFFICE_MODE";
        public const string UI_RECORDING_MODE = "UI_RECORDING_MODE";
        public const string UI_RECORDING_TONE_ARD = "UI_RECORDING_TONE_ARD";
        public const string UI_RECORDING_TONE_HOOT = "UI_RECORDING_TONE_HOOT";
        public const string UI_RECORDING_TONE_MRD = "UI_RECORDING_TONE_MRD";
        public const string UI_RECORDING_TONE_TELE = "UI_RECORDING_TONE_TELE";
        public const string UI_RECORDING_WARNING_TONE = "UI_RECORDING_WARNING_TONE";
        public const string UI_SHOW_APPEARANCE_NUMBER = "UI_SHOW_APPEARANCE_NUMBER";
        public const string UI_SHOW_TEMP_MUTE = "UI_SHOW_TEMP_MUTE";
        public const string UI_TRANSMIT_GAIN_OFFSET = "UI_TRANSMIT_GAIN_OFFSET";
        public const string UI_USER_NAME = "UI_USER_NAME";
        public const string UI_VOICE_MAIL_ADDRESS = "UI_VOICE_MAIL_ADDRESS";
        public const string USER_ID = "USER_ID";
        public const string USER_NAME = "USER_NAME";
        public const string USER_PIN = "USER_PIN";

        /// <summary>
        /// The IE801 expansion units' tags; {0} is the unit number.
        /// </summary>
        internal static class IE801Group
        {
            public const string IE801_n_IP_ADDRESS = "IE801_{0}_IP_ADDRESS";
        }
    }
}
