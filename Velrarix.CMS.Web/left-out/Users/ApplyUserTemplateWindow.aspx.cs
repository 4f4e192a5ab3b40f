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
    public partial class ApplyUserTemplateWindow : CMSWindowPage
    {
        /// <summary>
        /// Left empty so this popup window shows no menu of its own.
        /// </summary>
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

            // The selected users arrive in the route values and are copied into this page's own
            // session entry, so the same list is still there when Save posts back. If "list" is
            // missing or is not a List<User>, the cast gives null and the next line throws.
            this.UsersToUpdate = RouteValues["list"] as List<User>;
            this.txtUsersToUpdateCount.Text = this.UsersToUpdate.Count.ToString();
        }

        /// <summary>
        /// Backed by a session key of its own, separate from the bulk edit and resync windows, so
        /// opening one of those windows does not replace the list this page reads.
        /// </summary>
        protected List<User> UsersToUpdate
        {
            get { return (List<User>)global::System.Web.HttpContext.Current.Session["ApplyUserTemplateSelectedUsers"]; }
            set { global::System.Web.HttpContext.Current.Session["ApplyUserTemplateSelectedUsers"] = (object)value; }
        }

        protected override void OnExceptionThrownMain(Exception exception)
        {
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        /// <summary>
        /// When the RefreshList route value is false the parent sees Unknown instead of
        /// ApplyUserTemplateToUsers. A missing key fails the cast and throws.
        /// </summary>
        protected override PageActionPerResult ActionPerformedMain
        {
            get
            {
                if (!(bool)this.RouteValues[RouteValueKeys.RefreshList])
                    return PageActionPerResult.Unknown;

                return PageActionPerResult.ApplyUserTemplateToUsers;
            }
        }

        protected override bool ShowSaveButton
        {
            get { return true; }
        }

        protected override ReturnObject PagePerformSave()
        {
            ReturnObject returnObject = new ReturnObject();
            // The Guid parse relies on valRequiredUserTemplate having rejected the no-selection
            // value first. The checkbox value decides whether the users are also marked for device
            // resync.
            returnObject = UserManager.ApplyUserTemplateAndMarkAsResynced(
                this.UsersToUpdate.ConvertAll(u => u.ID).ToArray(),
                new Guid(this.ddlUserTemplate.SelectedValue),
                this.chkSyncDevices.ChosenValue
            );

            return returnObject;
        }

        protected override void OnExceptionThrowSubmit(Exception exception)
        {
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override void LogSubmitAction()
        {
            // The count is read from the read-only text box filled in OnInit, so it is the size of
            // the list at load time.
            ActionLogManager.LogUserAction(
                this.UserSession.AppUser,
                "Applied user template {0} to {1} users via the 'Select Users List' page; from the {2} in the {3} section.",
                this.ddlUserTemplate.SelectedItem.Text,
                this.txtUsersToUpdateCount.Text,
                this.RouteValuesManager.CurrentRouteAction.ResourceText,
                this.RouteValuesManager.CurrentRouteSection.ResourceText
            );
        }

        protected override void RedirectPressedNotPressed()
        {
        }
    }
}
