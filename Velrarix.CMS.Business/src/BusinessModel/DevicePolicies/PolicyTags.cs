namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Names of the comms tags the device policies raise when they change.
    /// </summary>
    internal static class PolicyTags
    {
        public const string CDR_LOG_RING_EVENTS = "CDR_LOG_RING_EVENTS";
        public const string CDR_PROTOCOL_VERSION = "CDR_PROTOCOL_VERSION";
        public const string CDR_SECONDARY_SERVER_ADDR = "CDR_SECONDARY_SERVER_ADDR";
        public const string CDR_SERVER_ADDR = "CDR_SERVER_ADDR";
        public const string CMS_CONNECT_TIMEOUT = "CMS_CONNECT_TIMEOUT";
        public const string CMS_LINK_INACTIVITY = "CMS_LINK_INACTIVITY";
        public const string CMS_POLL_INTERVAL = "CMS_POLL_INTERVAL";
        public const string CMS_RECEIVE_TIMEOUT = "CMS_RECEIVE_TIMEOUT";
        public const string CMS_REQUEST_ATTEMPTS = "CMS_REQUEST_ATTEMPTS";
        public const string CM_DSP_ACOUSTIC_OUTPUT_1_ANALOG_OUTPUT_DIGITAL_BOOST = "CM_DSP_ACOUSTIC_OUTPUT_1_ANALOG_OUTPUT_DIGITAL_BOOST";
        public const string CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST = "CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST";
    }
}
