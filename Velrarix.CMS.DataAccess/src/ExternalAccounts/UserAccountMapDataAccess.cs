/*
 * Reads and changes UserAccountMap rows, each of which ties a User to an account name with an
 * integer AccountType and, for Active Directory accounts, an ActiveDirectoryDomain. Create and
 * delete only stage changes on DbContext; neither calls SaveChanges. Lookups by Active Directory
 * or Microsoft account match names without regard to case and return a mapping Id, a User Id or
 * the SipUser logon name, or null when nothing matches. Queries pass any SqlException to
 * HandleSqlException, and HandleDataAccessException maps the named unique and foreign-key
 * constraints to specific exceptions before deferring to the base class.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;
using System.Linq;

namespace Velrarix.CMS.DataAccess.ExternalAccounts
{
    [Service(ServiceLifetime.Transient)]
    public class UserAccountMapDataAccess : ApiDataAccessDomain<UserAccountMap>
    {
        public UserAccountMapDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }
        public UserAccountMapDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        #region Data Modification

        /// <summary>
        /// Only Guid is set here; any other fields must be assigned on the returned object, which
        /// the context tracks as Added, before the context is saved.
        /// </summary>
        public UserAccountMap CreateUserAccountMap()
        {
            UserAccountMap userAccountMap = new UserAccountMap
            {
                Guid = System.Guid.NewGuid()
            };
            DbContext.Add(userAccountMap);

            return userAccountMap;
        }

        /// <exception cref="DataAccessException"></exception>
        public void DeleteUserAccountMap(int id, int activeDirectoryAccountType)
        {
            // Loaded with tracking so Remove acts on a tracked entity; activeDirectoryAccountType
            // drives the same existence checks as in LoadUserAccountMap, so a mapping missing its
            // User or its required domain throws instead of being removed.
            UserAccountMap userAccountMap = LoadUserAccountMap(id, activeDirectoryAccountType, true);

            DbContext.UserAccountMap.Remove(userAccountMap);
        }

        #endregion

        #region SelectFunctionality

        public override IQueryable<UserAccountMap> ListDataEntities()
        {
            return DbContext.UserAccountMap;
        }

        /// <exception cref="DataAccessException"></exception>
        public UserAccountMap LoadUserAccountMap(int id, int activeDirectoryAccountType, bool withTracking = false)
        {
            try
            {
                // Domain, User and seat rows are included so the checks below, and callers, can
                // read them without further queries.
                var startQuery = DbContext.UserAccountMap
                    .Where(mapping => mapping.Id == id)
                    .Include(mapping => mapping.ActiveDirectoryDomain)
                    .Include(mapping => mapping.User)
                    .Include(mapping => mapping.UserDeviceSeatMap);


                var result = (withTracking ? startQuery.AsTracking() : startQuery.AsNoTracking()).FirstOrDefault();

                if (result == null)
                {
                    throw new RowDoesNotExistException(Resources.UserAccountMapDoesntExist);
                }

                // Only mappings of the Active Directory type need a domain. Example: with
                // activeDirectoryAccountType 1, a type-1 mapping with no domain loaded throws,
                // while a type-2 mapping with no domain passes this check.
                if (result.AccountType == activeDirectoryAccountType && result.ActiveDirectoryDomain == null)
                {
                    throw new RowDoesNotExistException(Resources.ActiveDirectoryDomainDoesntExist);
                }

                // Every mapping, whatever its type, must have a User loaded.
                if (result.User == null)
                {
                    throw new RowDoesNotExistException(Resources.UserDoesntExist);
                }

                return result;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns instead of throwing.
            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public int GetAccountTypeByUserAccountMapId(int id)
        {
            try
            {
                // AccountType is read as a plain int, so when no mapping has this id
                // FirstOrDefault returns 0 rather than signalling absence.
                return DbContext.UserAccountMap.AsNoTracking()
                    .Where(mapping => mapping.Id == id)
                    .Select(mapping => mapping.AccountType)
                    .FirstOrDefault();
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
                // Rethrows the original SqlException if HandleSqlException returns, so no fallback
                // value is needed.
                throw;
            }
        }

        /// <exception cref="DataAccessException"></exception>
        public string GetTurretLogonNameByActiveDirectoryAccount(string domainName, string accountName, int accountTypeActiveDirectory)
        {
            try
            {
                // Both sides are lowered inside the query, so the match ignores case: domain
                // "CORP" with account "JSmith" finds a row stored as "corp" and "jsmith". There is
                // no ordering, so if several rows match, the database decides which one
                // FirstOrDefault returns. The Include loads both User and SipUser.
                var result = DbContext.UserAccountMap.AsNoTracking().Where(mapping =>
                            mapping.AccountType == accountTypeActiveDirectory
                            && mapping.AccountName.ToLower() == accountName.ToLower()
                            && mapping.ActiveDirectoryDomain.Name.ToLower() == domainName.ToLower()
                    )
                    .Include(mapping => mapping.User.SipUser)
                    .FirstOrDefault();

                // Should only happen when running Test Suites.
                if (result == null || result.User.SipUser == null)
                {
                    return null;
                }

                return result.User.SipUser.LogonName;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns instead of throwing.
            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public string GetTurretLogonNameByMicrosoftAccount(string accountName, int accountTypeMicrosoft, bool withTracking = true)
        {
            try
            {
                // Unlike the Active Directory lookup, no domain is matched, and tracking is on by
                // default, so the mapping, User and SipUser stay tracked unless withTracking is
                // false.
                var startQuery = DbContext.UserAccountMap.Where(mapping =>
                        mapping.AccountType == accountTypeMicrosoft &&
                        mapping.AccountName.ToLower() == accountName.ToLower()
                    )
                    .Include(mapping => mapping.User.SipUser);

                var result = (withTracking ? startQuery.AsTracking() : startQuery.AsNoTracking()).FirstOrDefault();

                // Should only happen when running Test Suites.
                if (result == null || result.User.SipUser == null)
                {
                    return null;
                }

                return result.User.SipUser.LogonName;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns instead of throwing.
            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public int? GetUserIdByActiveDirectoryAccount(string domainName, string accountName, int accountTypeActiveDirectory)
        {
            try
            {
                // Same case-insensitive match as the Active Directory logon-name lookup, but only
                // User is included because just its Id is needed.
                UserAccountMap? result = DbContext.UserAccountMap.AsNoTracking().Where(mapping =>
                            mapping.AccountType == accountTypeActiveDirectory
                            && mapping.AccountName.ToLower() == accountName.ToLower()
                            && mapping.ActiveDirectoryDomain.Name.ToLower() == domainName.ToLower()
                    )
                    .Include(mapping => mapping.User)
                    .FirstOrDefault();

                if (result == null || result.User == null)
                {
                    return null;
                }

                return result.User.Id;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public int? GetUserAccountMapIdByActiveDirectoryAccount(string domainName, string accountName, int accountTypeActiveDirectory)
        {
            try
            {
                // No Include is needed because only the mapping's own Id is returned.
                UserAccountMap? result = DbContext.UserAccountMap.AsNoTracking().Where(mapping =>
                            mapping.AccountType == accountTypeActiveDirectory
                            && mapping.AccountName.ToLower() == accountName.ToLower()
                            && mapping.ActiveDirectoryDomain.Name.ToLower() == domainName.ToLower()
                    )
                    .FirstOrDefault();

                if (result == null)
                {
                    return null;
                }

                return result.Id;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public int? GetUserIdByMicrosoftAccount(string accountName, int accountTypeMicrosoft, bool withTracking = true)
        {
            try
            {
                // Microsoft accounts match on type and name alone, with tracking on by default as
                // in GetTurretLogonNameByMicrosoftAccount.
                var matchingUsers = DbContext.UserAccountMap.Where(mapping =>
                            mapping.AccountType == accountTypeMicrosoft
                            && mapping.AccountName.ToLower() == accountName.ToLower()
                        )
                        .Include(mapping => mapping.User); ;

                var result = (withTracking ? matchingUsers.AsTracking() : matchingUsers.AsNoTracking()).FirstOrDefault();

                if (result == null || result.User == null)
                {
                    return null;
                }

                return result.User.Id;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public int? GetUserAccountMapIdByMicrosoftAccount(string accountName, int accountTypeMicrosoft)
        {
            try
            {
                // Always untracked; returns the first matching mapping's Id, or null when none
                // matches.
                UserAccountMap? result = DbContext.UserAccountMap.AsNoTracking().Where(mapping =>
                            mapping.AccountType == accountTypeMicrosoft
                            && mapping.AccountName.ToLower() == accountName.ToLower()
                    )
                    .FirstOrDefault();

                if (result == null)
                {
                    return null;
                }

                return result.Id;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return null;
        }

        #endregion

        #region ExceptionHandling

        protected override void HandleDataAccessException(DataAccessException ex)
        {
            // A clash on UQ_AccountName_ActiveDirectoryDomainID becomes
            // DuplicateUserAccountMapException; any error not matched here or in the branch below
            // goes to the base handler.
            if (SqlExceptionHelper.IsUniqueConstraintError(ex.SqlErrorNumber))
            {
                if (ex.ContainsMessage("UQ_AccountName_ActiveDirectoryDomainID"))
                {
                    throw new DuplicateUserAccountMapException();
                }
            }
            else if (SqlExceptionHelper.IsCheckConstraintError(ex.SqlErrorNumber))
            {
                // Constraint names are found by searching the error message: the domain foreign
                // key maps to the missing-domain message and the user foreign key to the
                // missing-user message.
                if (ex.ContainsMessage("FK_UserAccountMap_ActiveDirectoryDomain"))
                {
                    throw new RowDoesNotExistException(Resources.ActiveDirectoryDomainDoesntExist);
                }

                if (ex.ContainsMessage("FK_UserAccountMap_User"))
                {
                    throw new RowDoesNotExistException(Resources.UserDoesntExist);
                }
            }

            base.HandleDataAccessException(ex);
        }

        #endregion
    }
}
