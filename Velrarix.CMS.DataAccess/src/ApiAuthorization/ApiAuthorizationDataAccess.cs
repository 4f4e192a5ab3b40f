using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Microsoft.Data.SqlClient;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.ApiAuthorization
{
    /// <summary>
    /// CMSApi identity data access
    /// </summary>
    [ServiceAttribute(ServiceLifetime.Transient, typeof(IApiAuthDataAccess))]
    public class ApiAuthorizationDataAccess : DataAccessDomain, IApiAuthDataAccess
    {
        /// <summary>
        /// Data access for API users and their refresh-token claims.
        /// </summary>
        public ApiAuthorizationDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public ApiAuthorizationDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        /// <summary>
        /// Finds a user by his username and gets the
        /// password hash of that user. 
        /// </summary>
        /// <param name="userName">the username to search for.</param>
        /// <returns>the password hash for that user</returns>
        public string GetPasswordHashByUserName(string userName)
        {
            // The lookup is by exact user name and is not tracked.
            var user = GetUserByName(userName);
            if (user != null)
            {
                return user.PasswordHash;
            }
            return null;
        }

        /// <summary>
        /// Pass withTracking true when the returned user will be changed and saved.
        /// </summary>
        public CmsapiUsers GetUserByID(string userID, bool withTracking = false)
        {
            var query = DbContext.CmsapiUsers.Where(u => u.Id == userID);

            return (withTracking ? query.AsTracking() : query.AsNoTracking()).FirstOrDefault();
        }

        /// <summary>
        /// Matches the raw UserName column, not the normalized one; null when absent.
        /// </summary>
        public CmsapiUsers GetUserByName(string userName) => DbContext.CmsapiUsers.Where(u => u.UserName == userName).AsNoTracking().FirstOrDefault();

        /// <summary>
        /// Gets the user claims of type "RefreshToken"  
        /// </summary>
        /// <returns>List of matching claims</returns>
        public List<CmsapiUserClaims> ListUserClaims()
        {
            try
            {
                // Only the "RefreshToken" claim type is returned, for all users.
                return DbContext.CmsapiUserClaims.Where(c => c.ClaimType == "RefreshToken").AsNoTracking().ToList();
            }            
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            // An empty list, not null, is returned after a handled SQL error.
            return new List<CmsapiUserClaims>();
        }

        /// <summary>
        /// Updates the details for a user
        /// </summary>
        /// <param name="userID">The user ID</param>
        /// <param name="userName">The new user name to set</param>
        /// <param name="email">The new email to set</param>
        public int UpdateUserDetails(string userID, string userName, string email)
        {
            // Stays 0 when the user id is unknown, so callers can detect a missing user.
            int rowsAffected = 0;
            CmsapiUsers user = GetUserByID(userID, true);
            if (user != null)
            {
                user.Email = email;
                // The normalized columns are upper-cased copies and must stay in step with the raw
                // values; a null email or name throws here.
                user.NormalizedEmail = email.ToUpper();
                user.UserName = userName;
                user.NormalizedUserName = userName.ToUpper();
                // Unlike the permission methods, this saves immediately, including any other
                // changes pending on the shared context.
                rowsAffected = DbContext.SaveChanges();
            }
            return rowsAffected;
        }

        /// <summary>
        /// The first user holding the named role, or null when the role has no users.
        /// </summary>
        public CmsapiUsers GetFirstUserInVelrarixRole(string roleName)
        {
            return (from userRole in DbContext.CmsapiUserRoles
                    join role in DbContext.CmsapiRoles on userRole.RoleId equals role.Id
                    join user in DbContext.CmsapiUsers on userRole.UserId equals user.Id
                    where role.Name == roleName
                    select user).AsNoTracking().FirstOrDefault();
        }

        /// <summary>
        /// One export line per user and role, for the users holding any of the named roles. The
        /// lock-out state is worked out when the rows are read.
        /// </summary>
        public List<APIAccountExport> ListAPIAccountExportUsers(ICollection<string> roleNames)
        {
            var rows = (from userRole in DbContext.CmsapiUserRoles
                        join role in DbContext.CmsapiRoles on userRole.RoleId equals role.Id
                        join user in DbContext.CmsapiUsers on userRole.UserId equals user.Id
                        where roleNames.Contains(role.Name)
                        select new { role, user }).AsNoTracking().ToList();

            return rows.Select(row => new APIAccountExport
            {
                RoleId = row.role.Id,
                RoleName = row.role.Name,
                UserName = row.user.UserName,
                UserEmail = row.user.Email,
                IsLockedOut = row.user.IsLockedOut,
                FailedLoginAttempts = row.user.AccessFailedCount
            }).ToList();
        }
    }
}
