/*
 * Declares factory methods that each return a table-specific data access object bound to a
 * SqlConnection passed in by the caller. The caller chooses the connection for each object, so
 * several objects can share one connection or use separate ones. CreateInstance is the generic
 * route and takes no connection at all. GetCloudBaseServers also needs a ServerComms object, and
 * ConnectionIsNull is a parameterless bool query that returns no data access object.
 */
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.SipPolicies;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Interface for creating data access 
    /// </summary>
    public interface IDataAccessFactory
    {
        // Create data access for tables

        AuditLog                                GetAuditLog(SqlConnection connection);
        /// <summary>
        /// Each Get method below takes its connection from the caller, since an interface holds no
        /// state of its own to supply one.
        /// </summary>
        CommsDeviceRequest                      GetCommsDeviceRequest(SqlConnection connection);
        CommsRequest                            GetCommsRequest(SqlConnection connection);
        CommsAction                             GetCommsAction(SqlConnection connection);
        User                                    GetUser(SqlConnection connection);
        UserDeviceSettings                      GetUserDeviceSettings(SqlConnection connection);
        UserGroup                               GetUserGroup(SqlConnection connection);
        Domain                                  GetDomain(SqlConnection connection);
        Device                                  GetDevice(SqlConnection connection);
        DeviceDefaultsDataAccess                GetDeviceDefaults(SqlConnection connection);
        DirectoryKeySetup                       GetDirectoryKeySetup(SqlConnection connection);
        PBXAppPermissions                       GetPBXAppPermissions(SqlConnection connection);
        Permissions                             GetPermissions(SqlConnection connection);
        /// <summary>
        /// Generic creator without a connection parameter; the constraint limits T to
        /// DataAccessBase or its subclasses, so the type is fixed at compile time.
        /// </summary>
        T                                       CreateInstance<T>() where T : DataAccessBase;
        Site                                    GetSite(SqlConnection connection);
        Region                                  GetRegion(SqlConnection connection);
        RegionLink                              GetRegionLink(SqlConnection connection);
        RegionVoiceService                      GetRegionVoiceService(SqlConnection connection);
        VoiceService                            GetVoiceService(SqlConnection connection);
        NetworkServices                         GetNetworkServices (SqlConnection connection);
        DevicePoliciesDataAccess                GetDevicePolicies(SqlConnection connection);
        CorporateDirectory                      GetCorporateDirectory(SqlConnection connection);
        UserPolicies                            GetUserPolicies(SqlConnection connection);
        SipTrunkPolicy                          GetSipPolicies(SqlConnection connection);
        MediaRtpSip                             GetSipPolicy_MediaRtpSip(SqlConnection connection);
        SystemConfiguration                     GetSystemConfiguration(SqlConnection connection);
        KeyHelper                               GetKeyHelper(SqlConnection connection);
        IntegrationAction                       GetIntegrationAction(SqlConnection connection);
        IntegrationServer                       GetIntegrationServer(SqlConnection connection);
        MaintenanceAction                       GetMaintenanceAction(SqlConnection connection);
        MaintenanceServer                       GetMaintenanceServer(SqlConnection connection);
        /// <summary>
        /// The only member with a second parameter: the caller must already hold a ServerComms
        /// object and pass it with the connection.
        /// </summary>
        CloudBaseServers                        GetCloudBaseServers(SqlConnection connection, ServerComms serverCommsDataAccess);
        CloudBaseCollections                    GetCloudBaseCollections(SqlConnection connection);

        /// <summary>
        /// Takes no arguments and returns a bool, unlike every other member here; what it checks
        /// depends on the implementing class.
        /// </summary>
        bool ConnectionIsNull();
    }
}
