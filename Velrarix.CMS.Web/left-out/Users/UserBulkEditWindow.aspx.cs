/*
 * Bulk edits a set of selected users. OnInit copies the route value "list" into a session entry
 * and shows how many users it holds. PagePerformSave reads that list through the same
 * session-backed property and sends each user's ID, the seven text fields and the chosen user
 * state to UserManager.BulkUpdateUsers. The other overrides are hooks of CMSWindowPage: exceptions
 * from either flow go to the validExceptionThrown validator, the RefreshList route value selects
 * the action result, and the log entry records the route action and section.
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
    public partial class UsersBulkEditWindow : CMSWindowPage
    {
        protected override void BuildMenu()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            // Runs before the lines below, which read PageMaster, RouteValues and the resource
            // managers from the base page.
            base.OnInit(e);

            ((MainMaster)PageMaster).CurrentMenuSection = MenuSection.Profiles;
            this.ParentPageStatus = ParentStatus.ReadWrite;
            this.ParentActionPar = ParentAction.Reload;

            this.Title = base.CMSResourceManager.GetString("PageTitle", base.RouteValuesManager.CurrentRouteAction.ResourceText);

            // Same hand-off as the other selection windows: route value "list" is copied into this
            // page's own session entry, and a missing list makes the Count call throw.
            this.UsersToEdit = RouteValues["list"] as List<User>;
            this.txtUsersToEditCount.Text = this.UsersToEdit.Count.ToString();
        }

        /// <summary>
        /// Uses a session key of its own, separate from the apply-template and resync windows, so
        /// opening one of those pages does not replace the list being bulk edited.
        /// </summary>
        protected List<User> UsersToEdit
        {
            // This is a direct cast, so a session entry of another type throws
            // InvalidCastException, while a missing entry returns null.
            get { return (List<User>)global::System.Web.HttpContext.Current.Session["UsersBulkEditSelectedUsers"]; }
            set { global::System.Web.HttpContext.Current.Session["UsersBulkEditSelectedUsers"] = (object)value; }
        }

        protected override void OnExceptionThrownMain(Exception exception)
        {
            // Setting IsValid to false makes the validator show the exception's message on the
            // page.
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override PageActionPerResult ActionPerformedMain
        {
            get
            {
                // Unboxing cast: the RefreshList value must be present and a bool, or this throws.
                // False gives Unknown and true gives BulkUpdateUsers.
                if (!(bool)this.RouteValues[RouteValueKeys.RefreshList])
                    return PageActionPerResult.Unknown;

                return PageActionPerResult.BulkUpdateUsers;
            }
        }

        protected override bool ShowSaveButton
        {
            get { return true; }
        }

        protected override ReturnObject PagePerformSave()
        {
            // The empty ReturnObject is replaced at once by the manager's result.
            ReturnObject returnObject = new ReturnObject();
            returnObject = UserManager.BulkUpdateUsers(
                this.UsersToEdit.ConvertAll(u => u.ID).ToArray(),
                this.txtEmployer.Text,
                this.txtDepartment.Text,
                this.txtDivision.Text,
                this.txtOfficeLocation.Text,
                this.txtEmployeeType.Text,
                this.txtSchoolPlanState.Text,
                this.txtSchoolPlanLocation.Text,
                new Guid(this.ddlUserState.SelectedValue)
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
            // Only the route action and section are logged, not the count or the IDs of the users
            // that were edited.
            ActionLogManager.LogUserAction(
                this.UserSession.AppUser,
                "Performed BulkEdit of selected Users via the 'Edit Selected Users' page; from the {0} in the {1} section.",
                base.RouteValuesManager.CurrentRouteAction.ResourceText,
                base.RouteValuesManager.CurrentRouteSection.ResourceText
            );
        }

        protected override void RedirectPressedNotPressed()
        {
        }
    }
}
