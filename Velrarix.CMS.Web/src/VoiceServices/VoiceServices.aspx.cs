using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Users;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.BusinessModel.NetworkServices;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.VoiceServices
{
    /// <summary>
    /// The voice services content control page
    /// </summary>
    public partial class VoiceServices : ContentControlGridAndForm, IOptionalValidation
    {
        #region Control Property Overrides

        /// <summary>
        /// Help URL of this content
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return global::Resources.Help.HelpUrlVoiceService;
            }
        }

        /// <summary>
        /// The title bar text of this content
        /// </summary>
        public override string TitleBarText
        {
            get
            {
                return global::Resources.TitleBar.VoiceServicesText;
            }
        }

        /// <summary>
        /// The navigation bar of the content form
        /// </summary>
        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return VSNavBar.NavigationBar;
            }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public override global::Velrarix.CMS.Web.Controls.ToolbarControl ContentToolbar
        {
            get
            {
                return VSToolbar;
            }
        }

        /// <summary>
        /// The setting bar
        /// </summary>
        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return VSFilterBar;
            }
        }

        /// <summary>
        /// The splitter
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get
            {
                return VSSplitter;
            }
        }

        /// <summary>
        /// The grid pane
        /// </summary>
        public override RadPane ContentGridPane
        {
            get
            {
                return VSGridPane;
            }
        }

        /// <summary>
        /// The grid
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get
            {
                return VSGrid;
            }
        }

        /// <summary>
        /// The split bar
        /// </summary>
        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return VSSplitBar;
            }
        }

        /// <summary>
        /// The form panel
        /// </summary>
        public override Panel ContentFormPanel
        {
            get
            {
                return VSFormPanel;
            }
        }

        /// <summary>
        /// The form pane
        /// </summary>
        public override RadPane ContentFormPane
        {
            get
            {
                return VSFormPane;
            }
        }

        /// <summary>
        /// The multipage control
        /// </summary>
        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return VSMultiPage;
            }
        }

        /// <summary>
        /// The tab strip control
        /// </summary>
        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return VSTabStrip;
            }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// The ID of the selected voice service
        /// </summary>
        private int VoiceServiceID
        {
            // The ID is stored on the domain content helper, which is built over this page's
            // ViewState, so it survives postbacks instead of living in a page field.
            get { return ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceID; }
            set { ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceID = value; }
        }

        /// <summary>
        /// The mode of the currently selected voice service
        /// </summary>
        private eVoiceServiceMode VoiceServiceMode
        {
            // The mode is cached with the ID on the helper so the navigation bar and form can be
            // configured for the selected record's type without reloading it.
            get { return ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceMode; }
            set { ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceMode = value; }
        }

        /// <summary>
        /// the selected voice service type from the filter
        /// </summary>
        private eVoiceServiceMode VoiceServiceFilterMode
        {
            get
            {
                // Unknown stands for "no filter"; the add form is then opened without a mode
                // preselected by the filter.
                if (this.vsModeFilter.IsNoFilterItemSelected)
                {
                    return eVoiceServiceMode.None;
                }

                // SelectedValue holds the enum's integer value as text, the same form
                // OKButton_Click compares against ((int)mode).ToString().
                return (eVoiceServiceMode)Int32.Parse(this.vsModeFilter.SelectedValue);
            }
            set
            {
                // Writing goes through EnumHelper so the stored text matches what the getter
                // parses back.
                this.vsModeFilter.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion

        #region IOptionalValidation Members

        public void InitialiseOptionalValidators()
        {
            GeneralDEC.InitialiseOptionalValidators();
        }

        #endregion

        /// <summary>
        /// Creates the voice services content helper composite, containing the voice services domain content helper
        /// </summary>
        /// <returns>An instance of a <see cref="ContentHelper"/></returns>
        protected override ContentHelper CreateHelper()
        {
            // The voice services helper is wrapped in a clustered composite; the true flag differs
            // from the read-only sub pages, which pass false.
            return new ClusteredContentHelper(this,
                this.ViewState,
                new VoiceServicesContentHelper(this, this.ViewState), true);
        }

        /// <summary>
        /// When grid row selection is changed, it will update the toolbar, filter bar and navigation bar control accordingly
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Delete works on any number of selected rows, but Apply edits a single record, so it
            // needs exactly one.
            this.DeleteButton.Enabled = this.SelectedGridRowCount > 0;
            this.ApplyButton.Enabled = this.SelectedGridRowCount == 1;

            if (this.SelectedGridRowCount == 1)
            {
                // The ID and mode are saved before the navigation bar is configured, because the
                // bar's buttons are set up from the helper's state.
                this.VoiceServiceID = this.ContentGrid.FirstSelectedRecordIDAsInt;
                // Mode is read from the grid row data at index 0, the first selected row, matching
                // FirstSelectedRecordIDAsInt.
                this.VoiceServiceMode = (eVoiceServiceMode)this.GetRowData(0, "Mode");

                ((ClusteredContentHelper)this.ContentHelper).ConfigureNavigationBarButtons(this.ContentNavBar);
                this.ContentNavBar.EnableAllButtons();

                using (RequestSettings settingsBucket = new RequestSettings())
                {
                    // The record is reloaded from the domain rather than taken from the grid, so
                    // the form shows current stored settings.
                    global::Velrarix.CMS.BusinessModel.VoiceService voiceService = settingsBucket.GetVoiceServiceDomain().LoadVoiceService(this.ContentGrid.FirstSelectedRecordIDAsInt);

                    this.GeneralDEC.LoadVoiceService(voiceService, voiceService.Mode);
                    this.VSNavBar.VoiceServiceMode = voiceService.Mode;
                }
            }
            else
            {
                // With zero or several rows selected there is no single voice service to navigate
                // from.
                this.ContentNavBar.DisableAllButtons();
            }

            // Setup the on click handler for the delete button, confirmation dialog will be raised to the user.
            if (this.SelectedGridRowCount > 0)
            {
                this.DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.VoiceService), this.SelectedGridRowCount);
            }
        }

        protected override void ModeChanged_Add()
        {
            // The base add setup runs first; the form is then loaded empty, with the mode taken
            // from the filter, Unknown when no filter is set.
            base.ModeChanged_Add();

            // Invoke the add setup of the domain content helper so that the voice services editor can configure its settings based on the target voice service mode
            this.GeneralDEC.LoadVoiceService(null, this.VoiceServiceFilterMode);
        }

        #region Grid Data Source and RowCreated Event Handlers

        /// <summary>
        /// For the grid data source control to sort all the configured voice service on the top.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void VSGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            // For the grid data source control to sort all the configured voice service on the top.
            e.Command.Parameters["@NullPrecedenceSortValue"].Value = int.MaxValue;
        }

        /// <summary>
        /// Data bind the voice service row with value of the voice service mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void VSGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // only for data row
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                //Get the current data bound to the current row
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    eVoiceServiceMode mode = (eVoiceServiceMode)Convert.ToInt32(rowView["Mode"]);

                    // Find the icon image control and set the proper image url by the current voice service type
                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, VoiceServicesContentHelper.GetVoiceServiceGridIconByMode(mode));
                    }

                    // find the voice service type cell and display its value using the enum's UIDescriptionAttribute
                    Literal typeLabel = e.Item.FindControl("itemModeLabel") as Literal;
                    if (typeLabel != null)
                    {
                        typeLabel.Text = UIDescriptionAttribute.GetString(mode);
                    }
                }
            }
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// Handles the init event of this page.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Tell the form control loading the general settings of this voice service how to get the voice service ID
            GeneralDEC.GetVoiceServiceIdMethod = delegate()
            {
                // A delegate is used so the form reads the ID at the time it needs it, after
                // selection has changed, not the value at init.
                return VoiceServiceID;
            };

            // Tell the form control loading the general settings of this voice service how to get the content access list
            GeneralDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;

            // Integration checks read the grid selection lazily for the same reason; the form uses
            // the first selected record only.
            GeneralDEC.AlternateGetDisableOnSB534NIntegratedMethod = delegate()
            {
                return SB534NIntegration.IsRecordIntegrated(ContentGrid.FirstSelectedRecordIDAsInt, CMSRecordType.VoiceService);
            };

            DeleteButton.AlternateGetDisableOnSB534NIntegratedMethod = delegate()
            {
                // Delete is disabled if any selected row is integrated, not just the first.
                return SB534NIntegration.AnyIntegratedRows(ContentGrid);
            };

            // Tell the form control loading the general settings what mode is the content in
            GeneralDEC.CurrentModeMethod = delegate()
            {
                return CurrentMode;
            };

            // The delegates are assigned before base.OnInit so they are in place when the base
            // initialises the child controls.
            base.OnInit(e);
        }

        /// <summary>
        /// Handles the pre render event for this page
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            switch (this.CurrentMode)
            {
                case ContentState.Add:
                    // In add mode only confirm and cancel are offered; any other mode shows the
                    // list actions.
                    this.VSToolbar.SetVisibleComponents(this.OKButton, this.CancelButton);
                    break;
                default:
                    this.VSToolbar.SetVisibleComponents(this.NewButton, this.DeleteButton, this.ApplyButton);
                    break;
            }

            base.OnPreRender(e);
        }

        /// <summary>
        /// Handles the click event of the new button. Content will switch to the add mode
        /// </summary>
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// Handles the click event of the delete button. Content will switch to empty mode after the operation
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            // Stays -1 until the first row is audited; each loop pass then overwrites it with that
            // row's audit entry.
            int auditLogID = -1;
            try
            {
                using (RequestSettings settingsBucket = new RequestSettings())
                {
                    global::Velrarix.CMS.BusinessProcess.VoiceService voiceServiceDomain = settingsBucket.GetVoiceServiceDomain();

                    // Iterate through all selected voice service, and delete them individually
                    foreach (CMSGridRowData selectedRow in this.ContentGrid.SelectedRows)
                    {
                        // An audit entry is written before each delete and completed in the
                        // finally block, so every attempt is logged with its outcome.
                        auditLogID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.VoiceService,
                            selectedRow.RecordIDAsInt,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);

                        bool success = false;

                        // Each row is deleted in its own attempt, so rows before a failing one
                        // stay deleted.
                        try
                        {
                            voiceServiceDomain.DeleteVoiceService(selectedRow.RecordIDAsInt);

                            success = true;
                        }
                        catch (RowDoesNotExistException)
                        {
                            // The row that is being deleted, does not exist,because other parallel request deletes it already. Nothing needs to be done.
                            success = true;
                        }
                        finally
                        {
                            // Update the audit log now
                            AuditLogHelper.UpdateAuditLog(auditLogID,
                                success,
                                AuditLog.iCMSManager);
                        }
                    }
                }
            }
            catch (SubVSOnLanChannelException ex)
            {
                // Show the error message.
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            catch (VoiceServiceOnDeviceChannelException ex)
            {
                // Either channel exception ends the whole loop; later selected rows are not
                // attempted but their earlier siblings remain deleted.
                WebCommon.ShowAlertDialog(ex.Message, true);
            }

            // Reached after success and after a handled channel error, so the form is always
            // emptied and the grid reloaded.
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Handles the click event of the apply button. Content will stay in view mode
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited when page validation fails.
            if (this.Page.IsValid)
            {
                // Stays false on any caught exception, so the amend audit in finally records a
                // failure.
                bool success = false;
                try
                {
                    using (RequestSettings settingsBucket = new RequestSettings())
                    {
                        // The row version from the grid is passed for optimistic concurrency; a
                        // stale version raises ConcurrencyException.
                        settingsBucket.GetVoiceServiceDomain().UpdateVoiceService(this.ContentGrid.FirstSelectedRecordIDAsInt,
                            this.ContentGrid.FirstSelectedRowVersion,
                            this.GeneralDEC.Name,
                            this.GeneralDEC.VoiceServiceSettingsParams);

                        // Set only after UpdateVoiceService returns; the reselect below can still
                        // fail, but the update itself is then recorded as successful.
                        success = true;
                    }

                    // re-select the updated record to refresh the voices service settings.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException ex)
                {
                    // Show message box to notify user
                    WebCommon.ShowAlertDialog(ex);

                    // Re-selected the updated record to refresh the voice service settings.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException ex)
                {
                    // Display an alert dialog indicating the row no longer exist but remains on the grid, allow it to be selected
                    // multiple times, after the ok butoon is selected, refresh the grid
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (DuplicateDialNumberException ex)
                {
                    // A duplicate dial number is shown on the form field instead of as a dialog,
                    // keeping the user's edits in place.
                    this.GeneralDEC.SetErrorForException(ex);
                }
                catch (VoiceServicePrecedenceException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // The amend is audited in finally, for successes and for every caught or
                    // escaping failure alike.
                    AuditLogHelper.AuditAmendRecord(success,
                        CMSRecordType.VoiceService,
                        this.ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Handles the click event of the OK button. Content will switch to view mode after the operation
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Invalid input skips the create and its audit entirely.
            if (this.Page.IsValid)
            {
                bool success = false;
                try
                {
                    using (RequestSettings settingsBucket = new RequestSettings())
                    {
                        global::Velrarix.CMS.BusinessModel.VoiceService createVS = settingsBucket.GetVoiceServiceDomain().CreateVoiceService(
                            this.GeneralDEC.Name,
                            this.GeneralDEC.Mode,
                            this.GeneralDEC.VoiceServiceSettingsParams);

                        // If a mode filter is active and differs from the new record's mode, the
                        // filter is cleared, otherwise the new row would be filtered out and could
                        // not be selected.
                        if (!this.vsModeFilter.IsNoFilterItemSelected)
                        {
                            // re-set the selected item to no filter value item if it is not the same as the created voice serivce's mode.
                            if (this.vsModeFilter.SelectedValue != ((int)createVS.Mode).ToString())
                            {
                                this.vsModeFilter.SetSelectedItemToNoFilterValueItem();
                            }
                        }

                        // Show the new voice service.
                        this.ContentGrid.SelectRow(createVS.Id.ToString());

                        // Set after the new row is selected, so a failure selecting it also
                        // records the create as unsuccessful.
                        success = true;
                    }
                }
                catch (DuplicateDialNumberException ex)
                {
                    this.GeneralDEC.SetErrorForException(ex);
                }
                catch (VoiceServicePrecedenceException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                { 
                    // The record ID comes from the grid selection; on success that is the new row,
                    // on failure it is whatever row was still selected.
                    AuditLogHelper.AuditCreateRecord(success,
                        CMSRecordType.VoiceService,
                        this.ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Handles the click event of the cancel button. Content will switch to view mode after the operation.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel discards the add form and returns to the empty state.
            ChangeMode(ContentState.Empty);
        }

        #endregion
    }
}
