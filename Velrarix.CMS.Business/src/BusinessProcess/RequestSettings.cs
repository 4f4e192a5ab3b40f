using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.ApiAuthorization;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The business facade for a user's request (web pages, the API, imports): the same domains as
    /// Settings, with the request builder enabled, so changes made through it build the comms
    /// requests and files that bring the devices up to date.
    /// </summary>
    public class RequestSettings : Settings, ISettings
    {
        public RequestSettings()
        {
            Handler.RequestBuilderEnabled = true;
        }

        public RequestSettings(string connectionString)
            : base(connectionString)
        {
            Handler.RequestBuilderEnabled = true;
        }

        #region ISettings Members

        public IAuditLog GetIAuditLogDomain() { return GetAuditLogDomain(); }
        public ISIP_PBX GetISIP_PBXDomain() { return GetSIP_PBXDomain(); }
        public ISite GetISiteDomain() { return GetSiteDomain(); }
        public IUser GetIUserDomain() { return GetUserDomain(); }
        public IApiAuthorizationDomain GetIApiAuthorizationDomain() { return GetApiAuthorizationDomain(); }
        public IVoiceService GetIVoiceServiceDomain() { return GetVoiceServiceDomain(); }
        public DirectoryKeySetup GetDirectoryKeySetup() { return GetDirectoryKeySetupDomain(); }
        public ICloudBaseCollectionsDomain GetICloudBaseCollectionsDomain() { return GetCloudBaseCollectionsDomain(); }
        public IRegion GetIRegionDomain() { return GetRegionDomain(); }

        #endregion
    }
}
