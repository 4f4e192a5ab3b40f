using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Velrarix.CMS.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Data.SqlClient;

namespace Velrarix.CMS.DataAccess.Users
{
    /// <summary>
    /// Registered as transient, so each resolution gets its own instance.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IUsersDataAccess))]
    public class UsersDataAccess : ApiDataAccessDomain<User>, IUsersDataAccess
    {
        public UsersDataAccess(System.Data.Common.DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection) { }

        /// <summary>
        /// Constructor for use by DependencyInjection
        /// </summary>
        /// <param name="scopeFactory"></param>
        public UsersDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        #region IUsersDataAccess
        /// <summary>
        /// Returns the hostname (typically an IpAddress or DeviceName) of the device associated
        /// with a User's LogonId.  The User's LogonId is the name in the "LogonId" field for the 
        /// logon entry being pushed to from the CMS Intercom User Interface.
        /// </summary>
        /// <param name="logonId"></param>
        /// <returns></returns>
        public string GetTurretLogonNameByIntercomLogonId(string logonId)
        {
            try
            {
                // LogonId is compared without regard to case. When nothing matches, the result is
                // null.
                return DbContext.IntercomUser
                    .AsNoTracking()
                    .Include(u => u.User.SipUser)
                    .Where(usr => usr.LogonId.ToLower() == logonId.ToLower())
                    .Select(usr => usr.User.SipUser.LogonName)
                    .FirstOrDefault();
            }
            catch(SqlException sqlEx)
            {
                // If the handler returns instead of throwing, execution falls through to the null
                // below.
                HandleSqlException(sqlEx);
            }

            return null;
        }

