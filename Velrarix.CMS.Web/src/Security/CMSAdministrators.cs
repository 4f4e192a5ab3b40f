using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Configuration.Provider;
using System.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Classes.Security.Models;
using Resources;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Abstracts access to the user accounts used to log in to software.
    /// </summary>
    internal static class CMSAdministrators
    {
        /// <summary>
        /// The mode is read from the factory on every call rather than being cached.
        /// </summary>
        internal static AuthenticationMode CurrentAuthenticationMode
        {
            get
            {
                return CMSAuthenticationModeFactory.GetFactory().GetAuthenticationMode();
            }
        }

        internal static AdministratorDataAccess DataAccess
        {
            get
            {
                // The instance is cached in application state and shared by all requests; two
                // requests can race to create it, and the last one stored wins.
                AdministratorDataAccess dataAccess = HttpContext.Current.Application["CmsAdministratorDataAccess"] as AdministratorDataAccess;
                if (dataAccess == null)
                {
                    dataAccess = CMSAuthenticationModeFactory.GetFactory().CreateAdministratorDataAccess();
                    HttpContext.Current.Application["CmsAdministratorDataAccess"] = dataAccess;
                }

                return dataAccess;
            }
        }

        internal static bool IsSecurityAdministratorError(SqlException exception)
        {
            // The store raises error 50000 with the text "CheckSecurityAdministratorExists" when a
            // delete would leave no security administrator.
            if (exception.Number == 50000 && exception.Message.Equals("CheckSecurityAdministratorExists"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Updates the given membership user account to use the supplied e-mail address.
        /// </summary>
        /// <param name="administrator">The membership user account</param>
        /// <param name="email">The new e-mail address</param>
        internal static void ChangeEmailAddress(MembershipUser administrator, string email)
        {
            // Note: we check prior to performing the update how many members there are.
            // If the count is > 0 then an exception is thrown.
            // If the requires unique email flag is false, therefore, every email address is treated as unique and
            // no query is performed.  This is purposeful along with the duplicate check so that only one database
            // call can be used instead of two.
            if (administrator.Email != email)
            {
                // A count of 0 is allowed because this administrator's current address differs, so
                // no existing user should already hold the new one.
                RequiresUniqueEmail(email, 0);

                administrator.Email = email;
            }
        }

        private static void RequiresUniqueEmail(string email, int duplicateCount)
        {
            if (Membership.Provider.RequiresUniqueEmail &&
                Membership.FindUsersByEmail(email).Count > duplicateCount)
            {
                throw new ProviderException(Error.DuplicateEmail);
            }
        }

        private static bool RequiresSignOut(MembershipUser membershipUser, MembershipUser loggedInUser, FormsAdministratorModel formsAdministratorModel)
        {
            return membershipUser.UserName == loggedInUser.UserName && membershipUser.UserName != formsAdministratorModel.UserName;
        }

        private static bool UserHasNotUpdated(MembershipUser membershipUser, FormsAdministratorModel formsAdministratorModel)
        {
            return membershipUser.UserName == formsAdministratorModel.UserName && membershipUser.Email == formsAdministratorModel.Email;
        }

        internal static void UpdateFormsAdministrator(MembershipUser membershipUser, FormsAdministratorModel formsAdministratorModel)
        {
            // If nothing changed, the update is skipped, including the email check, which would
            // otherwise see this user's own address.
            if (UserHasNotUpdated(membershipUser, formsAdministratorModel))
            {
                return;
            }

            // One match is allowed only when the user being updated keeps the address it already
            // holds; a new address must be held by no one.
            RequiresUniqueEmail(formsAdministratorModel.Email,
                string.Equals(membershipUser.Email, formsAdministratorModel.Email, StringComparison.OrdinalIgnoreCase) ? 1 : 0);

            // Membership.GetUser() returns the user signed in on this request, which may differ
            // from the one being edited.
            MembershipUser loggedInUser = Membership.GetUser();

            // This must be worked out before the update, because afterwards the old user name no
            // longer matches the signed-in user.
            bool userNameWillChange = RequiresSignOut(membershipUser, loggedInUser, formsAdministratorModel);

            UpdateUser(membershipUser, formsAdministratorModel);

            if (userNameWillChange)
            {
                // Renaming your own account invalidates the forms ticket issued under the old
                // name, so that user is signed out.
                SignOut();
            }
        }

        internal static void SignOut()
        {
            // The session is abandoned and the forms cookie cleared before the redirect, and
            // Response.Redirect ends the request.
            HttpContext.Current.Session.Abandon();
            FormsAuthentication.SignOut();
            HttpContext.Current.Response.Redirect("~/Login.aspx");
        }

        private static void UpdateUser(MembershipUser membershipUser, FormsAdministratorModel formsAdministratorModel)
        {
            var parameters = new SqlParameter[]
            {
                new SqlParameter("ApplicationName", Membership.ApplicationName),
                new SqlParameter("UpdatedUserName", formsAdministratorModel.UserName),
                new SqlParameter("UserName", membershipUser.UserName),
                new SqlParameter("Email", formsAdministratorModel.Email),
                new SqlParameter("Comment", membershipUser.Comment),
                new SqlParameter("IsApproved", membershipUser.IsApproved),
                new SqlParameter("LastLoginDate", membershipUser.LastLoginDate),
                new SqlParameter("LastActivityDate", membershipUser.LastActivityDate),
                new SqlParameter("UniqueEmail", true),
                new SqlParameter("CurrentTimeUtc", TimeZoneInfo.ConvertTimeToUtc(DateTime.Now, TimeZoneInfo.Local))
            };

            SqlHelper.ExecuteNonQueryProcedure("[dbo].[Forms_Membership_UpdateUser]", parameters);
        }

        internal static void UpdateWindowsAdministrator(WindowsAdministratorModel windowsAdministratorModel)
        {
            var parameters = new[]
            {
                new SqlParameter("UserId", windowsAdministratorModel.UserId),
                new SqlParameter("AccountName", windowsAdministratorModel.AccountName)
            };

            SqlHelper.ExecuteNonQueryProcedure("[dbo].[windows_Users_UpdateUser]", parameters);
        }


        #region Data Access

        /// <summary>
        /// Defines an interface for deleting security administrators of a particular authentication
        /// service type.
        /// This is an abstraction of the stored procedures defined in one security area (e.g. Windows)
        /// from another (e.g. Forms).
        /// </summary>
        internal abstract class AdministratorDataAccess
        {
            /// <summary>
            /// Gets the type to use in the audit log.
            /// </summary>
            internal abstract CMSRecordType GetRecordType();

            /// <summary>
            /// Gets the name of the SQL table responsible for the relationship between an
            /// administrator login and its roles.
            /// </summary>
            internal abstract string GetRoleMembershipSQLTable();

            /// <summary>
            /// Deletes the named administrator from a CMS login table.
            /// </summary>
            /// <param name="username">The administrator to delete.</param>
            internal abstract void Delete(string username);
        }

        /// <summary>
        /// A deletion service wrapper for forms security user deletions.
        /// </summary>
        internal sealed class FormsAdminDataAccess : AdministratorDataAccess
        {
            internal override CMSRecordType GetRecordType()
            {
                return CMSRecordType.Administrator;
            }

            internal override string GetRoleMembershipSQLTable()
            {
                return "[aspnet_UsersInRoles]";
            }

            internal override void Delete(string username)
            {
                // Membership.DeleteUser uses the provider's default behaviour for removing related
                // data.
                Membership.DeleteUser(username);
            }
        }

        /// <summary>
        /// A deletion service wrapper for Windows security user deletions.
        /// </summary>
        internal sealed class WindowsAdminDataAccess : AdministratorDataAccess
        {
            internal const string kProc_Windows_CreateUser = "windows_Users_CreateUser";
            private const string kProc_Windows_DeleteUser = "windows_Users_DeleteUser";
            internal const string kProcParam_AccountName = "@accountName";
            public const string kUQ_WindowsUserAccountName = "UQ_WindowsUserAccountName";

            internal override CMSRecordType GetRecordType()
            {
                return CMSRecordType.WindowsAdministrator;
            }

            internal override string GetRoleMembershipSQLTable()
            {
                return "[windows_UsersInRoles]";
            }

            internal override void Delete(string username)
            {
                try
                {
                    // Deletion goes through a stored procedure so the store can refuse to remove
                    // the last security administrator.
                    SqlHelper.ExecuteNonQueryProcedure(kProc_Windows_DeleteUser,
                                                       new[] { new SqlParameter(kProcParam_AccountName, username) });
                }
                catch (SqlException ex)
                {
                    if (CMSAdministrators.IsSecurityAdministratorError(ex))
                    {
                        throw new NoSecurityAdministratorException(String.Format(Error.DeleteLastSecurityAdmin, username));
                    }

                    throw;
                }
            }
        }
        #endregion
    }
}
