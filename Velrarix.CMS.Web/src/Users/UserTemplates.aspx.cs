/*
 * Drives the user-template management screen: a grid of templates with group and domain filters
 * beside a tabbed form whose General, iSeries, iTurret, Intercom and Recording data-entry controls
 * show and collect one template's settings. Selecting a single grid row stores its id in the users
 * content helper's view state, loads that record into every tab and enables the row-level toolbar
 * buttons. The Apply, OK, Copy and Delete handlers gather the tab values through the parameter
 * helpers, call the user business domain inside a RequestSettings scope, reselect the affected row
 * and write an audit entry whether the call succeeded or failed.
 */
namespace Velrarix.CMS.Web.Users
{
    using System;
    using System.Data.Common;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using Velrarix.CMS.Business.Audit;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.BusinessProcess.Parameters;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Exceptions;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Controls.Filters;
    using Velrarix.CMS.Web.Sql;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

    public partial class UserTemplates : ContentControlGridAndForm
    {
        /// <summary>
        /// Reads and writes the UserID held by the users content helper, which keeps it in view
        /// state so the selected template survives postbacks; the getter returns -1 when no id has
        /// been stored.
        /// </summary>
        private int UserTemplateId
        {
            get
            {
                return ((UsersContentHelper)this.DomainContentHelper).UserID;
            }

            set
            {
                ((UsersContentHelper)this.DomainContentHelper).UserID = value;
            }
        }

        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlUserTemplates;
            }
        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.UserTemplatesText;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return UsersNavBar.NavigationBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return UsersToolbar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return UsersFilterBar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return UsersSplitter;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return UsersGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return UsersGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return UsersSplitBar;
            }
        }

        public override Panel ContentFormPanel
        {
            get
            {
                return UsersFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return UsersFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return UsersMultiPage;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return UsersTabStrip;
            }
        }

        private void ConfigureNewUsersButton()
        {
            // Builds client script that opens the new-users window with the selected template id
            // and the UserTemplates content URL as query arguments, for example id 42 gives
            // UserTemplateId=42; the trailing "return false" stops the button from posting back.
            // Because the id is read when the script is built, this must run after UserTemplateId
            // is updated.
            NewUsersButton.OnClientClick = String.Format("OpenCMSWindow('Users/Users/NewUsersWindow.aspx?{0}={1}&{2}={3}'); return false;", "UserTemplateId", this.UserTemplateId, "parentcontent", ContentUrl.UserTemplates.ToString());
        }

        protected override ContentHelper CreateHelper()
        {
            // The UsersContentHelper is wrapped in a ClusteredContentHelper, and the casts to
            // UsersContentHelper on DomainContentHelper throughout this page expect the helper
            // created here.
            return new ClusteredContentHelper(this, this.ViewState, new UsersContentHelper(this, this.ViewState), true);
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            ((UsersContentHelper)this.DomainContentHelper).IsUserTemplate = true;
            // IsUserTemplate is set before base initialisation so the helper's PrimaryContentUrl,
            // title text and active navigation link already resolve to the template variants when
            // they are read.
            base.Initialise(theNavCmd);
        }

        #region Parameter helpers

        private UserGeneralParams GetUserDetailsParams()
        {
            // The quiet-office flag is derived from the device value: 0 gives false, and any other
            // value, for example 3, gives true with 3 passed as the device.
            return new UserGeneralParams(GeneralDEC.Name, GeneralDEC.LocalDipping, GeneralDEC.LocalDippingLevelReduction, GeneralDEC.AudioRestoreDelay, null, GeneralDEC.LatchingType, GeneralDEC.QuietOfficeDevice != 0, GeneralDEC.QuietOfficeDevice, GeneralDEC.DefaultAppearanceEntry, GeneralDEC.PrivilegesId, GeneralDEC.PreferencesId, GeneralDEC.HandsetPushButtonMode, GeneralDEC.CiscoDeviceNamePrefix, GeneralDEC.AdditionalInformationOne, GeneralDEC.AdditionalInformationTwo);
        }

        private UserISeriesParams GetiSeriesParams()
        {
            // The null arguments are values this template form does not supply; only the
            // preference, alert-mode and row-version values come from the iSeries tab.
            return new UserISeriesParams(null, null, iSeriesDEC.CallWaitingAlertMode, iSeriesDEC.CBMicrophoneHSPreference, iSeriesDEC.OnOffSwitchHSPreference, iSeriesDEC.PushButtonHSPreference, iSeriesDEC.HeadsetPreference, iSeriesDEC.iSeriesUserRowVersion, null);
        }

        private UserTurretParams GetiTurretParams()
        {
            return new UserTurretParams(null, // No name needed.
                    null, // No seat id needed.
                    iTurretDEC.MoveToIdleHandset,
                    iTurretDEC.SIPUserRowVersion,
                    iTurretDEC.VoicemailId,
                    null,   // No device settings.
                    GetiE801UserParams(),
                    iTurretDEC.AutoHoldClearMode,
                    iTurretDEC.AnswerOnIdleHandset,
                    iTurretDEC.DoubleTapSpeakerToHandset,
                    iTurretDEC.AutoHideMenu,
                    iTurretDEC.KeyPressTones,
                    iTurretDEC.LoudListen,
                    iTurretDEC.HandsetPrivacyDefault,
                    iTurretDEC.IntercomAudioDevice);
        }

        /// <summary>
        /// Collects one parameter set per value of the iE801ExpansionUnit enum, in the order
        /// Enum.GetValues returns them, so adding an enum value adds an entry without changing this
        /// method.
        /// </summary>
        private List<iE801UserParams> GetiE801UserParams()
        {
            List<iE801UserParams> iE801UserParamsList = new List<iE801UserParams>();
            foreach (iE801ExpansionUnit unit in Enum.GetValues(typeof(iE801ExpansionUnit)))
            {
                iE801UserParamsList.Add(iTurretDEC.GetiE801UserParams(unit));
            }
            return iE801UserParamsList;
        }

        private UserIntercomParams GetIntercomParams()
        {
            // Only the row version, domain and talk-latched values come from the intercom tab; the
            // remaining arguments are passed as null for a template.
            return new UserIntercomParams(IntercomDEC.IntercomUserRowVersion, null, null, null, IntercomDEC.Domain, IntercomDEC.TalkLatched, null);
        }

        private UserRecordingParams GetRecordingParams()
        {
            return new UserRecordingParams(RecordingDEC.RecordingMode, RecordingDEC.ITurretRecordingId, RecordingDEC.AYRERecordingId, RecordingDEC.ARIARecordingId, RecordingDEC.ID712RecordingId, RecordingDEC.SE708RecordingId, RecordingDEC.ID704RecordingId, RecordingDEC.RecordingWarningTone, RecordingDEC.RecordingToneTelephoneCalls, RecordingDEC.RecordingToneARD, RecordingDEC.RecordingToneMRD, RecordingDEC.RecordingToneHoot);
        }

        #endregion Parameter helpers

        protected override void GridRowSelectionChanged()
        {
            // The form is loaded only when exactly one row is selected; zero or several rows leave
            // the form alone and disable the navigation bar.
            if (SelectedGridRowCount == 1)
            {
                // The new id must be stored before the navigation bar and the new-users button are
                // configured, because both build their URLs from it.
                UserTemplateId = ContentGrid.FirstSelectedRecordIDAsInt;
                ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(ContentNavBar);

                ContentNavBar.EnableAllButtons();

                ConfigureNewUsersButton();

                using (RequestSettings settings = new RequestSettings())
                {
                    // One LoadUser call supplies the same record to every tab, so all five tabs
                    // show a consistent snapshot of the template.
                    BusinessModel.User user = settings.GetUserDomain().LoadUser(UserTemplateId);

                    GeneralDEC.SetUser(user, true);
                    // Runs after SetUser so the template-specific seating settings are applied on
                    // top of the values loaded from the record.
                    GeneralDEC.SetSeatingInformationForTemplate();

                    iSeriesDEC.SetUser(user, true);
                    iTurretDEC.SetUser(user, true);
                    IntercomDEC.SetUser(user, true, null);
                    RecordingDEC.SetUser(user, true);
                }
            }
            else
            {
                ContentNavBar.DisableAllButtons();
            }

            if (SelectedGridRowCount > 0)
            {
                // The confirmation text names the record type and the selected count, so deleting
                // three rows asks about three user templates.
                DeleteButton.AddDeleteConfirmation(CMSRecordType.UserTemplate.GetString(), SelectedGridRowCount);
            }

            // Delete accepts any non-empty selection, while Apply, New Users and Copy act on a
            // single template and so need exactly one selected row.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

            NewUsersButton.Enabled = (SelectedGridRowCount == 1);

            CopyButton.Enabled = (SelectedGridRowCount == 1);
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // Passing null clears every tab for a new template.
            GeneralDEC.SetUser(null, true);
            GeneralDEC.SetSeatingInformationForTemplate();

            iSeriesDEC.SetUser(null, true);
            iTurretDEC.SetUser(null, true);
            // When a domain is chosen in the filter bar, its value is parsed as an int and given
            // to the intercom tab as the new template's domain; with no domain selected the tab
            // gets null.
            IntercomDEC.SetUser(null, true, this.domainFilter.IsNoFilterItemSelected ? null : (int?)int.Parse(this.domainFilter.SelectedValue));
            RecordingDEC.SetUser(null, true);
        }

        #region Event Handlers
        protected void UsersGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows are GridDataItem instances, so header, footer and pager items are
            // skipped.
            GridDataItem dataItem = e.Item as GridDataItem;

            if (dataItem != null)
            {
                Image icon = (Image) dataItem.FindControl("icon");

                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserTemplateImgUrl);
                }
            }
        }

        protected void UsersGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The select command text is expected to hold a {0} placeholder that receives the
            // built filter; with no filter selected it is replaced by an empty string.
            string filterStr = String.Empty;

            if (!(this.groupFilter.IsNoFilterItemSelected))
            {
                // Restricts rows to members of the selected group; the id is bound as a command
                // parameter rather than written into the SQL text.
                filterStr += "AND [ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @FilterGroupID)";
                DbParameter groupParam = e.Command.CreateParameter();
                groupParam.ParameterName = "@FilterGroupID";
                groupParam.Value = this.groupFilter.SelectedValue;
                e.Command.Parameters.Add(groupParam);
            }
            if(!(this.domainFilter.IsNoFilterItemSelected))
            {
                // With both filters active, the two clauses are joined, e.g. "AND [ID] IN
                // (...GroupID...) AND [ID] IN (...DomainID...)", so a row must satisfy both; the
                // leading space keeps the clauses apart.
                filterStr += " AND [ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @FilterDomainID)";
                DbParameter domainParam = e.Command.CreateParameter();
                domainParam.ParameterName = "@FilterDomainID";
                domainParam.Value = this.domainFilter.SelectedValue;
                e.Command.Parameters.Add(domainParam);
            }

            // String.Format treats every brace in the command text as format syntax, so any other
            // literal brace in the stored query would have to be doubled.
            e.Command.CommandText = String.Format(e.Command.CommandText, filterStr);
        }
        protected override void OnPreRender(EventArgs e)
        {
            WebCommon.AddAjaxSetting(GeneralDEC.PreferencesDDL,
                                   GeneralDEC.PreferenceAjaxStatusPanel,
                                   LoadingPanelType.StatusPanel);

            // Add mode shows only OK and Cancel; every other mode shows the browse-time buttons,
            // whose enabled state is set in GridRowSelectionChanged.
            switch (CurrentMode)
            {
                case ContentState.Add:
                    UsersToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton });
                    break;
                default:
                    UsersToolbar.SetVisibleComponents(new Control[] { NewButton, DeleteButton, ApplyButton, CopyButton, NewUsersButton, ToolbarSeparator1 });
                    break;
            }

            // Base pre-render runs last, after the AJAX setting and toolbar visibility are in
            // place.
            base.OnPreRender(e);
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.User UserDomain = settings.GetUserDomain();

                foreach (CMSGridRowData gridRow in ContentGrid.SelectedRows)
                {
                    // An audit entry is opened before each delete attempt and closed in the
                    // finally block with the outcome, so failed attempts are recorded too.
                    int auditRecordId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.UserTemplate, gridRow.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    bool success = false;

                    try
                    {
                        UserDomain.DeleteUserTemplate(gridRow.RecordIDAsInt);
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // If the record has already been deleted then just continue.
                        success = true;
                    }
                    catch (UserTemplateException exp)
                    {
                        // A template-level failure shows an alert and the loop moves on to the
                        // next selected row.
                        WebCommon.ShowAlertDialog(exp.Message, true);
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditRecordId, success, AuditLog.iCMSManager);
                    }
                }
            }

            // The form is emptied once all selected rows have been processed.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited unless the page validators pass.
            if (Page.IsValid)
            {
                bool success = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        BusinessProcess.User UserDomain = settings.GetUserDomain();

                        // The first selected row's id and row version identify the template, and
                        // the row version lets the update detect a concurrent change.
                        UserParams userParams = new UserParams(ContentGrid.FirstSelectedRecordIDAsInt,
                                                       ContentGrid.FirstSelectedRowVersion,
                                                       GetUserDetailsParams(),
                                                       GetiSeriesParams(),
                                                       GetiTurretParams(),
                                                       GetIntercomParams(),
                                                       GetRecordingParams());

                        UserDomain.UpdateUserTemplate(userParams);

                        success = true;
                    }

                    // Reselecting the row reloads the form from the saved record.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException exp)
                {
                    // After a concurrency conflict the alert is shown and the row is reselected so
                    // the form shows the latest stored values.
                    WebCommon.ShowAlertDialog(exp);
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);     // Force reload of record in Form.
                }
                catch (RowDoesNotExistException exp)
                {
                    // Force a grid reload
                    WebCommon.ShowAlertDialog(exp.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException exp)
                {
                    WebCommon.ShowAlertDialog(exp.Message, true);
                }
                finally
                {
                    // The amend audit entry is written whether the update succeeded or not,
                    // carrying the success flag.
                    AuditLogHelper.AuditAmendRecord(success, CMSRecordType.UserTemplate, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool success = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        BusinessProcess.User UserDomain = settings.GetUserDomain();

                        // Id 0 and a null row version mark this as a new record with no prior
                        // version.
                        UserParams userParams = new UserParams(0,
                                                       null,
                                                       GetUserDetailsParams(),
                                                       GetiSeriesParams(),
                                                       GetiTurretParams(),
                                                       GetIntercomParams(),
                                                       GetRecordingParams());

                        BusinessModel.User tmpUser = UserDomain.CreateUserTemplate(userParams);
                        // Selecting the created row brings the new template into the form.
                        ContentGrid.SelectRow(tmpUser.Id.ToString());

                        success = true;
                    }
                }
                catch (VelrarixException exp)
                {
                    WebCommon.ShowAlertDialog(exp.Message, true);
                }
                finally
                {
                    // On success the selected row is already the new template, so its id is the
                    // one audited.
                    AuditLogHelper.AuditCreateRecord(success, CMSRecordType.UserTemplate, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel leaves Add mode without saving anything.
            ChangeMode(ContentState.Empty);
        }

        protected void CopyButton_Click(object sender, EventArgs e)
        {
            bool success = false;
            // The source id is captured before the selection moves to the copy, so the audit entry
            // records which template was copied.
            int userId = ContentGrid.FirstSelectedRecordIDAsInt;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessProcess.User userDomain = settings.GetUserDomain();
                    // Copying a template uses the configurable SQL command timeout, which defaults
                    // to 300 seconds.
                    BusinessModel.User tmpUser = userDomain.CopyUserTemplate(userId, UsersContentHelper.UserTemplateSqlCommandTimeout);

                    success = true;
                    // Selecting the copy shows the duplicated template in the form.
                    ContentGrid.SelectRow(tmpUser.Id.ToString());
                }
            }
            catch (RowDoesNotExistException exp)
            {
                WebCommon.ShowAlertDialog(exp.Message, true);
            }
            catch (UserTemplateException exp)
            {
                WebCommon.ShowAlertDialog(exp.Message, true);
            }
            finally
            {
                // The copy audit entry is written with the source id whatever the outcome.
                AuditLogHelper.AuditCopyRecord(success, CMSRecordType.UserTemplate, userId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        #endregion Event Handlers
    }
}
