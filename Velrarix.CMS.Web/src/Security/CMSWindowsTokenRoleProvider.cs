using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration.Provider;
using System.Net;
using System.Text;
using System.Web.Security;
using Resources;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Windows group membership comes from the token, while CMS role assignments for accounts and
    /// groups are stored in the windows_ tables.
    /// </summary>
    public class CMSWindowsTokenRoleProvider : WindowsTokenRoleProvider
    {
        private const string kProc_AddUserToRole = "windows_UsersInRoles_AddUserToRole";
        private const string kProc_RemoveUserFromRole = "windows_UsersInRoles_RemoveUserFromRole";
        private const string kProc_IsUserInRole = "windows_UsersInRoles_IsUserInRole";
        private const string kProc_GetRolesForUsers = "windows_UsersInRoles_GetRolesForUsers";

        private const string kProcParam_Result			= "@result";
        private const string kProcParam_AccountName		= "@accountName";
        private const string kProcParam_AccountNames	= "@accountNames";
        private const string kProcParam_RoleName		= "@roleName";

        /// <summary>
        /// A local account can be stored either as "HOST\name" or as "name"; with host "WEB1",
        /// "web1\bob" becomes "bob". The prefix is compared without regard to case.
        /// </summary>
        private string GetUserNameWithoutLocalHostNamePrefix(string username)
        {
            string usernameWithoutLocalHostName = username;
            string localMachineName = Dns.GetHostName();
            if (username.StartsWith(String.Format("{0}\\", localMachineName), true, null))
                usernameWithoutLocalHostName = username.Substring(String.Format("{0}\\", localMachineName).Length);
            return usernameWithoutLocalHostName;
        }

        /// <summary>
        /// Adds an unprefixed copy of each BUILTIN group, so "BUILTIN\Administrators" also adds
        /// "Administrators"; the originals are kept in the list.
        /// </summary>
        private void AddBuiltInGroupsWithoutBuiltInPrefix(ref List<string> accountNames)
        {
            List<string> builtInGroupsWithoutBuiltInPrefix = new List<string>();
            foreach (string accountName in accountNames)
            {
                if (accountName.StartsWith("BUILTIN", true, null))
                {
                    builtInGroupsWithoutBuiltInPrefix.Add(accountName.Substring("BUILTIN\\".Length));
                }
            }
            accountNames.AddRange(builtInGroupsWithoutBuiltInPrefix);
        }

        #region RoleProvider Members

        /// <summary>
        /// Gets a list of Windows accounts (users and groups) that a user is a member of, and for which a specified role applies
        /// </summary>
        /// <param name="username">The user to return a list of windows accounts for</param>
        /// <param name="roleName">The role to check for, eg. "CmsAdmin" or "SiteRole1"</param>
        public string[] GetAccountsForUserForRole(string username, string roleName)
        {
            // The user's own account and the unprefixed form are added beside the groups from the
            // token, so a role granted to any of them is found.
            List<String> accountNamesForUser = new List<string>(base.GetRolesForUser(username));
            if (!Utils.StringListContains(accountNamesForUser, username))
                accountNamesForUser.Add(username);
            if (!Utils.StringListContains(accountNamesForUser, GetUserNameWithoutLocalHostNamePrefix(username)))
                accountNamesForUser.Add(GetUserNameWithoutLocalHostNamePrefix(username));
            
            // Add built-in accounts with their "BUILTIN\" prefix stripped off
            AddBuiltInGroupsWithoutBuiltInPrefix(ref accountNamesForUser);
            List<string> accountNamesWithRoleForUser = new List<string>();
            foreach (string accountName in accountNamesForUser)
            {
                // One database call is made per candidate account.
                if (IsUserInRole(accountName, roleName))
                    accountNamesWithRoleForUser.Add(accountName);
            }
            return accountNamesWithRoleForUser.ToArray();
        }

        /// <summary>
        /// Returns the roles the current windows user belongs to.
        /// </summary>
        /// <param name="username">the windows user to retrieve roles for</param>
        /// <returns>an array with the global windows groups that the user has been added to. If none, an empty array is returned.</returns>
        public override string[] GetRolesForUser(string username)
        {
            // Get a list of windows accounts groups for the user - get the personal one (username), the magic un-prefixed one, pass them all to the stored procedure
            List<String> accountNames = new List<string>(base.GetRolesForUser(username));
            if (!Utils.StringListContains(accountNames, username))
                accountNames.Add(username);
            if (!Utils.StringListContains(accountNames, GetUserNameWithoutLocalHostNamePrefix(username)))
                accountNames.Add(GetUserNameWithoutLocalHostNamePrefix(username));

            // Add built-in accounts with their "BUILTIN\" prefix stripped off
            AddBuiltInGroupsWithoutBuiltInPrefix(ref accountNames);

            // The procedure receives every candidate as one comma-joined string, so an account
            // name that contains a comma would be split apart.
            StringBuilder accountNamesBuilder = new StringBuilder();
            foreach (string accountName in accountNames)
            {
                if (accountNamesBuilder.Length > 0)
                    accountNamesBuilder.Append(",");
                accountNamesBuilder.Append(accountName);
            }

            // find out which cms roles this admin user is a member of
            DataTable cmsRolesForAccountsTable = SqlHelper.ExecuteQueryProcedure(kProc_GetRolesForUsers, null, new SqlParameter(kProcParam_AccountNames, accountNamesBuilder.ToString()));

            // Several accounts can grant the same role, so each role name is added only once.
            List<String> rolesList = new List<string>(cmsRolesForAccountsTable.Rows.Count);
            foreach (DataRow drCmsRole in cmsRolesForAccountsTable.Rows)
            {
                string cmsRoleName	= drCmsRole[0].ToString();
                if (!rolesList.Contains(cmsRoleName))
                    rolesList.Add(cmsRoleName);
            }

            return rolesList.ToArray();
        }

        /// <summary>
        /// Adds the specified array of usernames to the specified roles.
        /// </summary>
        /// <param name="usernames">An array of usernames to add to the roles specified</param>
        /// <param name="roleNames">An array of roles to add users to.</param>
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            // All inserts run in one transaction; a failure on any user and role pair undoes the
            // whole batch.
            SqlHelper.ExecuteNonQueryWithinTransaction(
                delegate(SqlCommand sqlCmd) 
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.CommandText = kProc_AddUserToRole;
                    sqlCmd.Parameters.Add(kProcParam_AccountName, SqlDbType.NVarChar, 256);
                    sqlCmd.Parameters.Add(kProcParam_RoleName, SqlDbType.NVarChar, 256);
                    // Every user is paired with every role: 2 users and 3 roles make 6 procedure
                    // calls.
                    foreach (string accountName in usernames)
                    {
                        sqlCmd.Parameters[kProcParam_AccountName].Value = accountName;
                        foreach (string roleName in roleNames)
                        {
                            sqlCmd.Parameters[kProcParam_RoleName].Value = roleName;
                            sqlCmd.ExecuteNonQuery();
                        }
                    }
                }
            );
        }

        /// <summary>
        /// Removes the role membership relationship for every user in a given array for each of the roles in another given array.
        /// </summary>
        /// <param name="usernames">An array of usernames to remove from the roles specified</param>
        /// <param name="roleNames">An array of roles to remove users from.</param>
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            SqlHelper.NonQueryToExecute nonQueryToExecute = delegate(SqlCommand sqlCmd)
            {
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = kProc_RemoveUserFromRole;
                sqlCmd.Parameters.Add(kProcParam_AccountName, SqlDbType.NVarChar, 256);
                sqlCmd.Parameters.Add(kProcParam_RoleName, SqlDbType.NVarChar, 256);
                foreach (string accountName in usernames)
                {
                    sqlCmd.Parameters[kProcParam_AccountName].Value = accountName;
                    foreach (string roleName in roleNames)
                    {
                        sqlCmd.Parameters[kProcParam_RoleName].Value = roleName;
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            };

            // A removal that would leave no security administrator fails inside the transaction,
            // and the error is shown to the user as a readable message.
            try
            {
                SqlHelper.ExecuteNonQueryWithinTransaction(nonQueryToExecute);
            }
            catch (SqlException e)
            {
                if (CMSAdministrators.IsSecurityAdministratorError(e))
                    throw new NoSecurityAdministratorException(Error.RemoveLastSecurityAdminRole);
                throw new ProviderException("Database call failed.", e);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the specified user account is in a specified role.
        /// </summary>
        /// <param name="username">The user account name to check.</param>
        /// <param name="roleName">The role name to check.</param>
        /// <returns>true if <paramref name="username"/> corresponds to a user in the <paramref name="roleName"/> role; otherwise, false if the user does not exist or if the user is not in the role.</returns>
        public override bool IsUserInRole(string username, string roleName)
        {
            SqlParameter param = new SqlParameter(kProcParam_Result, SqlDbType.Bit);
            param.Direction = ParameterDirection.Output;
            SqlHelper.ExecuteNonQueryProcedure(kProc_IsUserInRole, new SqlParameter(kProcParam_AccountName, username), new SqlParameter(kProcParam_RoleName, roleName), param);
            // The output bit is read only after the procedure has run.
            return Convert.ToBoolean(param.Value);
        }

        /// <summary>
        /// The only roles that exist are in the CmsFormsRoleProvider
        /// </summary>
        public override bool RoleExists(string roleName)
        {
            // Role definitions are kept only by the forms provider, so Windows mode asks that
            // provider whether a role exists.
            return Roles.Providers["CMSFormsRoleProvider"].RoleExists(roleName);
        }

        #endregion
    }
}
