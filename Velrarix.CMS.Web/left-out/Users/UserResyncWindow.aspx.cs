/*
 * Resyncs selected users from their account source. OnInit copies route value "list" into a
 * session entry and shows its count. PagePerformSave sends the users' IDs to
 * UserManager.ResyncUsersFromAccountSource. Unlike the other save handlers here, it inspects the
 * result and passes a failure message to ExceptionThrow. Exceptions from the main and submit flows
 * are shown through the validExceptionThrown validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Velrarix.CMS;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business;
using Velrarix.CMS.Data;

namespace Velrarix.CMS.Web.Users
{
    public partial class UserResyncWindow : CMSWindowPage
    {
        protected override void BuildMenu()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ((MainMaster)PageMaster).CurrentMenuSection = MenuSection.Profiles;
            this.ParentPageStatus = ParentStatus.ReadWrite;
            this.ParentActionPar = ParentAction.Reload;

            this.Title = base.CMSResourceManager.GetString("PageTitle", base.RouteValuesManager.CurrentRouteAction.ResourceText);

            // Copies route value "list" into this page's own session entry for use on
            // postback. A null list makes the Count call throw.
            this.UsersToResync = RouteValues["list"] as List<User>;
            this.txtUsersToResyncCount.Text = this.UsersToResync.Count.ToString();
        }

        /// <summary>
        /// Uses a session key of its own, separate from the apply-template and bulk edit windows, so
        /// opening one of those pages does not change which users are resynced.
        /// </summary>
        protected List<User> UsersToResync
        {
            // A direct cast, so a value of another type in this entry throws, and an empty entry
            // gives null.
            get { return (List<User>)global::System.Web.HttpContext.Current.Session["UserResyncSelectedUsers"]; }
            set { global::System.Web.HttpContext.Current.Session["UserResyncSelectedUsers"] = (object)value; }
        }

        protected override void OnExceptionThrownMain(Exception exception)
        {
            // Marks the validator invalid so the exception message is displayed.
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override PageActionPerResult ActionPerformedMain
        {
            get
            {
                // RefreshList must hold a bool, and true maps to ResyncUsers.
                if (!(bool)this.RouteValues[RouteValueKeys.RefreshList])
                    return PageActionPerResult.Unknown;

                return PageActionPerResult.ResyncUsers;
            }
        }

        protected override bool ShowSaveButton
        {
            get { return true; }
        }

        protected override ReturnObject PagePerformSave()
        {
            ReturnObject returnObject = new ReturnObject();
            returnObject = UserManager.ResyncUsersFromAccountSource(
                this.UsersToResync.ConvertAll(u => u.ID).ToArray()
            );

            // On failure the manager's message is handed to ExceptionThrow. If that call returns
            // normally, the failed result is still returned below.
            if (!returnObject.didSucceed)
                this.ExceptionThrow(returnObject.message);

            return returnObject;
        }

        protected override void OnExceptionThrowSubmit(Exception exception)
        {
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override void LogSubmitAction()
        {
            // The log records only the route action and section, not which users were resynced or
            // whether it succeeded.
            ActionLogManager.LogUserAction(
                this.UserSession.AppUser,
                "Performed Resync of selected Users via the 'ReSync Selected Users' page; from the {0} in the {1} section.",
                base.RouteValuesManager.CurrentRouteAction.ResourceText,
                base.RouteValuesManager.CurrentRouteSection.ResourceText
            );
        }

        protected override void RedirectPressedNotPressed()
        {
        }
    }
}
