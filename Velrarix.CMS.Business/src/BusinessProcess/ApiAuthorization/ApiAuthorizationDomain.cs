/*
 * Business layer over ApiAuthorizationDataAccess for API user accounts. Most methods pass straight
 * through to the data access. CountActiveClaims reads each stored claim value as a JWT and counts
 * the tokens whose nbf to exp window contains the current UTC time.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using Velrarix.CMS.DataAccess.ApiAuthorization;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.ApiAuthorization
{
    public class ApiAuthorizationDomain : BusinessProcessEntityFrameworkUpdater, IApiAuthorizationDomain
    {
        public ApiAuthorizationDomain(BusinessProcessHandler handler) : base(handler)
        {
            // _dataAccess is a base-class field; ApiAuthDA casts it back to the concrete type for
            // the calls below.
            _dataAccess = new ApiAuthorizationDataAccess(Connection);
        }

        private ApiAuthorizationDataAccess ApiAuthDA => _dataAccess as ApiAuthorizationDataAccess;

        private List<CmsapiUserClaims> GetUserClaims()
        {
            return ApiAuthDA.ListUserClaims();
        }
        /// <summary>
        /// Count how many tokens we have that are currently valid.
        /// </summary>
        public int CountActiveClaims()
        {
            int currentValidClaimCount = 0;

            var tokenHandler = new JwtSecurityTokenHandler();
            foreach (CmsapiUserClaims c in GetUserClaims())
            {
                // The as cast makes any token that is not a JwtSecurityToken null, and those are
                // skipped rather than counted.
                JwtSecurityToken jwt = tokenHandler.ReadToken(c.ClaimValue) as JwtSecurityToken;

                if (jwt != null)
                {
                    //Calc Expiry time
                    string notBeforeStr = jwt.Claims.First(c => c.Type == "nbf").Value;
                    // First throws if a token lacks an nbf or exp claim, and long.Parse throws if
                    // either is not an integer, so one such token stops the whole count.
                    string expiryStr = jwt.Claims.First(c => c.Type == "exp").Value;

                    // Both claims are Unix seconds and are converted to UTC for comparison with
                    // DateTime.UtcNow.
                    DateTime notBeforeDT = DateTimeOffset.FromUnixTimeSeconds(long.Parse(notBeforeStr)).UtcDateTime;
                    DateTime expiryDT = DateTimeOffset.FromUnixTimeSeconds(long.Parse(expiryStr)).UtcDateTime;

                    // Both bounds are strict, so a token exactly at its nbf or exp second is not
                    // counted.
                    if (notBeforeDT < DateTime.UtcNow && expiryDT > DateTime.UtcNow)
                    {
                        currentValidClaimCount++;
                    }
                }
            }

            return currentValidClaimCount;
        }
        public string GetPasswordHashByUsername(string userName)
        {
            return ApiAuthDA.GetPasswordHashByUserName(userName);
        }
        public CmsapiUsers GetFirstUserInVelrarixRole(string authorizedVelrarixRole)
        {
            return ApiAuthDA.GetFirstUserInVelrarixRole(authorizedVelrarixRole);
        }
        public CmsapiUsers GetUserByID(string userID)
        {
            return ApiAuthDA.GetUserByID(userID, false);
        }

        public CmsapiUsers GetUserByName(string userName)
        {
            return ApiAuthDA.GetUserByName(userName);
        }

        public List<APIAccountExport> ListAPIAccountExportUsers()
        {
            // Only users in the Velrarix role are exported
            return ApiAuthDA.ListAPIAccountExportUsers(new System.Collections.ObjectModel.Collection<string>() { "Velrarix" });
        }

        public int UpdateUserDetails(string userID, string userName, string email)
        {
            return ApiAuthDA.UpdateUserDetails(userID, userName, email);
        }
    }
}
