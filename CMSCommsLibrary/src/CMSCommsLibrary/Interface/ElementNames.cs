/*
 * String names of message and header elements, shared by everything that reads or builds comms
 * messages.
 */
namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    /// <summary>
    /// These are public constants, so their values are compiled into any assembly that uses them.
    /// Changing one here has no effect in other assemblies until those assemblies are rebuilt.
    /// </summary>
    public static class ElementNames
    {
        public const string EventMessage = "EVENT";
        public const string EventType = "EVENT_TYPE";
        public const string DeviceSyncErrorValue = "Error";
        public const string Action = "M_ACTION";
        public const string Direction = "M_DIRECTION";
        public const string ID = "M_ID";
        public const string hDEVICE_TYPE = "DEVICE_TYPE";
        public const string hMAC1_ADDRESS = "MAC1_ADDRESS";
        public const string hIP_ADDRESS = "IP_ADDRESS";
        public const string hSUBNET_MASK = "SUBNET_MASK";
        public const string hIP6_ADDRESS = "IP6_ADDRESS";
        public const string hIP6_PREFIXLEN = "IP6_PREFIXLEN";
        public const string hSERVER_PORT_NUMBER = "SERVER_PORT_NUMBER";
        public const string hSOFTWARE_VERSION = "SOFTWARE_VERSION";
        public const string hLOADER_VERSION = "LOADER_VERSION";
        public const string hDEVICE_SYNC = "DEVICE_SYNC";
        /// <summary>
        /// A format string filled with a module number; for example, 3 gives "MODULE_3".
        /// </summary>
        public const string hMODULE_n = "MODULE_{0}";
        public const string Status = "M_STATUS";
        public const string hFEATURE_KEY_HOOT = "FEATURE_KEY_HOOT";
        public const string hFEATURE_KEY_RINGDOWN = "FEATURE_KEY_RINGDOWN";
        public const string hFEATURE_KEY_IPGATEWAY = "FEATURE_KEY_IPGATEWAY";
        public const string hFEATURE_KEY_IPRELAY = "FEATURE_KEY_IPRELAY";
        public const string hFEATURE_KEY_ONE_CHAN = "FEATURE_KEY_ONE_CHAN";
        public const string hFEATURE_KEY_G723 = "FEATURE_KEY_G723";
        public const string hMTag = "M";
        public const string hProfileTag = "M_PROFILE";
    }
}
