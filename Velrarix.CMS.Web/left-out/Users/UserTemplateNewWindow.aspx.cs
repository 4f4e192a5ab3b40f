/*
 * Creates a named user template from entered values. PagePerformSave passes the template name,
 * seven text fields and the chosen user state to UserManager.AddUserTemplate and returns its
 * result. It needs no selected-user list, so nothing is stored in session. Failures in either flow
 * appear through the validExceptionThrown validator, and ActionPerformedMain reports
 * AddUserTemplate only when RefreshList is true.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;
using Velrarix.CMS;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business;
using Velrarix.CMS.Data;

namespace Velrarix.CMS.Web.Users
{
    public partial class UserTemplateNewWindow : CMSWindowPage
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
            // Invalidating the validator shows the exception message on the page.
            this.validExceptionThrown.IsValid = false;
            this.validExceptionThrown.ErrorMessage = exception.Message;
        }

        protected override PageActionPerResult ActionPerformedMain
        {
            get
            {
                // The unboxing cast throws if RefreshList is missing or is not a bool.
                if (!(bool)this.RouteValues[RouteValueKeys.RefreshList])
                    return PageActionPerResult.Unknown;

                return PageActionPerResult.AddUserTemplate;
            }
        }

        protected override bool ShowSaveButton
        {
            get { return true; }
        }

        protected override ReturnObject PagePerformSave()
        {
            // Replaced immediately by AddUserTemplate's result.
            ReturnObject returnObject = new ReturnObject();
            returnObject = UserManager.AddUserTemplate(
                this.txtNewTemplateName.Text,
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
            // The template name is not included in this log entry, only the route action and
            // section.
            ActionLogManager.LogUserAction(
                this.UserSession.AppUser,
                "Performed Add User Template via the 'Add User Template from Values' page; from the {0} in the {1} section.",
                base.RouteValuesManager.CurrentRouteAction.ResourceText,
                base.RouteValuesManager.CurrentRouteSection.ResourceText
            );
        }

        protected override void RedirectPressedNotPressed()
        {
        }
    }
}
