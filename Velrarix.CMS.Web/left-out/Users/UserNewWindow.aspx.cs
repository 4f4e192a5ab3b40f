/*
 * Adds a single user. PagePerformSave passes the user ID, the last, first and middle-initial
 * fields, the chosen state and the password text to UserManager.AddSingleUser and returns its
 * result. Unlike the selection windows, it keeps no user list in session. Errors from either flow
 * appear through the validExceptionThrown validator, and the log entry names the new user.
 */
using System;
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
    public partial class UserNewWindow : CMSWindowPage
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
        }

        protected override void OnExceptionThrownMain(Exception exception)
        {
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override PageActionPerResult ActionPerformedMain
        {
            get
            {
                // The RefreshList route value must be a boxed bool, and only true reports
                // AddSingleUser.
                if (!(bool)this.RouteValues[RouteValueKeys.RefreshList])
                    return PageActionPerResult.Unknown;

                return PageActionPerResult.AddSingleUser;
            }
        }

        protected override bool ShowSaveButton
        {
            get { return true; }
        }

        protected override ReturnObject PagePerformSave()
        {
            // The placeholder ReturnObject is overwritten by AddSingleUser's result.
            ReturnObject returnObject = new ReturnObject();
            returnObject = UserManager.AddSingleUser(
                this.txtUserID.Text,
                this.txtLastName.Text,
                this.txtFirstName.Text,
                this.txtMidI.Text,
                new Guid(this.ddlUserState.SelectedValue),
                txtPassword.Text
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
            // The placeholders come out as "Last, First M". The password is not written to the
            // log.
            ActionLogManager.LogUserAction(
                this.UserSession.AppUser,
                "Added new user {0}, {1} {2} via the 'Add New User' page; from the {3} in the {4} section.",
                this.txtLastName.Text,
                this.txtFirstName.Text,
                this.txtMidI.Text,
                base.RouteValuesManager.CurrentRouteAction.ResourceText,
                base.RouteValuesManager.CurrentRouteSection.ResourceText
            );
        }

        protected override void RedirectPressedNotPressed()
        {
        }
    }
}
