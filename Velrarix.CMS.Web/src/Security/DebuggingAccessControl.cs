using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// The debugging access of the site, set in web.config's appSettings (Velrarix.CMS.Web.DebuggingAccess: Off,
    /// On or Developer; Off when unset): it offers the debugging pages (communications and device requests) to
    /// the system roles, and with Developer their toolbars and the times in UTC.
    /// </summary>
    public static class DebuggingAccessControl
    {
        private const string DebuggingAccess_AppSettingsKey = "DebuggingAccess";

        public static DebuggingAccess DebuggingAccessLevel
        {
            get { return DebuggingAccess_AppSettingsKey.AddNamespaceToConfigKey(WebCommon.VelrarixWebNamespace).GetAppSetting(DebuggingAccess.Off); }
        }

        public static bool IsOnOrHigher
        {
            get { return DebuggingAccessLevel >= DebuggingAccess.On; }
        }
    }
}
