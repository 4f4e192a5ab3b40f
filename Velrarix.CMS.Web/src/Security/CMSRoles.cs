/*
 * Holds the role-membership logic for CMS administrators and works through the ASP.NET
 * RoleProvider that the current authentication mode selects. CMSRolesState.Current lazily builds a
 * per-application state through the authentication-mode factory and keeps it in Application state.
 * That state supplies both the provider and the username-existence check used by the membership
 * operations. Each add or remove method first validates the records it is given, then confirms
 * that memberships the caller believed unchanged still hold, and throws ConcurrencyException
 * otherwise. It then de-duplicates and filters the requested changes, makes at most one provider
 * call, and clears the role cache held by the current HTTP handler. GetRolesForAdministrator reads
 * through that same cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Configuration;
using Velrarix.CMS.Business;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;
using Resources;
using Error = Resources.Error;

namespace Velrarix.CMS.Web.Security
{
    internal static class CMSRoles
    {
        #region Constants

        /// <summary>
        /// Used both as the dictionary keys of the grid's selection split and as the expected value
        /// passed to CheckConcurrency.
        /// </summary>
        internal const bool IsInRole = true;
        internal const bool IsNotInRole = false;
        /// <summary>
        /// Keys of the provider entries in Roles.Providers, chosen by the forms and Windows states
        /// below.
        /// </summary>
        internal const string CmsFormsRoleProvider = "CMSFormsRoleProvider";
        internal const string CmsWindowsRoleProvider = "CMSWindowsRoleProvider";

        #region RoleNames

        internal static class RoleNames
        {
            #region Built-In Role Names - General

            public const string SecurityAdministrator = "Security Administrator";

            #endregion

            #region Built-In Role Names - CmsAdmin

            public const string SystemAdministrator = "System Administrator";

            #endregion

            #region Built-In Role Names - CmsPars

            public const string SystemReader = "System Reader";

            #endregion

            #region Built-In Role Names - CmsUserAdmin

            public const string UserAdministrator = "User Administrator";

            #endregion

            #region Special Purpose Role Names

            internal const string AnySiteRole = "AnySite";

            #endregion

            #region Declarations

            /// <summary>
            /// RoleNameForSite(7) gives "SiteRole7", and IsSiteRole treats any name starting with
            /// this prefix as a site role.
            /// </summary>
            internal const string SiteRolePrefix = "SiteRole";
            internal const string UnrestrictedAccessRole = "UnrestrictedAccess";

            #endregion
            #region Public Methods

            public static string RoleNameForSite(int siteID)
            {
                return string.Format("{0}{1}", SiteRolePrefix, siteID);
            }

            #endregion
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Resolved through CMSRolesState.Current on every access, so each call uses the provider
        /// for the application's authentication mode.
        /// </summary>
        private static RoleProvider CmsRoleProvider
        {
            get
            {
                return CMSRolesState.Current.GetRoleProvider();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the current handler when it implements IRoleCache and throws BadLogicException
        /// otherwise, so it does not return null; HttpContext.Current must be set.
        /// </summary>
        private static IRoleCache GetRoleCache()
        {
            if (HttpContext.Current.Handler is IRoleCache)
                return HttpContext.Current.Handler as IRoleCache;

            throw new BadLogicException("CMSPage must implement the IRoleCache interface, but doesn't appear to!");
        }

        private static bool DoesAdministratorExist(string username)
        {
            return CMSRolesState.Current.DoesUsernameExist(username);
        }

        private static void CheckAdministratorExists(string username)
        {
            if (!DoesAdministratorExist(username))
                throw new RowDoesNotExistException(string.Format(Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSAdministrators.DataAccess.GetRecordType())));
        }

        private static bool DoesRoleExist(string roleName)
        {
            // An empty name counts as nonexistent without asking the provider.
            return ((roleName.Length > 0) && CmsRoleProvider.RoleExists(roleName));
        }

        private static void CheckRoleExists(string roleName)
        {
            if (!DoesRoleExist(roleName))
                throw new RowDoesNotExistException(string.Format(Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.SystemRole)));
        }

        /// <summary>
        /// Compares live membership with what the caller saw, and throws ConcurrencyException on
        /// any mismatch.
        /// </summary>
        private static void CheckConcurrency(string username, string roleName, bool expectedIsUserInRole)
        {
            if (CmsRoleProvider.IsUserInRole(username, roleName) != expectedIsUserInRole)
                throw new ConcurrencyException();
        }

        private static bool CanAddAdministratorToRole(string username, string roleName)
        {
            if (CmsRoleProvider.IsUserInRole(username, roleName))
                return false;	// if admin is already in role, de-dupe

            return true;
        }

        private static bool CanRemoveAdministratorFromRole(string username, string roleName)
        {
            if (!CmsRoleProvider.IsUserInRole(username, roleName))
                return false;	// if admin isn't in role, de-dupe

            return true;
        }

        /// <summary>
        /// Drops the handler's cached roles so that the next GetRolesForAdministrator call in this
        /// request rereads them from the provider.
        /// </summary>
        internal static void ClearRoleCache()
        {
            IRoleCache roleCache = GetRoleCache();
            if (roleCache != null)
                roleCache.Clear();
        }

        #endregion

        #region Public Methods

        public static bool IsSiteRole(string roleName)
        {
            return roleName.StartsWith(RoleNames.SiteRolePrefix);
        }

        #region Used by CmsWindowsTokenRoleProvider

        /// <summary>
        /// Valid only under Windows authentication, where the provider is cast to
        /// CMSWindowsTokenRoleProvider; any other mode throws BadLogicException.
        /// </summary>
        public static string[] GetAccountsForUserForRole(string username, string roleName)
        {
            if (CMSAdministrators.CurrentAuthenticationMode == AuthenticationMode.Windows)
                return ((CMSWindowsTokenRoleProvider)CmsRoleProvider).GetAccountsForUserForRole(username, roleName);

            throw new BadLogicException("GetAccountsForUserForRole called for invalid authentication mode");
        }

        #endregion

        /// <summary>
        /// Returns the roles of HttpContext.Current.User. On the first call for a handler it asks
        /// the provider and stores the result in the cache, and later calls return the cached
        /// collection until ClearRoleCache runs. While the page is handling a database exception
        /// the provider is not called at all.
        /// </summary>
        public static ReadOnlyCollection<string> GetRolesForAdministrator()
        {
            ReadOnlyCollection<string> rolesForAdmin = null;
            if (!CMSPage.IsHandlingDatabaseException)
            {
                IRoleCache roleCache = GetRoleCache();
                if (roleCache == null)
                {
                    rolesForAdmin = new ReadOnlyCollection<string>(CmsRoleProvider.GetRolesForUser(HttpContext.Current.User.Identity.Name));
                }
                else if (roleCache.CurrentAdministratorRoles == null)
                {
                    rolesForAdmin = new ReadOnlyCollection<string>(CmsRoleProvider.GetRolesForUser(HttpContext.Current.User.Identity.Name));
                    roleCache.CurrentAdministratorRoles = rolesForAdmin;
                }
                else
                {
                    rolesForAdmin = roleCache.CurrentAdministratorRoles;
                }
            }
            // if there's been a db error (or anything else) provide an empty collection rather than nothing - that way list is enumerable (helps pages keep working when in error state)
            if (rolesForAdmin == null)
                rolesForAdmin = new List<string>().AsReadOnly();
            return rolesForAdmin;
        }

        /// <summary>
        /// Validates the administrator, then every role in both collections, before any write, so a
        /// failed check throws with nothing changed and without clearing the cache. Roles the
        /// administrator is already in only need to exist and still hold that membership. Example:
        /// a request to add A, A and B, where B is already held, passes ["A"] to the provider.
        /// </summary>
        public static void AddAdministratorToRoles(AdministratorIdentity administrator, ICollection<RoleIdentity> rolesToAddAdministratorTo, ICollection<RoleIdentity> rolesAdministratorIsAlreadyIn)
        {
            CheckAdministratorExists(administrator.Username);

            foreach (RoleIdentity roleAdminAlreadyIn in rolesAdministratorIsAlreadyIn)
            {
                CheckRoleExists(roleAdminAlreadyIn.RoleName);
                CheckConcurrency(administrator.Username, roleAdminAlreadyIn.RoleName, IsInRole);
            }

            List<String> rolesNamesToAddAdministratorTo = new List<String>(rolesToAddAdministratorTo.Count);
            foreach (RoleIdentity roleToAddAdminTo in rolesToAddAdministratorTo)
            {
                CheckRoleExists(roleToAddAdminTo.RoleName);
                if (!rolesNamesToAddAdministratorTo.Contains(roleToAddAdminTo.RoleName)
					&& CanAddAdministratorToRole(administrator.Username, roleToAddAdminTo.RoleName))
                {
                    rolesNamesToAddAdministratorTo.Add(roleToAddAdminTo.RoleName);
                }
            }
            // No provider call is made when every requested role was a duplicate or already held.
            if (rolesNamesToAddAdministratorTo.Count > 0)
                CmsRoleProvider.AddUsersToRoles(new string[] { administrator.Username }, rolesNamesToAddAdministratorTo.ToArray());

            ClearRoleCache();
        }

        /// <summary>
        /// Same flow as AddAdministratorToRoles, but for many administrators and one role: the role
        /// is checked once, then each administrator's existence and state, and one AddUsersToRoles
        /// call covers them all.
        /// </summary>
        public static void AddAdministratorsToRole(RoleIdentity role, ICollection<AdministratorIdentity> administratorsToAddToRole, ICollection<AdministratorIdentity> administratorsAlreadyInRole)
        {
            CheckRoleExists(role.RoleName);

            foreach (AdministratorIdentity admToCheckToRole in administratorsAlreadyInRole)
            {
                CheckAdministratorExists(admToCheckToRole.Username);
                CheckConcurrency(admToCheckToRole.Username, role.RoleName, IsInRole);
            }

            List<String> adminsToAddToRole = new List<String>(administratorsToAddToRole.Count);
            foreach (AdministratorIdentity adminToAddToRole in administratorsToAddToRole)
            {
                CheckAdministratorExists(adminToAddToRole.Username);
                if (!adminsToAddToRole.Contains(adminToAddToRole.Username)
					&& CanAddAdministratorToRole(adminToAddToRole.Username, role.RoleName))
                {
                    adminsToAddToRole.Add(adminToAddToRole.Username);
                }
            }
            if (adminsToAddToRole.Count > 0)
                CmsRoleProvider.AddUsersToRoles(adminsToAddToRole.ToArray(), new string[] { role.RoleName });

            ClearRoleCache();
        }

        /// <summary>
        /// Only the not-in roles are checked for concurrency; they are not checked for existence. A
        /// requested role that no longer exists, or that the administrator is not in, is skipped
        /// silently rather than treated as an error. The administrator must still exist.
        /// </summary>
        public static void RemoveAdministratorFromRoles(AdministratorIdentity administrator, ICollection<RoleIdentity> rolesToRemoveAdministratorFrom, ICollection<RoleIdentity> rolesAdministratorIsAlreadyNotIn)
        {
            CheckAdministratorExists(administrator.Username);

            foreach (RoleIdentity roleAdminAlreadyNotIn in rolesAdministratorIsAlreadyNotIn)
                CheckConcurrency(administrator.Username, roleAdminAlreadyNotIn.RoleName, IsNotInRole);

            List<string> rolesNamesToRemoveAdministratorFrom = new List<String>(rolesToRemoveAdministratorFrom.Count);
            foreach (RoleIdentity roleToRemoveAdminFrom in rolesToRemoveAdministratorFrom)
            {
                // allow non-existent role here (since we're cleaning up)
                if (!rolesNamesToRemoveAdministratorFrom.Contains(roleToRemoveAdminFrom.RoleName)
					&& DoesRoleExist(roleToRemoveAdminFrom.RoleName)
                    && CanRemoveAdministratorFromRole(administrator.Username, roleToRemoveAdminFrom.RoleName))
                {
                    rolesNamesToRemoveAdministratorFrom.Add(roleToRemoveAdminFrom.RoleName);
                }
            }
            if (rolesNamesToRemoveAdministratorFrom.Count > 0)
                CmsRoleProvider.RemoveUsersFromRoles(new string[] { administrator.Username }, rolesNamesToRemoveAdministratorFrom.ToArray());

            ClearRoleCache();
        }

        /// <summary>
        /// Many-administrator counterpart of RemoveAdministratorFromRoles: the role must exist, but
        /// administrators who no longer exist or are not members are skipped.
        /// </summary>
        public static void RemoveAdministratorsFromRole(RoleIdentity role, ICollection<AdministratorIdentity> administratorsToRemoveFromRole, ICollection<AdministratorIdentity> administratorsAlreadyNotInRole)
        {
            CheckRoleExists(role.RoleName);

            foreach (AdministratorIdentity admToCheckNotInRole in administratorsAlreadyNotInRole)
                CheckConcurrency(admToCheckNotInRole.Username, role.RoleName, IsNotInRole);

            List<string> adminsToRemoveFromRole = new List<string>(administratorsToRemoveFromRole.Count);
            foreach (AdministratorIdentity adminToRemoveFromRole in administratorsToRemoveFromRole)
            {
                // allow non-existent admin here (since we're cleaning up)
                if (!adminsToRemoveFromRole.Contains(adminToRemoveFromRole.Username)
                    && DoesAdministratorExist(adminToRemoveFromRole.Username)
                    && CanRemoveAdministratorFromRole(adminToRemoveFromRole.Username, role.RoleName))
                {
                    adminsToRemoveFromRole.Add(adminToRemoveFromRole.Username);
                }
            }
            if (adminsToRemoveFromRole.Count > 0)
                CmsRoleProvider.RemoveUsersFromRoles(adminsToRemoveFromRole.ToArray(), new string[] { role.RoleName });

            ClearRoleCache();
        }



        #endregion


        /// <summary>
        /// Abstract per-authentication-mode strategy for the role provider and username lookup.
        /// Current creates the concrete instance once, through the factory, and then reuses it from
        /// Application state.
        /// </summary>
        internal abstract class CMSRolesState
        {
            public static CMSRolesState Current
            {
                get
                {
                    CMSRolesState state = HttpContext.Current.Application["CmsRolesState"] as CMSRolesState;
                    if (state == null)
                    {
                        // No state in application cache, so must create a state
                        state = CMSAuthenticationModeFactory.GetFactory().CreateRolesState();
                        HttpContext.Current.Application["CmsRolesState"] = state;
                    }
                    return state;
                }
            }

            #region Protected Constructors

            protected CMSRolesState()
            { }

            #endregion

            #region Public Methods

            public abstract RoleProvider GetRoleProvider();
            public abstract bool DoesUsernameExist(string username);

            #endregion

        }

        /// <summary>
        /// Forms mode: the named forms role provider, with users looked up through the Membership
        /// provider. Passing false to GetUser means the lookup does not mark the user as online.
        /// </summary>
        internal class CMSRolesStateFormsAuthentication : CMSRolesState
        {
            public override RoleProvider GetRoleProvider()
            {
                return Roles.Providers[CmsFormsRoleProvider];
            }

            public override bool DoesUsernameExist(string username)
            {
                return (Membership.Provider.GetUser(username, false) != null);
            }
        }

        /// <summary>
        /// Windows mode: an account exists when windows_Users has a row whose lowered account name
        /// equals the lowered parameter, so the match ignores case.
        /// </summary>
        internal class CMSRolesStateWindowsAuthentication : CMSRolesState
        {
            public override RoleProvider GetRoleProvider()
            {
                return Roles.Providers[CmsWindowsRoleProvider];
            }

            public override bool DoesUsernameExist(string username)
            {
                return (SqlHelper.ExecuteQueryCommand("SELECT * FROM [windows_Users] WHERE [LoweredAccountName] = LOWER(@accountName)", new SqlParameter("@accountName", username)).Rows.Count > 0);
            }
        }

        /// <summary>
        /// Implemented by the page handler to hold the current administrator's roles; Clear empties
        /// the cache so that the next read goes back to the provider.
        /// </summary>
        internal interface IRoleCache
        {
            ReadOnlyCollection<string> CurrentAdministratorRoles { get; set; }
            void Clear();
        }
    }
}
