namespace Velrarix.CMS.BusinessProcess
{
    using System;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess.ApiAuthorization;
    using Velrarix.CMS.BusinessProcess.CloudBase;
    using Velrarix.CMS.BusinessProcess.NetworkServices;
    using Velrarix.CMS.BusinessProcess.Pbxs;

    /// <summary>
    /// The Settings domain.
    /// </summary>
    public interface ISettings : IDisposable
    {
        /// <summary>
        /// Disposes this instance.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Gets the audit log domain.
        /// </summary>
        /// <returns>The IAuditLog domain</returns>
        IAuditLog GetIAuditLogDomain();

        /// <summary>
        /// Gets the ISIP_PBX domain.
        /// </summary>
        /// <returns>The ISIP_PBX domain</returns>
        ISIP_PBX GetISIP_PBXDomain();

        /// <summary>
        /// Gets the domain.
        /// </summary>
        /// <param name="pbxType">Type of the PBX.</param>
        /// <returns>The ISipDomain</returns>
        BusinessProcess.Pbxs.ISipDomain GetDomain(PBXType pbxType);

        /// <summary>
        /// Gets the PBXApp permissions domain.
        /// </summary>
        /// <returns>The PBXAppPermsisions domain</returns>
        PBXAppPermissions GetPBXAppPermissionsDomain();

        /// <summary>
        /// Gets the site domain.
        /// </summary>
        /// <returns>The site domain</returns>
        ISite GetISiteDomain();

        /// <summary>
        /// Gets the user policies domain.
        /// </summary>
        /// <returns>The user policies domain</returns>
        UserPolicies GetUserPoliciesDomain();

        /// <summary>
        /// Gets the user domain.
        /// </summary>
        /// <returns>The user domain</returns>
        IUser GetIUserDomain();

        /// <summary>
        /// Gets the API authentication domain.
        /// </summary>
        /// <returns>The implementation of the API authentication domain</returns>
        IApiAuthorizationDomain GetIApiAuthorizationDomain();

        /// <summary>
        /// Gets the system configuration domain.
        /// </summary>
        /// <returns>The system configuration domain</returns>
        SystemConfiguration GetSystemConfigurationDomain();

        /// <summary>
        /// Returns the IVoiceService domain.
        /// </summary>
        /// <returns>The IVoiceService domain</returns>
        IVoiceService GetIVoiceServiceDomain();

        /// <summary>
        /// Gets the directory key setup.
        /// </summary>
        /// <returns>The DirectoryKeySetup domain</returns>
        DirectoryKeySetup GetDirectoryKeySetup();

        /// <summary>
        /// Gets the network service by type.
        /// </summary>
        /// <param name="type">NTP or SNTP.</param>
        /// <returns>The network service for the given type</returns>
        INetworkServiceDomain GetNetworkServiceDomainByType(BusinessModel.NetworkServices.NetworkServiceType type);

        /// <summary>
        /// Gets the ICloudBaseCollectionsDomain domain.
        /// </summary>
        /// <returns>The ICloudBaseCollectionsDomain domain</returns>
        ICloudBaseCollectionsDomain GetICloudBaseCollectionsDomain();

        /// <summary>
        /// Gets the IRegion domain.
        /// </summary>
        /// <returns>The IRegion domain</returns>
        IRegion GetIRegionDomain();

        /// <summary>
        /// Gets the Permissions
        /// </summary>
        /// <returns>The Permission class</returns>
        Permissions GetPermissions();

        /// <summary>
        /// Gets the UserGroup Domain
        /// </summary>
        /// <returns>The UserGroup Domain</returns>
        UserGroup GetUserGroup();

        ExternalAccounts.UserAccountMapDomain GetUserAccountMapDomain();
    }
}
