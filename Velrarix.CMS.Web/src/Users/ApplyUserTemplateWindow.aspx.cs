/*
 * Applies one user template to a list of users chosen in the parent window and audits each
 * attempt. On the first request the user IDs are read from the query string into view state and
 * their count is shown. The master window then raises ProcessAction, which applies the selected
 * template to each user in turn inside one RequestSettings scope. A port-allocation shortfall is
 * held back until every user is done and then shown as a warning. Any other handled failure stops
 * the loop, shows an error and writes one failure audit for the user being processed.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
	public class ApplyUserTemplateWindow : CMSWindowPage
    {
        #region Constants

        /// <summary>
        /// Query-string key whose value Utils.StringToIntegers turns into the user ID array. It has
        /// the same text as the view state key below, but the two are used separately.
        /// </summary>
        public const string UserIdsList_QueryStringKey = @"UserIds";
        private const string UserIdsList_ViewStateKey = @"UserIds";

        #endregion // Constants

        #region Controls

        protected Localize Localize1;

        protected Label lblUsersToUpdateCount;
        protected CMSTextBox txtUsersToUpdateCount;

        protected CustomValidator validExceptionThrown;

        protected Label lblUserTemplate;
        protected CMSDropDownList ddlUserTemplate;
        protected RequiredFieldValidator valRequiredUserTemplate;

        protected CMSSqlDataSource UserTemplates_SqlDS;

        protected Label lblSyncDevices;
        protected CMSCheckBox chkSyncDevices;

        #endregion // Controls

        #region Properties

        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator
        {
            get { return(validExceptionThrown); }
        }

        // PURPOSE: To return the master page control for this page
        public new CMSWindowMaster Master
        {
            get { return ( (CMSWindowMaster)base.Master ); }
        }


        /// <summary>
        /// Kept in view state so the IDs read on the first request survive the postback that runs
        /// ProcessAction. It is null until OnLoad has set it on that first request.
        /// </summary>
        public int[] UserIds
        {
            get { return (ViewState[UserIdsList_ViewStateKey] as int[]); }
            set { ViewState[UserIdsList_ViewStateKey] = value; }
        }


        /// <summary>
        /// Returns -1 when the drop-down has no selected item, and that -1 is then passed as is to
        /// ApplyUserTemplateToUser and to both audit calls.
        /// </summary>
        public int UserTemplateId
        {
            get { return (ddlUserTemplate.SelectedItem != null ? ddlUserTemplate.SelectedValueAsInt32 : -1); }
        }
        #endregion

        #region Methods

        // PURPOSE: To get the AccessControlList for the parent page (where the window is opened)
        private AccessControlList GetParentContentAccessList()
        {
            return (new AccessControlList( new RoleAccessLevel[]  { new RoleAccessLevel("System Administrator", eWritePermission.FullAccess), 
                                                                        new RoleAccessLevel("User Administrator", eWritePermission.FullAccess) } ));
        }
        #endregion

        #region Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // Gives the master the access-list callback and subscribes to its ProcessAction and
            // SuccessOKClick events, which drive the rest of this page.
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;

            Master.ProcessAction += new EventHandler(ProcessAction);
            Master.SuccessOKClick += new EventHandler(SuccessOKClick);

            base.OnInit(e);
        }


        protected override void OnLoad(EventArgs e)
        {
            if (!this.IsPostBack)
            {
                UserIds = Utils.StringToIntegers(Request.QueryString[UserIdsList_QueryStringKey]);
                txtUsersToUpdateCount.Text = UserIds.Length.ToString();
            }
 
            base.OnLoad(e);
        }


        protected void ProcessAction(object sender, EventArgs e)
        {
            // Tracks the user being processed so the failure audit in finally names that user. It
            // stays -1 if the failure happens before the loop starts.
            int userId = -1;
            int userTemplateId = UserTemplateId;
            bool auditedSuccessfully = false;
            RecordIfPossible_PortOverrideAllocationOutOfPortsException portWarning = null;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Velrarix.CMS.BusinessProcess.User user = settings.GetUserDomain();

                    foreach (int currentUserId in UserIds)
                    {
                        userId = currentUserId;
                        // A port-allocation shortfall on one user does not stop the loop. Only the
                        // most recently caught one is kept for reporting.
                        try
                        {
                            user.ApplyUserTemplateToUser(userTemplateId, userId, chkSyncDevices.Checked, UsersContentHelper.UserTemplateSqlCommandTimeout);
                        }
                        catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                        {
                            // The template was applied; only the port allocation fell short.
                            portWarning = ex;
                        }
                        // Success is audited for every user the loop gets past, including users
                        // that raised the port warning.
                        AuditLogHelper.AuditApplyTemplateToRecord(true, CMSRecordType.User, userId, CMSRecordType.UserTemplate, userTemplateId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }

                // Set only after every user was updated (with a port warning or not); otherwise the
                // finally block writes one failure audit.
                auditedSuccessfully = true;

                if (portWarning != null)
                {
                    // Rethrown only after auditedSuccessfully is set, so the catch below shows the
                    // warning without the finally block adding a failure audit. The success view
                    // is skipped in this case.
                    throw portWarning;
                }

                Master.ShowSuccessView();
            }
            catch (RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
            {
                Master.CloseOnErrorOKButtonClick = true; 
                // Makes the error OK button close the window, passing "gridRR" when a single user
                // was updated and "gridDAR" otherwise.
                Master.CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument = UserIds.Length == 1 ? "gridRR" : "gridDAR"; 

                string errorMessage = DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex); 
                DisplayCustomWarning(errorMessage);
            }
            catch (PortOverrideAllocationOutOfPortsException ex)
            {
                string errorMessage = DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(ex);
                DisplayCustomError(errorMessage);
            }
            catch (UniquePortOverrideException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (UserRecordingValidationException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally 
            {
                // Runs for any exception, caught here or not, raised before auditedSuccessfully
                // was set. For example, a RowDoesNotExistException on the third of five users
                // audits one failure for that third user, while the first two keep their success
                // entries.
                if (!auditedSuccessfully)
                {
                    AuditLogHelper.AuditApplyTemplateToRecord(false, CMSRecordType.User, userId, CMSRecordType.UserTemplate, userTemplateId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            } 
        }


        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // Return to parent window
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
        #endregion
    }

}
