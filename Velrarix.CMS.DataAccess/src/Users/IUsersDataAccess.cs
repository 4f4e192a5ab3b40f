using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Velrarix.CMS.DataAccess.Users
{
    /// <summary>
    /// Users Data Access Object
    /// </summary>
    public interface IUsersDataAccess : IRealIdentification, IDisposable
    {
      

        /// <summary>
        /// Is user template. Checks whether user is a template
        /// </summary>
        /// <param name="guid">User id. No validation for user existence</param>
        /// <returns>Returns true if is template otherwise false</returns>
        bool IsTemplate(Guid guid);

        /// <summary>
        /// Same check as the Guid overload, but keyed by the integer user id.
        /// </summary>
        bool IsTemplate(int id);


        /// <summary>
        /// Return queryable list of user models
        /// </summary>
        /// <returns></returns>
        IQueryable<User> ListDataEntities();

        /// <summary>
        /// A Func predicate, unlike an Expression, cannot be translated to SQL, so this filter runs
        /// in memory on loaded rows. Pass withTracking true only when the results will be changed
        /// and saved.
        /// </summary>
        IEnumerable<User> ListDataEntities(Func<User, bool> predicate, bool withTracking);

        /// <summary>
        /// Counts users currently holding a seat on a device.
        /// </summary>
        int GetNumberOfSeatedUsers();
        Task<SoftClientIgsCtiConfiguration> GetCtiConfigurationAsync(int userId);

        /// <summary>
        /// A null deskstationDeviceId is accepted, so callers can look up a map without naming a
        /// device.
        /// </summary>
        Task<UserDeviceSeatMap> LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceIdAsync(int userId, int? deskstationDeviceId, bool withTracking = false);

        /// <summary>
        /// Returns null when no user has this logon name.
        /// </summary>
        Task<SoftClientUserSeatingConfiguration> GetSoftClientUserSeatingConfigurationAsync(string logonName);

#if SIP_REGISTRATION_MODEL
        /// <summary>
        /// The device type and external account type codes come from the caller, so this lookup
        /// depends on no fixed values.
        /// </summary>
        Task<SoftClientUserSeatingConfiguration> GetSoftClientUserSeatingConfigurationAsync(
        string turretLogonName,
        int iD808DeviceType,
        int iDucxDeviceType,
        int externalAccountTypeActiveDirectory,
        int externalAccountTypeMicrosoft);
#endif

        UserDeviceSeatMap LoadUserDeviceSeatMapByUserId(int userId, bool withTracking = false);
          
        Task<UserDeviceSeatMap> LoadUserDeviceSeatMapByDeskstationDeviceIdAsync(int deskstationDeviceId, bool withTracking = false);
          
        /// <summary>
        /// Returns null when no user has this logon name.
        /// </summary>
        int? GetUserIdByTurretLogonName(string logonName);
        Task<bool> IsUserLockedOutAsync(int userId);
        
        /// <summary>
        /// GetSeatedDevice returns the current seat, and GetLastSeatedDevice the most recent one.
        /// </summary>
        Device GetSeatedDevice(int userId, bool withTracking = false);
        
        Device GetLastSeatedDevice(int userId, bool withTracking = false);
        
        string GetUserNameById(int userId);
        bool IsUserCompliantCallForwardEnabled(int userId);



    }
}
