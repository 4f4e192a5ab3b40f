/*
 * Sets one recording mode on every user matched by the site, region and group filters, once the
 * operator has typed back the number of matched users. On every load, the data source query runs
 * again and the distinct user IDs are stored in view state. Storing them also refreshes the count
 * box and the confirmation header. The filter and drop-down handlers rebuild that list, clear the
 * typed confirmation and recompute which controls are enabled. The master's OK button is enabled
 * only when a mode is chosen, at least one user matched and the typed count equals the shown
 * count. When the master raises ProcessAction, each user is loaded, given new recording
 * parameters, saved and audited in turn, and a port-shortage warning is held until the loop ends
 * and then shown as a warning instead of an error.
 */
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
    public partial class UsersBulkEditWindow : CMSWindowPage
    {
        #region Constants

        /// <summary>
        /// View state key under which the filtered user IDs persist between postbacks, so
        /// ProcessAction reads the same list that set the displayed count.
        /// </summary>
        private const string UserIdsList_ViewStateKey = "UserIds";

        /// <summary>
        /// Keys that identify the client script block and the startup script registered in
        /// OnPreRender.
        /// </summary>
        public const string UsersBulkEditWindow_ScriptKey = "UsersBulkEditWindow";
        public const string UsersBulkEditWindow_Startup_ScriptKey = "UsersBulkEditWindow_Startup";

        #endregion

        #region Properties

        /// <summary>
        /// Confguration is used by CMSWindowPage to enumerate it's error labels, etc.
        /// </summary>
        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator => validExceptionThrown;

        /// <summary>
        /// The getter returns an empty array rather than null when nothing has been stored yet, so
        /// UpdateControlStates can read Length before the first bind.
        /// </summary>
        private int[] UserIds
        {
            get
            {
                if (ViewState[UserIdsList_ViewStateKey] == null)
                {
                    return new int[0];
                }
                else
                {
                    return ViewState[UserIdsList_ViewStateKey] as int[];
                }
            }

            // The setter has side effects and needs a non-null value, since it reads Length: for
            // 12 users it writes "12" into the count box and formats the header resource with
            // "12".
            set
            {
                ViewState[UserIdsList_ViewStateKey] = value;
                txtUserCount.Text = value.Length.ToString();
                lblUserCountConfirmHeader.Text = string.Format(GetLocalResourceObject("UserCountConfirmHeaderText").ToString(), txtUserCount.Text);
            }
        }

        /// <summary>
        /// Casts the drop-down's selected integer to the enum without a range check; ProcessAction
        /// relies on the OK button being enabled only while a real mode is selected.
        /// </summary>
        private RecordingMode RecordingMode
        {
            get
            {
                return (RecordingMode)ddlRecordingMode.SelectedValueAsInt32;
            }

            set
            {
                ddlRecordingMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the access control list for the parent content.
        /// </summary>
        /// <returns>An access control list for the parent content.</returns>
        private AccessControlList GetParentContentAccessList()
        {
            // Only the System Administrator role is granted full access to this dialog.
            RoleAccessLevel roleAccessLevel = new RoleAccessLevel("System Administrator", eWritePermission.FullAccess);
            return new AccessControlList(roleAccessLevel);
        }

        /// <summary>
        /// Populates the recording mode field in the view with all possible options.
        /// </summary>
        private void PopulateRecordingMode()
        {
            // The list is expected to hold just its no-selection item on first load, so options
            // are added only once; any other count skips both the filling and the state update.
            if (ddlRecordingMode.Items.Count == 1)
            {
                foreach (RecordingMode option in Enum.GetValues(typeof(RecordingMode)))
                {
                    ddlRecordingMode.AddItemByEnum(option);
                }

                UpdateControlStates();
            }
        }

        /// <summary>
        /// Rebinds the user counter label in the view to the current filter values.
        /// </summary>
        private void RebindUserCount()
        {
            // ToTable with distinct set to true keeps each ID once, so rows with IDs 4, 4 and 9
            // become [4, 9] and the count shown is 2.
            object[] users = ((DataView)User_SqlDS.Select(DataSourceSelectArguments.Empty)).ToTable(true, new string[] { "ID" }).Select().Select(row => row["ID"]).ToArray();
            // Each value is unboxed as int, so the ID column must come back as a 32-bit integer or
            // the cast throws; assigning through the property also refreshes the count and header
            // text.
            UserIds = Array.ConvertAll(users, id => (int)id);
        }

        private void UpdateControlStates()
        {
            bool recordingModeSelected = !ddlRecordingMode.IsNoSelectionItemSelected;
            // The getter returns an empty array rather than null, so this is false, not an
            // exception, when no users matched.
            bool recordContainsUsers = UserIds.Length >= 1;
            // An exact string comparison, so typing "012" or " 12" does not confirm a displayed
            // count of "12".
            bool userCountConfirmed = txtUserCount.Text == txtUserCountConfirmation.Text;
            lblUserCountConfirmHeader.Enabled = txtUserCountConfirmation.Enabled = recordingModeSelected && recordContainsUsers;
            txtUserCountConfirmation.PlaceholderText = txtUserCountConfirmation.Enabled ? GetLocalResourceObject("UserCountConfirmationPlaceholderText").ToString() : string.Empty;
            // For example, with 12 users, a mode chosen and "12" typed, all three conditions hold
            // and OK is enabled; changing any filter clears the typed text and disables it again.
            Master.InputViewOKButtonEnabled = userCountConfirmed && recordingModeSelected && recordContainsUsers;
        }

        private void ResetConfirmationCountState()
        {
            // Emptying the typed count forces a fresh confirmation whenever the filters or mode
            // change, because the matched count may now differ.
            txtUserCountConfirmation.Text = string.Empty;
        }
        #endregion

        #region Control Event methods

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached during init so the master has them before it raises its
            // postback events.
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        /// <summary>
        /// Each time the page is loaded, populates the recording modes on first load and rebinds the user count.
        /// </summary>
        /// <param name="e">Not used.</param>
        protected override void OnLoad(EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Needed only on the first request, since view state keeps the drop-down items
                // across postbacks.
                PopulateRecordingMode();
            }
            // Runs on every load, so ProcessAction and the filter handlers, which run after
            // OnLoad, see IDs from the current filter values.
            RebindUserCount();

            base.OnLoad(e);
        }

        /// <summary>
        /// Called before OnRender, this function adds ajax properties on master and injects the client scripts for the user count confirmation.
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnPreRender(EventArgs e)
        {
            // Each pair lets the first control's postback refresh the second. Site and region
            // refresh each other because each can reset and disable the other.
            WebCommon.AddAjaxSetting(this.regionFilter, this.siteFilter);
            WebCommon.AddAjaxSetting(this.regionFilter, this.txtUserCount);
            WebCommon.AddAjaxSetting(this.regionFilter, this.Master.InputViewOKButtonAjaxTarget, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.siteFilter, this.regionFilter);
            WebCommon.AddAjaxSetting(this.siteFilter, this.txtUserCount);
            WebCommon.AddAjaxSetting(this.siteFilter, this.Master.InputViewOKButtonAjaxTarget, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.groupFilter, this.txtUserCount);
            WebCommon.AddAjaxSetting(this.groupFilter, this.Master.InputViewOKButtonAjaxTarget, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.ddlRecordingMode, this.Master.InputViewOKButtonAjaxTarget, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.txtUserCountConfirmation, this.Master.InputViewOKButtonAjaxTarget, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.regionFilter, this.txtUserCountConfirmation);
            WebCommon.AddAjaxSetting(this.siteFilter, this.txtUserCountConfirmation);
            WebCommon.AddAjaxSetting(this.groupFilter, this.txtUserCountConfirmation);
            WebCommon.AddAjaxSetting(this.ddlRecordingMode, this.txtUserCountConfirmation);
            WebCommon.AddAjaxSetting(this.regionFilter, this.lblUserCountConfirmHeader);
            WebCommon.AddAjaxSetting(this.siteFilter, this.lblUserCountConfirmHeader);
            WebCommon.AddAjaxSetting(this.groupFilter, this.lblUserCountConfirmHeader);
            WebCommon.AddAjaxSetting(this.ddlRecordingMode, this.lblUserCountConfirmHeader);

            // The script receives the confirmation box's client ID and input unique ID as its
            // format arguments.
            WebCommon.RegisterClientScriptBlockFormat(UsersBulkEditWindow_ScriptKey, "~/Scripts/UsersBulkEditWindow.js", txtUserCountConfirmation.ClientID, txtUserCountConfirmation.InputUniqueID);
            // Attaches the script's userCountConfirmation_onInputChanged handler to the box's
            // input event, so it runs on each keystroke rather than only on blur.
            WebCommon.RegisterClientStartupScript(UsersBulkEditWindow_Startup_ScriptKey, $"document.getElementById('{txtUserCountConfirmation.ClientID}').addEventListener('input', userCountConfirmation_onInputChanged);");

            base.OnPreRender(e);
        }

        /// <summary>
        /// Handles the ProcessAction event of the Master control, and applies the selected recording mode to each user.
        /// </summary>
        /// <param name="sender">Contains a CMSWindow Master object, which raised the event.</param>
        /// <param name="e">Contains information pertaining to the event data.</param>
        protected void ProcessAction(object sender, EventArgs e)
        {
            // Starts at -1, so a failure before the first user is loaded is audited against -1.
            int id = -1;

            bool isSuccess = false;

            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.User userData = settings.GetUserDomain();

                try
                {
                    // Holds the most recent port-shortage exception so the loop carries on with
                    // the remaining users instead of stopping at the first one.
                    RecordIfPossible_PortOverrideAllocationOutOfPortsException portWarning = null;
                    foreach (int userId in UserIds)
                    {
                        id = userId;

                        BusinessModel.User user = userData.LoadUser(userId);

                        // Only the mode comes from the form; every other recording ID and tone
                        // flag is copied from the loaded user, so those settings are kept
                        // unchanged.
                        UserRecordingParams userRecordingParams = new UserRecordingParams(
                            RecordingMode,
                            user.ITurretRecordingId,
                            user.AYRERecordingId,
                            user.ARIARecordingId,
                            user.ID712RecordingId,
                            user.SE708RecordingId,
                            user.ID704RecordingId,
                            user.RecordingWarningTone,
                            user.RecordingToneTelephoneCalls,
                            user.RecordingToneARD,
                            user.RecordingToneMRD,
                            user.RecordingToneHoot);

                        try
                        {
                            userData.UpdateUserRecordingSettings(userId, userRecordingParams);
                        }
                        catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                        {
                            portWarning = ex;
                        }

                        // Written for each user reached, including one whose update raised the
                        // port-shortage warning.
                        AuditLogHelper.AuditAmendRecord(
                            true,
                            CMSRecordType.User,
                            id,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }

                    if (portWarning != null)
                    {
                        // Rethrowing routes the held warning to its own catch below, after every
                        // user has been processed; only the last warning raised is reported.
                        throw portWarning;
                    }

                    isSuccess = true;

                    Master.ShowSuccessView();
                }
                catch (ConcurrencyException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                catch (RowDoesNotExistException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                {
                    // Marked as success so the finally block skips the failure audit, since each
                    // user was already audited.
                    isSuccess = true;

                    Master.CloseOnErrorOKButtonClick = true;
                    // The master closes the window when the warning is dismissed and passes this
                    // argument with its closing command.
                    Master.CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument = "gridRR";

                    string message = DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex);
                    DisplayCustomWarning(message);
                }
                catch (PortOverrideAllocationOutOfPortsException ex)
                {
                    string message = DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(ex);
                    DisplayCustomError(message);
                }
                catch (UniquePortOverrideException)
                {
                    DisplayCustomError(Constants.SeatingRecordingPortsAllocationConflictMessage);
                }
                catch (VelrarixException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                finally
                {
                    // Only audit failures within this function, as none of the subsequent code within the event should be able to cause failure.
                    if (isSuccess == false)
                    {
                        AuditLogHelper.AuditAmendRecord(
                            isSuccess,
                            CMSRecordType.User,
                            id,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SuccessOKClick event of the Master control, and closes the dialog correctly.
        /// </summary>
        /// <param name="sender">Contains a CMSWindow Master object, which raised the event.</param>
        /// <param name="e">Contains information pertaining to the event data.</param>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // Closes the dialog and passes the grid argument to the closing script.
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Choosing the site filter's null-values item resets the region filter to no filter
            // and disables it; the count is rebound only after that reset, so it reflects the
            // cleared region.
            if (siteFilter.IsNullValuesItemSelected)
            {
                regionFilter.SetSelectedItemToNoFilterValueItem();
                regionFilter.Enabled = false;
            }
            else
            {
                regionFilter.Enabled = true;
            }

            RebindUserCount();

            ResetConfirmationCountState();
            UpdateControlStates();
        }

        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Mirrors the site handler: the region's null-values item resets and disables the site
            // filter before the count is rebound.
            if (regionFilter.IsNullValuesItemSelected)
            {
                siteFilter.SetSelectedItemToNoFilterValueItem();
                siteFilter.Enabled = false;
            }
            else
            {
                siteFilter.Enabled = true;
            }

            RebindUserCount();

            ResetConfirmationCountState();
            UpdateControlStates();
        }

        protected void GroupFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // The group filter leaves the site and region filters unchanged and only refreshes the
            // count and control states.
            RebindUserCount();

            ResetConfirmationCountState();
            UpdateControlStates();
        }

        protected void ddlRecordingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the mode also clears the confirmation, so the operator re-enters the count
            // for the new choice.
            ResetConfirmationCountState();
            UpdateControlStates();
        }

        protected void txtUserCountConfirmation_TextChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        protected void User_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Stays empty when no group is chosen, so the placeholder in the query collapses and
            // no membership condition is applied.
            string groupFilterClause = string.Empty;

            if (!groupFilter.IsNoFilterItemSelected)
            {
                groupFilterClause += "AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @GroupFilterID)";

                // The group ID is passed as a command parameter rather than written into the SQL
                // text.
                DbParameter groupIdParameter = e.Command.CreateParameter();
                groupIdParameter.ParameterName = "@GroupFilterID";
                groupIdParameter.Value = groupFilter.SelectedValue;
                e.Command.Parameters.Add(groupIdParameter);
            }

            // The command text is expected to hold a {0} placeholder; without one, string.Format
            // returns the text unchanged and the group clause is dropped.
            e.Command.CommandText = string.Format(e.Command.CommandText, groupFilterClause);
        }

        #endregion
    }
}