        /// <summary>
        /// Returns the Id of the User associated with a User's LogonId.  The User's LogonId is the name
        /// in the "LogonId" field for the logon entry being pushed to from the CMS Intercom User Interface.
        /// </summary>
        /// <param name="logonId">LogonId</param>
        /// <returns>Id of User or null if not found</returns>
        public int? GetUserIdByIntercomLogonId(string logonId)
        {
            try
            {
                int retVal = DbContext.IntercomUser
                    .AsNoTracking()
                    .Where(usr => usr.LogonId.ToLower() == logonId.ToLower())
                    .Select(usr => usr.UserId).FirstOrDefault();

                // FirstOrDefault on an int projection yields 0 when nothing matches, so 0 is
                // mapped to null; this relies on real ids being positive.
                if (retVal > 0)
                    return retVal; //the only way to ensure an int is returned

                return null;
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        /// <summary>
        /// Returns the UserId directly associated to the User's TurretLogonName.
        /// The TurretLogonName is the name in the [SipUser].[LogonName] field.  The
        /// [SipUser] entry is actually associated to a Turret Console Device of a User.
        /// </summary>
        /// <param name="logonName">TurretLogonName</param>
        /// <returns>Id of User or null if not found</returns>
        public int? GetUserIdByTurretLogonName(string logonName)
        {
            try
            {
                var retVal = DbContext.SipUser
                    .AsNoTracking()
                    .Where(usr => usr.LogonName.ToLower() == logonName.ToLower())
                    .Select(usr => usr.UserId)
                    .FirstOrDefault();

                // As above, a missing SipUser row comes back as 0 and is reported as null rather
                // than as user 0.
                if (retVal > 0)
                    return retVal; //the only way to ensure an int is returned

                return null;
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        /// <summary>
        /// Returns the Name of the User for the id provided.
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>Name of User</returns>
        public string GetUserNameById(int userId)
        {
            try
            {
                var retVal = DbContext.User
                    .AsNoTracking()
                    .Where(usr => usr.Id == userId)
                    .Select(usr => usr.Name)
                    .FirstOrDefault();

                // A missing user or a null name is reported as an empty string, never as null.
                return retVal == null ? string.Empty : retVal;
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the Compliant Call Forward setting of the User for the id provided.
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>True if Compliant Call Forward is enabled for the User</returns>
        public bool IsUserCompliantCallForwardEnabled(int userId)
        {
            try
            {
                // When the user or its SipUser row is absent, or the flag is null, the result is
                // false.
                return DbContext.User
                    .AsNoTracking()
                    .Where(usr => usr.Id == userId)
                    .Select(usr => usr.SipUser.CompliantCallForward == true)
                    .FirstOrDefault();
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return false;
        }

        /// <summary>
        /// Returns True/False whether the User is currently locked out.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<bool> IsUserLockedOutAsync(int userId)
        {
            try
            {
                // A missing user or a null LockedOut value counts as not locked out.
                return await DbContext.User
                    .AsNoTracking()
                    .Where(usr => usr.Id == userId)
                    .Select(usr => usr.LockedOut == true)
                    .FirstOrDefaultAsync();
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return false;
        }

        /// <summary>
        /// Adds UserDeviceSeatMap.  Does NOT call .SaveChanges();
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="deskstationDeviceId"></param>
        /// <param name="thinClientDeviceId"></param>
        /// <param name="cloudBaseCollectionId"></param>
        /// <param name="browserSessionId"></param>
        /// <param name="userAccountMapId"></param>
        /// <param name="browserAddress"></param>
        /// <returns></returns>
        public UserDeviceSeatMap CreateUserDeviceSeatMap(int userId, int? deskstationDeviceId, int? thinClientDeviceId, int? cloudBaseCollectionId,
           Guid? browserSessionId, int? userAccountMapId, string browserAddress)
        {
            // A blank or whitespace-only browser address is stored as null. The map is only added
            // to the context; the caller must save.
            var userDeviceSeatMap = new UserDeviceSeatMap()
            {
                UserId = userId,
                DeskstationDeviceId = deskstationDeviceId,
                ThinClientDeviceId = thinClientDeviceId,
                BrowserSessionId = browserSessionId,
                CloudBaseCollectionId = cloudBaseCollectionId,
                UserAccountMapId = userAccountMapId,
                SoftClientIpaddress = string.IsNullOrWhiteSpace(browserAddress) ? null : browserAddress
            };

            DbContext.Add(userDeviceSeatMap);

            return userDeviceSeatMap;
        }

        /// <summary>
        /// Deletes UserDeviceSeatMap.  By calling this you'll delete the UserDeviceSeatMap regardless if the User is seated or not.  Does NOT call .SaveChanges();
        /// </summary>
        /// <param name="id">UserDeviceSeatMap Id</param>
        public void DeleteUserDeviceSeatMap(int id)
        {
            // The map is loaded with tracking so Remove marks the existing entity; removal is only
            // committed when the caller saves.
            var userDeviceSeatMap = LoadUserDeviceSeatMap(CompareByUserDeviceSeatMapId(id), true);
            DbContext.UserDeviceSeatMap.Remove(userDeviceSeatMap);
        }

        /// <summary>
        /// Gets the seated Device of a User.  This could be either a DeskstationDevice or a ThinClientDevice.
        /// Returns null if the User is not seated.
        /// </summary>
        /// <param name="userId">Id of user to get seated device of</param>
        /// <param name="withTracking">True to track the Device in the DbContext, False not to.  Defaults to False.</param>
        /// <returns></returns>
        public Device GetSeatedDevice(int userId, bool withTracking = false)
        {
            try
            {
                var query = DbContext.UserDeviceSeatMap
                    .Where(m => m.UserId == userId)
                    .Include(m => m.DeskstationDevice.Device)
                    .Include(m => m.ThinClientDevice);

                // Tracking is needed when the caller will change or delete the returned device in
                // the same context.
                var userDeviceSeatMap = withTracking == true
                    ? query.AsTracking().FirstOrDefault()
                    : query.AsNoTracking().FirstOrDefault();

                if (userDeviceSeatMap == null)
                    return null;

                //----------------
                // BUT! We need to determine if the User is seated on a ThinClientDevice or a
                // DeskstationDevice because the two use different tablename entries for the *DevicesForLicensing
                // database operations.  We check for this by verifying if a ThinClientDeviceId is set on the map,
                // if so we return the ThinClientDevice as the current Device.  If not then we know the user is
                // seated on a Deskstation Device
                //----------------

                if (userDeviceSeatMap.ThinClientDeviceId.HasValue)
                    return userDeviceSeatMap.ThinClientDevice;

                // No thin client on the map means a deskstation seat, or no device at all, in which
                // case null is returned.
                return userDeviceSeatMap.DeskstationDevice?.Device;
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the user's last seated device.
        /// </summary>
        /// <param name="userId">Id of user to get last seated device of.</param>
        /// <param name="withTracking">True to track the Device in the DbContext, False not to.</param>
        /// <returns></returns>
        public Device GetLastSeatedDevice(int userId, bool withTracking = false)
        {
            try
            {
                var usersQuery = DbContext.User
                    .Include(u => u.LastSeatedDevice.Device)
                    .Where(u => u.Id == userId);

                var user = withTracking == true
                    ? usersQuery.AsTracking().FirstOrDefault()
                    : usersQuery.AsNoTracking().FirstOrDefault();

                // Returns null both when the user does not exist and when the user has never been
                // seated.
                if (user == null || user.LastSeatedDevice == null)
                    return null;

                return user.LastSeatedDevice.Device;
            }
            catch (SqlException sqlEx)
            {
                base.HandleSqlException(sqlEx);
            }

            return null;
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(int userId, int? deskstationDeviceId, bool withTracking = false)
        {
            return LoadUserDeviceSeatMap(CompareByUserIdAndDeskstationDeviceId(userId, deskstationDeviceId), withTracking);
        }

        public async Task<UserDeviceSeatMap> LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceIdAsync(int userId, int? deskstationDeviceId, bool withTracking = false)
        {
            return await LoadUserDeviceSeatMapAsync(CompareByUserIdAndDeskstationDeviceId(userId, deskstationDeviceId), withTracking);
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMapByUserId(int userId, bool withTracking = false)
        {
            return LoadUserDeviceSeatMap(CompareByUserId(userId), withTracking);
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMapByDeskstationDeviceId(int deskstationDeviceId, bool withTracking = false)
        {
            return LoadUserDeviceSeatMap(CompareByDeskstationDeviceId(deskstationDeviceId), withTracking);
        }

        public async Task<UserDeviceSeatMap> LoadUserDeviceSeatMapByDeskstationDeviceIdAsync(int deskstationDeviceId, bool withTracking = false)
        {
            return await LoadUserDeviceSeatMapAsync(CompareByDeskstationDeviceId(deskstationDeviceId), withTracking);
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMapByDeviceId(int deviceId, bool withTracking = false)
        {
            return LoadUserDeviceSeatMap(CompareByDeviceId(deviceId), withTracking);
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMapByThinClientDeviceId(int thinClientDeviceId, bool withTracking = false)
        {
            return LoadUserDeviceSeatMap(CompareByThinClientDeviceId(thinClientDeviceId), withTracking);
        }

        /// <summary>
        /// Shared lookup for all seat-map queries; returns the first match, or null when there is
        /// none or the SQL handler does not throw.
        /// </summary>
        private UserDeviceSeatMap LoadUserDeviceSeatMap(Expression<Func<UserDeviceSeatMap, bool>> compareMethod, bool withTracking = false)
        {
            try
            {
                var query = DbContext.UserDeviceSeatMap
                    .Where(compareMethod);

                return withTracking == true
                    ? query.AsTracking().FirstOrDefault()
                    : query.AsNoTracking().FirstOrDefault();
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        private async Task<UserDeviceSeatMap> LoadUserDeviceSeatMapAsync(Expression<Func<UserDeviceSeatMap, bool>> compareMethod, bool withTracking = false)
        {
            try
            {
                var query = DbContext.UserDeviceSeatMap
                    .Where(compareMethod);

                return withTracking == true
                    ? await query.AsTracking().FirstOrDefaultAsync()
                    : await query.AsNoTracking().FirstOrDefaultAsync();
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByUserDeviceSeatMapId(int mapId)
        {
            return m => m.Id == mapId;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByUserId(int userId)
        {
            return m => m.UserId == userId;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByDeskstationDeviceId(int deskstationDeviceId)
        {
            return m => m.DeskstationDeviceId == deskstationDeviceId;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByDeviceId(int deviceId)
        {
            // One id is tested against both device columns, so a deskstation id and a thin-client
            // id that happen to be equal can both match; FirstOrDefault takes only the first.
            return m => m.DeskstationDeviceId == deviceId || m.ThinClientDeviceId == deviceId;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByThinClientDeviceId(int thinClientDeviceId)
        {
            // Both checks are needed because ThinClientDeviceId is nullable; a map with no thin
            // client never matches.
            return m => m.ThinClientDeviceId.HasValue && m.ThinClientDeviceId.Value == thinClientDeviceId;
        }

        private static Expression<Func<UserDeviceSeatMap, bool>> CompareByUserIdAndDeskstationDeviceId(int userId, int? deskstationDeviceId)
        {
            // A null deskstationDeviceId matches only maps whose DeskstationDeviceId is also null;
            // a value matches only that exact device. Either way the map must belong to userId.
            return m => m.UserId == userId && (
                (deskstationDeviceId.HasValue && m.DeskstationDeviceId.Value == deskstationDeviceId)
                ||
                (deskstationDeviceId.HasValue == false && m.DeskstationDeviceId.HasValue == false)
            );
        }

        /// <summary>
        /// Gets the configuration for a User's CTI Connection
        /// </summary>
        /// <param name="userId">User Id</param>
        /// <returns></returns>
        public async Task<SoftClientIgsCtiConfiguration> GetCtiConfigurationAsync(int userId)
        {
            try
            {
                var user = await DbContext.User.AsNoTracking()
                      .Where(usr => usr.Id == userId)
                      .Include(usr => usr.Privileges)
                      .Include(usr => usr.UserDeviceSeatMap)
                      .ThenInclude(map => map.DeskstationDevice.Device)
                      .ThenInclude(device => device.DeviceComms)
                    .FirstOrDefaultAsync();

                // Any missing link in user, seat map, deskstation, device, comms or privileges
                // yields null rather than a partial configuration. Thin-client seats therefore
                // always return null.
                if (user == null || user.UserDeviceSeatMap == null || user.UserDeviceSeatMap.DeskstationDevice == null || user.UserDeviceSeatMap.DeskstationDevice.Device == null ||
                    user.UserDeviceSeatMap.DeskstationDevice.Device.DeviceComms == null || user.Privileges == null)
                    return null;

                return new SoftClientIgsCtiConfiguration()
                {
                    IpAddress = user.UserDeviceSeatMap.DeskstationDevice.Device.Ipaddress,
                    DeviceType = user.UserDeviceSeatMap.DeskstationDevice.Device.Type,
                    DeviceApplicationVersion = user.UserDeviceSeatMap.DeskstationDevice.Device.DeviceComms.ApplicationVersion,
                    EnableCti = user.Privileges.EnableCti.Value
                };
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

        /// <summary>
        /// Gets what a soft client needs to seat the user with this turret logon name: the user's
        /// appearances, seat, last turret and language, and whether the seated device's region has a
        /// WebRTC gateway and its CloudBase collection allows multiple streams. The sign-in is the
        /// external account the seat was made with (none for other sign-in types).
        /// </summary>
        /// <param name="logonName">Turret logon name</param>
        /// <returns>null when no user has this logon name</returns>
        public async Task<SoftClientUserSeatingConfiguration> GetSoftClientUserSeatingConfigurationAsync(string logonName)
        {
            try
            {
                // The logon name is compared without regard to case; if several users match, only
                // the first is used.
                var user = await DbContext.User.AsNoTracking()
                    .Where(usr => usr.SipUser.LogonName.ToLower() == logonName.ToLower())
                    .Select(usr => new
                    {
                        usr.Id,
                        usr.SipUser.LogonName,
                        DefaultAppearanceAddress = usr.SipUser.DefaultAppearanceEntryNavigation.Address,
                        MasterAppearanceAddress = usr.Pbxappearance.Select(app => app.Address).FirstOrDefault(),
                        SeatedDeviceId = usr.UserDeviceSeatMap != null ? usr.UserDeviceSeatMap.DeskstationDeviceId : null,
                        usr.SipUser.LastSeatedAtIturretId,
                        usr.Preferences.Language,
                        HasWebRtcGateway = usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null && usr.UserDeviceSeatMap.DeskstationDevice.Device.Region != null &&
                            usr.UserDeviceSeatMap.DeskstationDevice.Device.Region.WebRtcgatewayAddressRegionMap.Any(),
                        MultipleStreamsAllowed = usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.CloudBaseCollection != null && usr.UserDeviceSeatMap.CloudBaseCollection.MultipleStreamsAllowed,
                        AccountType = usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.UserAccountMap != null ? (int?)usr.UserDeviceSeatMap.UserAccountMap.AccountType : null,
                        AccountName = usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.UserAccountMap != null ? usr.UserDeviceSeatMap.UserAccountMap.AccountName : null,
                        DomainName = usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.UserAccountMap != null && usr.UserDeviceSeatMap.UserAccountMap.ActiveDirectoryDomain != null ?
                            usr.UserDeviceSeatMap.UserAccountMap.ActiveDirectoryDomain.Name : null
                    }).FirstOrDefaultAsync();

                if (user == null)
                    return null;

                // Account types are stored as 1 for Active Directory (signed in as domain\account)
                // and 2 for Microsoft; a seat with no account map was made by another sign-in type.
                return new SoftClientUserSeatingConfiguration()
                {
                    Id = user.Id,
                    LogonName = user.LogonName,
                    DefaultAppearanceAddress = user.DefaultAppearanceAddress,
                    MasterAppearanceAddress = user.MasterAppearanceAddress,
                    SeatedDeviceId = user.SeatedDeviceId,
                    LastSeatedAtITurretId = user.LastSeatedAtIturretId,
                    LanguageId = user.Language,
                    HasWebRtcGateway = user.HasWebRtcGateway,
                    MultipleStreamsAllowed = user.MultipleStreamsAllowed,
                    SigninType = user.AccountType == 1 ? CmsApiAuthenticationType.ActiveDirectory : user.AccountType == 2 ? CmsApiAuthenticationType.Microsoft : (CmsApiAuthenticationType?)null,
                    SigninName = user.AccountType == 1 ? user.DomainName + "\\" + user.AccountName : user.AccountName,
                    UserWasUnSeated = !user.SeatedDeviceId.HasValue
                };
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }

#if SIP_REGISTRATION_MODEL // written against SipUser/DTO members and constants the repository lacks; see README
        /// <summary>
        /// Returns the data needed by Velrarix turrets and soft clients to 
        /// register with the Velrarix service. This involves changing
        /// password file to SIP users based on the type of device and application
        /// availalbe. It also involves changing dial plans depending on the
        /// type of application availalbe to the SIP user.
        /// </summary>
        /// <param name="turretLogonName"></param>
        /// <param name="iD808DeviceType"></param>
        /// <param name="iDucxDeviceType"></param>
        /// <param name="externalAccountTypeActiveDirectory"></param>
        /// <param name="externalAccountTypeMicrosoft"></param>
        /// <returns></returns>
        public async Task<SoftClientUserSeatingConfiguration> GetSoftClientUserSeatingConfigurationAsync(string turretLogonName, int iD808DeviceType, int iDucxDeviceType,
            int externalAccountTypeActiveDirectory, int externalAccountTypeMicrosoft)
        {
            try
            {
                // The logon name is compared without regard to case; if several users match, only
                // the first is used.
                var retVal = await DbContext.User.AsNoTracking()
                    .Where(usr => usr.SipUser.LogonName.ToLower() == turretLogonName.ToLower())
                    .Select(usr => new SoftClientUserSeatingConfiguration()
                    {
                        UserId = usr.Id,
                        Name = usr.Name,
                        LogonId = usr.IntercomUser.Select(intUser => intUser.LogonId).FirstOrDefault(),
                        Extension = usr.SipUser.DirectoryNumber,                        
                        EnableCti = usr.Privileges.EnableCti,
                        CompliantCallForward = usr.SipUser.CompliantCallForward,

                        SipEnabled = usr.SipUser.SipEnabled ?? false,
                        SipAuthenticationUsername = usr.SipUser.AuthUser,
                        SipAuthenticationPassword = usr.SipUser.AuthPass,
                        SipProxyIpaddress = (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.ThinClientDevice != null ? usr.UserDeviceSeatMap.ThinClientDevice.Ipaddress :
                            (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null ? usr.UserDeviceSeatMap.DeskstationDevice.Device.Ipaddress : null)),
                        SipPort = 5060,
                        DeviceType =  (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.ThinClientDevice != null ? usr.UserDeviceSeatMap.ThinClientDevice.Type :
                            (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null ? usr.UserDeviceSeatMap.DeskstationDevice.Device.Type : null)),
                        
                        CtiEnabled = (usr.UserAccountMap.ExternalAccountTypeId == externalAccountTypeMicrosoft ? usr.Privileges.EnableCti : (bool?)null),
                        CtiAuthenticationUsername = (usr.UserAccountMap.ExternalAccountTypeId == externalAccountTypeMicrosoft ? 
                            (usr.SipUser.LogonName == null ? null : CTIDirectoryUserLogonPrefix.Replace(@"\", @"\\\\") + usr.SipUser.LogonName) : null),
                        CtiAuthenticationPassword = usr.SipUser.Pin,
                        CtiProxyIpaddress = (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null ? 
                            usr.UserDeviceSeatMap.DeskstationDevice.Device.Ipaddress : (usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.ThinClientDevice != null ? usr.UserDeviceSeatMap.ThinClientDevice.Ipaddress : null)),
                        CtiPort = Velrarix.CMS.Common.Constants.CtiConstants.Port,

                        CtiDeviceType = (byte?)(usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null ? usr.UserDeviceSeatMap.DeskstationDevice.Device.Type : (byte?)null),
                        CtiDeviceApplicationVersion = ((usr.UserDeviceSeatMap != null && usr.UserDeviceSeatMap.DeskstationDevice != null && usr.UserDeviceSeatMap.DeskstationDevice.Device.DeviceComms != null && usr.UserDeviceSeatMap.DeskstationDevice.Device.DeviceComms.ApplicationVersion != null) ? usr.UserDeviceSeatMap.DeskstationDevice.Device.DeviceComms.ApplicationVersion : null),

                        IsMemberOfAdministratorsGroup = usr.IsMemberOfAdministratorsGroup,

                        ExternalAccountType =
                            ((usr.UserAccountMap != null && usr.UserAccountMap.ExternalAccountTypeId == externalAccountTypeActiveDirectory) ? AccountType.ActiveDirectory :
                            usr.UserAccountMap != null && usr.UserAccountMap.ExternalAccountTypeId == externalAccountTypeMicrosoft ? AccountType.Microsoft : AccountType.Database),
                    }).FirstOrDefaultAsync();

                //----------------
                // Set HUD to Enabled if the user is a Supervisor -- if no device type has been found, a non-deskstation user is using the softclient, so enable the SoftClient HUD to match release 12
                //----------------
                if (retVal != null && (retVal.DeviceType == null || (retVal.DeviceType != null && retVal.IsMemberOfAdministratorsGroup == true)))
                {
                    retVal.HardwareCtlVersion = "HUD10";
                }
                else if (retVal != null && retVal.DeviceType != null)
                {
                    // Devices of any other type leave HardwareCtlVersion unset.
                    if (retVal.DeviceType == iD808DeviceType)
                        retVal.HardwareCtlVersion = "HUD04";
                    else if (retVal.DeviceType == iDucxDeviceType)
                        retVal.HardwareCtlVersion = "HUD10";
                }

                return retVal;
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }

            return null;
        }
#endif
        #endregion

        /// <summary>
        /// Provide quick access to a IQueryable for Users
        /// </summary>
        /// <returns></returns>
        public override IQueryable<User> ListDataEntities()
        {
            // Base query that the inherited generic operations run against.
            return DbContext.User;
        }

        /// <summary>
        /// Gets True/False if the User is a Template (created from an LDAP import, no Account Map, i.e. an incomplete User ready for actual provisioning/import)
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public bool IsTemplate(Guid guid)
        {
            // True only when the user exists and IsTemplate is true; a null flag counts as false.
            return ListDataEntities()
                .AsNoTracking()
                .Any(u => u.Guid == guid && u.IsTemplate == true);
        }

        /// <summary>
        /// Gets True/False if the User is a Template (created from an LDAP import, no Account Map, i.e. an incomplete User ready for actual provisioning/import)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsTemplate(int id)
        {
            return ListDataEntities()
                .AsNoTracking()
                .Any(u => u.Id == id && u.IsTemplate == true);
        }

        /// <summary>
        /// Gets the number of seated Users.
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfSeatedUsers()
        {
            // Counts every seat-map row, so this equals the number of seated users only while each
            // user has at most one map.
            return DbContext.UserDeviceSeatMap.AsNoTracking().Count();
        }

        /// <summary>
        /// Handles data access exceptions specific to Users.  A duplicate key on the UserDeviceSeatMap
        /// DeskStationDeviceID index is rethrown as a DeviceAlreadySeatedOnException; everything else
        /// is handled by the base class.
        /// </summary>
        /// <param name="ex">Data access exception</param>
        protected override void HandleDataAccessException(DataAccessException ex)
        {
            // Only a duplicate key on the deskstation index is turned into
            // DeviceAlreadySeatedOnException; every other error, including other duplicate keys,
            // goes to the base handler.
            if (SqlExceptionHelper.IsCannotInsertDuplicateKeyError(ex.SqlErrorNumber) && ex.ContainsMessage("IDX_UserDeviceSeatMap_DeskStationDeviceID"))
                throw new DeviceAlreadySeatedOnException();

            base.HandleDataAccessException(ex); //handles common data access exceptions
        }
    }
}
