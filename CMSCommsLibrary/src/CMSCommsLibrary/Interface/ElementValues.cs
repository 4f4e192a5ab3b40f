/*
 * String values that message elements may carry, grouped by the element they belong to.
 */
namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    /// <summary>
    /// Each nested class lists the allowed values for one element: actions, directions, event types
    /// and statuses. As public constants, these values are copied into the assemblies that use
    /// them, so an edit here reaches other assemblies only after they are rebuilt.
    /// </summary>
    public static class ElementValues
    {
        public static class Action
        {
            public const string Announce = "Announce";
            public const string CloseSocket = "CloseSocket";
            public const string FeatureKey = "FeatureKey";
            public const string FirmwareDownload = "FirmwareDownload";
            public const string LogEvent = "LogEvent";
            public const string LogOff = "LogOff";
            public const string LogOffSync = "LogOffSync";
            public const string LogOn = "LogOn";
            public const string ProfileUpload = "ProfileUpload";
            public const string ProfileDownload = "ProfileDownload";
            public const string ProfileUpdate = "ProfileUpdate";
        }

        public static class Direction
        {
            public const string Request = "Request";
            public const string Response = "Response";
        }

        public static class EventType
        {
            public const string Warning = "WARNING";
            public const string Info = "INFO";
            public const string Error = "ERROR";
        }

        public static class Status
        {
            /// <summary>
            /// Compared as exact strings, so case must match what is sent and received.
            /// </summary>
            public const string ACK = "ACK";
            public const string NAK = "NAK";
            public const string CheckProfile = "CheckProfile";
            public const string OK = "OK";
            public const string LoggedOff = "LoggedOff";
            public const string LoggedOn = "LoggedOn";
            public const string WrongDeviceType = "WrongDeviceType";
            public const string WrongMacAddress = "WrongMacAddress";
        }
    }
}
