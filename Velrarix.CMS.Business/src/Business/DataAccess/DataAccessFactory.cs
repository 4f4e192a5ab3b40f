/*
 * Builds data-access objects for the business layer. Most methods construct a new instance on each
 * call around the SqlConnection the caller passes in, and they ignore the connection held by the
 * factory. Only the generic CreateInstance uses that stored connection, creating any
 * DataAccessBase subclass by reflection. The stored connection is set only by the one-argument
 * constructor.
 */
using System.Data.SqlClient;
using DomainType  = Velrarix.CMS.Business.DataAccess.Domain;
using DeviceType  = Velrarix.CMS.Business.DataAccess.Device;
using Velrarix.CMS.Business.DataAccess.SipPolicies;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    ///   Creates instances of classes derived from DataAccessBase.
    /// </summary>
    internal class DataAccessFactory : IDataAccessFactory
    {
        /// <summary>
        /// Read only by CreateInstance and ConnectionIsNull. Being readonly, it keeps whatever the
        /// chosen constructor set, and it stays null after the parameterless one.
        /// </summary>
        private readonly SqlConnection sqlConnection;

        public DataAccessFactory(SqlConnection sqlConnection)
        {
            this.sqlConnection = sqlConnection;
        }
        /// <summary>
        /// Leaves sqlConnection null. The Get methods still work because each takes its own
        /// connection, but CreateInstance will then pass null to the constructor it invokes.
        /// </summary>
        public DataAccessFactory()
        {
        }
        /// <summary>
        /// Lets callers check, before calling CreateInstance, whether this factory was built
        /// without a connection.
        /// </summary>
        public bool ConnectionIsNull()
        {
            return this.sqlConnection == null;
        }
        /// <summary>
        /// Each Get method returns a new object per call, so two calls never share an instance. The
        /// connection argument is passed straight through and is not checked for null here.
        /// </summary>
        public AuditLog GetAuditLog(SqlConnection connection)
        {
            return new AuditLog(connection);
        }
        public CommsDeviceRequest GetCommsDeviceRequest(SqlConnection connection)
        {
            return new CommsDeviceRequest(connection);
        }
        public CommsRequest GetCommsRequest(SqlConnection connection)
        {
            return new CommsRequest(connection);
        }
        public CommsAction GetCommsAction(SqlConnection connection)
        {
            return new CommsAction(connection);
        }
        public User GetUser(SqlConnection connection)
        {
            return new User(connection);
        }
        public UserDeviceSettings GetUserDeviceSettings(SqlConnection connection)
        {
            return new UserDeviceSettings(connection);
        }
        public UserGroup GetUserGroup(SqlConnection connection)
        {
            return new UserGroup(connection);
        }
        /// <summary>
        /// DomainType and DeviceType are the aliases declared at the top for the Domain and Device
        /// classes of this namespace.
        /// </summary>
        public DomainType GetDomain(SqlConnection connection)
        {
            return new DomainType(connection);
        }
        public DeviceType GetDevice(SqlConnection connection)
        {
            return new DeviceType(connection);
        }
        public DeviceDefaultsDataAccess GetDeviceDefaults(SqlConnection connection)
        {
            return new DeviceDefaultsDataAccess(connection);
        }
        public DirectoryKeySetup GetDirectoryKeySetup(SqlConnection connection)
        {
            return new DirectoryKeySetup(connection);
        }
        public PBXAppPermissions GetPBXAppPermissions(SqlConnection connection)
        {
            return new PBXAppPermissions(connection);
        }
        public Permissions GetPermissions(SqlConnection connection)
        {
            return new Permissions(connection);
        }

        /// <summary>
        /// Activator looks for a public constructor of T that accepts the stored connection as its
        /// single argument. If T has no such constructor, the call throws MissingMethodException
        /// rather than returning null, and because the created object is exactly a T, the as-cast
        /// never yields null.
        /// </summary>
        public T CreateInstance<T>() where T : DataAccessBase
        {
            return System.Activator.CreateInstance(typeof(T), new object[] { this.sqlConnection }) as T;
        }

        public Site GetSite(SqlConnection connection)
        {
            return new Site(connection);
        }
        public Region GetRegion(SqlConnection connection)
        {
            return new Region(connection);
        }
        public RegionLink GetRegionLink(SqlConnection connection)
        {
            return new RegionLink(connection);
        }
        public RegionVoiceService GetRegionVoiceService(SqlConnection connection)
        {
            return new RegionVoiceService(connection);
        }
        public VoiceService GetVoiceService(SqlConnection connection)
        {
            return new VoiceService(connection);
        }
        public NetworkServices GetNetworkServices(SqlConnection connection)
        {
            return new NetworkServices(connection);
        }

        public DevicePoliciesDataAccess GetDevicePolicies(SqlConnection connection)
        {
            return new DevicePoliciesDataAccess(connection);
        }
        
        public CorporateDirectory GetCorporateDirectory(SqlConnection connection)
        {
            return new CorporateDirectory(connection);
        }
        public UserPolicies GetUserPolicies(SqlConnection connection)
        {
            return new UserPolicies(connection);
        }

        public SipTrunkPolicy GetSipPolicies(SqlConnection connection)
        {
            return new SipTrunkPolicy(connection);
        }

        /// <summary>
        /// Returns a new MediaRtpSip exactly as GetSipPolicy_MediaRtpSip does; the two names behave
        /// the same.
        /// </summary>
        public MediaRtpSip GetSipPolicies_MediaRtpSip(SqlConnection connection)
        {
            return new MediaRtpSip(connection);
        }

        public MediaRtpSip GetSipPolicy_MediaRtpSip(SqlConnection connection)
        {
            return new MediaRtpSip(connection);
        }

        public SystemConfiguration GetSystemConfiguration(SqlConnection connection)
        {
            return new SystemConfiguration(connection);
        }

        public KeyHelper GetKeyHelper(SqlConnection connection)
        {
            return new KeyHelper(connection);
        }



		public IntegrationAction GetIntegrationAction(SqlConnection connection)
		{
			return new IntegrationAction(connection);
		}
		public IntegrationServer GetIntegrationServer(SqlConnection connection)
		{
			return new IntegrationServer(connection);
		}


		public MaintenanceAction GetMaintenanceAction(SqlConnection connection)
		{
			return new MaintenanceAction(connection);
		}
		public MaintenanceServer GetMaintenanceServer(SqlConnection connection)
		{
			return new MaintenanceServer(connection);
		}



		/// <summary>
		/// This is the only factory method with a second dependency: the ServerComms instance is
		/// handed to the new CloudBaseServers as given and is not created here.
		/// </summary>
		public CloudBaseServers GetCloudBaseServers(SqlConnection connection, ServerComms serverCommsDataAccess)
		{
			return new CloudBaseServers(connection, serverCommsDataAccess);
		}

		public CloudBaseCollections GetCloudBaseCollections(SqlConnection connection)
		{
			return new CloudBaseCollections(connection);
		}

	}
}
