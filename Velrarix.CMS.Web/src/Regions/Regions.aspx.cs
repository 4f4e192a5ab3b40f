/*
 * Drives the Regions page: a grid of regions beside a tabbed form of three data entry controls
 * (general, ICS, 534N). Selecting exactly one row loads that region and fills each data entry
 * control. It also stores the region's ID and system-controller flag in the RegionsContentHelper's
 * ViewState and attaches client-side confirmations to Apply. New switches to Add mode, where OK
 * creates a region from the same controls. Apply, OK and Delete call the region domain object
 * obtained from a RequestSettings, turn business exceptions into either field errors on the ICS
 * control or alert dialogs, and write an audit log entry for each attempt. OnPreRender then
 * chooses which toolbar buttons and tabs are visible for the current mode and integration state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Sql;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// Regions content control.
    /// </summary>
    public partial class Regions : ContentControlGridAndForm
    {
        #region Statics

        /// <summary>
        /// Base sort expression of the grid's Status column; OnInit assigns it to the column, and
        /// RegionGrid_SqlDS_Selecting recognises Status sorts by this prefix.
        /// </summary>
        private const string StatusColumn_SortExpressionNatural = "SbRTPConflict";
        /// <summary>
        /// Used together with the next constant by RegionGrid_SqlDS_Selecting; note that the Desc
        /// value holds ASC and the Asc value holds DESC.
        /// </summary>
        private const string StatusColumn_SortExpressionDesc = "SbRTPConflict ASC";
        private const string StatusColumn_SortExpressionAsc = "SbRTPConflict DESC";

        #endregion

        #region Page Content

        #region Abstract

        public override string HelpUrl { get { return Resources.Help.HelpUrlRegions; } }
        public override string TitleBarText { get { return Resources.TitleBar.RegionsText; } }

        /// <summary>
        /// Override with the correct NavigationBarControl.
        /// </summary>
        public override NavigationBarControl ContentNavBar { get { return RegionsNavBar.NavigationBar; } }
        /// <summary>
        /// Override with the correct ToolbarControl.
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return RegionsToolbar; } }

        /// <summary>
        /// Override with the correct RadSplitter.
        /// </summary>
        public override RadSplitter ContentSplitter { get { return RegionsSplitter; } }
        /// <summary>
        /// Override with the correct RadPane.
        /// </summary>
        public override RadPane ContentGridPane { get { return RegionsGridPane; } }
        /// <summary>
        /// Override with the correct CMSGrid.
        /// </summary>
        public override CMSGrid ContentGrid { get { return RegionsGrid; } }
        
        /// <summary>
        /// Override with the correct RadSplitBar.
        /// </summary>
        public override RadSplitBar ContentSplitBar { get { return RegionsSplitBar; } }
        /// <summary>
        /// Override with the correct Panel.
        /// </summary>
        public override Panel ContentFormPanel { get { return RegionsFormPanel; } }
        /// <summary>
        /// Override with the correct RadPane.
        /// </summary>
        public override RadPane ContentFormPane { get { return RegionsFormPane; } }
        /// <summary>
        /// Override with the correct CMSMultiPage.
        /// </summary>
        public override CMSMultiPage ContentMultiPage { get { return RegionsMultiPage; } }
        /// <summary>
        /// Override with the correct CMSTabStrip.
        /// </summary>
        public override CMSTabStrip ContentTabStrip { get { return RegionsTabStrip; } }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Stores the current Region.
        /// </summary>
        private int RegionID { get { return (DomainContentHelper as RegionsContentHelper).RegionID; } set { (DomainContentHelper as RegionsContentHelper).RegionID = value; } }
        /// <summary>
        /// Like RegionID, this keeps its value in the helper's ViewState, so it survives postbacks.
        /// The as cast gives null, and access throws, if DomainContentHelper is not a
        /// RegionsContentHelper.
        /// </summary>
        private bool IsSystemController { get { return (DomainContentHelper as RegionsContentHelper).IsSystemController; } set { (DomainContentHelper as RegionsContentHelper).IsSystemController = value; } }

        /// <summary>
        /// Each tab is looked up by its page view on every access rather than cached; callers set
        /// Visible on both the tab and its page view.
        /// </summary>
        private RadTab ICSTab { get { return ContentTabStrip.FindTabByPageView(ICSPage); } }
        private RadTab SB534NTab { get { return ContentTabStrip.FindTabByPageView(SB534NPage); } }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets the Helper for this control.
        /// </summary>
        /// <returns></returns>
        protected override ContentHelper CreateHelper()
        {
            // The region helper is wrapped in a ClusteredContentHelper; GridRowSelectionChanged
            // casts ContentHelper back to ClusteredContentHelper to configure the navigation bar
            // buttons.
            return new ClusteredContentHelper(this, ViewState, new RegionsContentHelper(this, ViewState), true);
        }

        /// <summary>
        /// Builds four parallel lists, where index i of messages, titles, conditions and check-box
        /// flags all describe the same prompt. Each condition is a JavaScript expression evaluated
        /// in the browser when Apply is clicked, with the region's stored values written into it as
        /// literals.
        /// </summary>
        private void AddUpdateConfirmation(Velrarix.CMS.BusinessModel.Region region)
        {
            List<string> messages = new List<string>();
            List<string> titles = new List<string>();
            List<string> conditions = new List<string>();
            List<bool> showCheckBoxes = new List<bool>();

            #region IntercomDMVS

            {
                // The 534N wording is appended only when integration is on; otherwise the format
                // argument is an empty string.
                string extra = string.Format(Resources.iManager.ConfirmDisableIntercomDMVSMessage, SB534NIntegration.IsIntegrated() ? Resources.iManager.Or534NIntercomCalls : "");
                messages.Add(Resources.iManager.ConfirmAreYouSureYouWantToContinue + extra);
                titles.Add(Resources.iManager.ConfirmUpdateTitle);
                //condition when a confirm should be given
                conditions.Add(string.Format(
                    // if current value is checked
                    "({0} == true) && " +
                    // if new value is unchecked
                    "(document.getElementById('{1}').checked == false)", region.IntercomDMVS.ToString().ToLower(), GeneralDEC.IntercomDMVSClientID));
                showCheckBoxes.Add(false);
            }

            // The opposite prompt, for turning IntercomDMVS on, is added only under 534N
            // integration, so the lists end up holding two or three entries.
            if (SB534NIntegration.IsIntegrated())
            {
                string extra = Resources.iManager.ConfirmEnableIntercomDMVSMessage;
                messages.Add(Resources.iManager.ConfirmAreYouSureYouWantToContinue + extra);
                titles.Add(Resources.iManager.ConfirmUpdateTitle);
                //condition when a confirm should be given
                conditions.Add(string.Format(
                                   // if current value is unchecked
                                   "({0} == false) && " +
                                   // if new value is checked
                                   "(document.getElementById('{1}').checked == true)", region.IntercomDMVS.ToString().ToLower(), GeneralDEC.IntercomDMVSClientID));
                showCheckBoxes.Add(false);
            }

            #endregion

            #region IcsControllerId

            {
                messages.Add(Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmChangeICSControllerConfirmationWarning);
                titles.Add(Resources.iManager.ConfirmUpdateTitle);
                // {0} is the negated HasValue. For a region with a controller it renders (false ==
                // false), and the prompt then depends only on whether the drop-down's selected
                // value differs from ICSDEC.IcsControllerId as rendered. A region with no
                // controller renders (true == false) and never prompts.
                conditions.Add(string.Format(
                    // if a controller is currently assigned
                    "({0} == false) && " +
                    // if the selected controller differs from the current one
                    "('{1}' != document.getElementById('{2}').options[document.getElementById('{2}').selectedIndex].value)",
                    (!region.IcsControllerId.HasValue).ToString().ToLower(),
                    ICSDEC.IcsControllerId,
                    ICSDEC.ICSControllerDDLClientID));

                showCheckBoxes.Add(false);
            }

            #endregion

            // The arrays are passed in matching order, so each message stays paired with its
            // title, condition and check-box flag.
            ApplyButton.AddOptionalGeneralConfirmations(messages.ToArray(), titles.ToArray(), conditions.ToArray(), showCheckBoxes.ToArray());
        }

        /// <summary>
        /// Runs on each change of grid selection. Delete is enabled for any non-empty selection,
        /// while Apply and device sync need exactly one row.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
            SyncDevicesButton.Enabled = SelectedGridRowCount == 1;

            if (SelectedGridRowCount == 1)
            {
                // Stored through the helper into ViewState, so later postbacks and navigation URLs
                // use the selected region.
                RegionID = ContentGrid.FirstSelectedRecordIDAsInt;
                ContentNavBar.EnableAllButtons();

                using (RequestSettings settings = new RequestSettings())
                {
                    // One load feeds all three data entry controls, the system-controller flag and
                    // the nav bar, so they all show the same region state.
                    Velrarix.CMS.BusinessModel.Region region = settings.GetRegionDomain().LoadRegion(RegionID);

                    GeneralDEC.SetData(region);
                    ICSDEC.SetData(region);
                    SB534NDEC.SetData(region);
                    IsSystemController = region.SB534N_IsSystemController;
                    RegionsNavBar.RegionIsSystemController = region.SB534N_IsSystemController;
                    // The confirmations are rebuilt from this region's current values on each
                    // single-row selection.
                    AddUpdateConfirmation(region);

                    // System controller regions hide the ICS tab and page; if that page was
                    // selected, OnPreRender falls back to the first page.
                    ICSTab.Visible =
                    ICSPage.Visible = !region.SB534N_IsSystemController;
                }

                // Remove buttons user has marked as ignored
                (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
            }
            else
            {
                // -1 is the no-selection sentinel. RegionsContentHelper removes the ViewState
                // entry for -1 instead of storing it, and it does the same for false.
                RegionID = -1;
                IsSystemController = false;

                ContentNavBar.DisableAllButtons();
            }

            if (SelectedGridRowCount > 0)
            {
                // Both texts name the record type. With three rows selected, the prompt counts 3
                // regions and then adds the note about devices being moved, separated by two line
                // breaks.
                string deleteMovesDevicesText = string.Format(Resources.iManager.DeleteWillMoveDevices, ((CMSRecordType)Velrarix.CMS.Common.CMSRecordType.Region).GetString());
                string confirmDeleteText = string.Format(Resources.iManager.ConfirmDeleteMultiple, SelectedGridRowCount, ((CMSRecordType)Velrarix.CMS.Common.CMSRecordType.Region).GetString());

                DeleteButton.AddGeneralConfirmation(string.Format("{0}<br><br>{1}", confirmDeleteText, deleteMovesDevicesText),
                                                    Resources.iManager.DeleteConfirmationTitleText,
                                                    false);
                // Only true when exactly one row is selected. The sync window receives the
                // selected IDs, JS-encoded, in its query string, and the click returns false so
                // the button does not post back.
                if (SyncDevicesButton.Enabled)
                {
                    SyncDevicesButton.OnClientClick = string.Format("OpenCMSWindow('Controls/DevicesBulkSynchroniseWindow.aspx?{0}={1}&{2}={3}'); return false;",
                        "RecordIDs", WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                        "parentcontent", ContentUrl.Regions.ToString()
                        );
                }
            }
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // Add mode starts every data entry control from its defaults rather than from the last
            // selected region.
            GeneralDEC.ResetData();
            ICSDEC.ResetData();
            SB534NDEC.ResetData();
        }

        private void ConfigureMoveDevicesButton()
        {
            // Opens a client window and returns false, so the button never posts back.
            MoveDevicesButton.OnClientClick = string.Format("OpenCMSWindow('Regions/MoveDevicesWindow.aspx?{0}={1}'); return false;", "parentcontent", ContentUrl.Regions.ToString());
        }

        protected override void OnInit(EventArgs e)
        {
            // The lambdas read state when they are invoked, not here. Apply consults the 534N
            // check box, and the general control consults the ViewState flag.
            ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = () => SB534NDEC.IsSystemController;
            GeneralDEC.IsSB534NSystemControllerMethod = () => IsSystemController;
            // Setting the natural key here is what lets RegionGrid_SqlDS_Selecting match Status
            // sorts by their prefix.
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = StatusColumn_SortExpressionNatural;
            ConfigureMoveDevicesButton();

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel. Any other mode shows the editing set, whose
            // enabled state GridRowSelectionChanged sets.
            if (CurrentMode == ContentState.Add)
            {
                // Only display the Buttons required for Adding a Record
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                // Display all other Buttons
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, ToolbarSeparator1, MoveDevicesButton, SyncDevicesButton);
            }

            // The 534N tab is shown only when 534N integration is on.
            SB534NTab.Visible =
                SB534NPage.Visible = SB534NIntegration.IsIntegrated();

            // If page is invisible - select a visible one
            if (!ContentMultiPage.PageViews[ContentMultiPage.SelectedIndex].Visible)
            {
                // The multipage and tab strip indices are reset together, so the highlighted tab
                // matches the page shown.
                ContentMultiPage.SelectedIndex = 0;
                ContentTabStrip.SelectedIndex = 0;
            }

            base.OnPreRender(e);
        }

        #endregion

        protected void RegionGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            #region --- Hack to fix sorting on a string which is part natural and part alphabetical (ASC, DESC) ---
            // Example: a grid request of SbRTPConflict ASC becomes SbRTPConflict DESC, and
            // SbRTPConflict DESC becomes SbRTPConflict ASC. Any other sort expression passes
            // through unchanged.
            if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("ASC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionDesc;
            }
            #endregion
        }
        protected void RegionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // Only data rows are handled, and a row without an icon control is left as it is.
                Image imgIcon = (Image)e.Item.FindControl("icon");
                if (imgIcon != null)
                {
                    CMSGrid.ConfigureRowIconImage(imgIcon, Resources.Grid.RegionImgUrl);
                }
            }
        }
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Velrarix.CMS.BusinessProcess.Region regionDomain = settings.GetRegionDomain();
                    foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                    {
                        // An audit entry is opened before each delete and closed in finally with
                        // the outcome, so a delete that throws is still logged as failed.
                        int id = AuditLogHelper.AuditDeleteRecord(CMSRecordType.Region, row.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                        bool success = false;
                        try
                        {
                            try
                            {
                                regionDomain.DeleteRegion(row.RecordIDAsInt);
                                success = true;
                            }
                            catch (RowDoesNotExistException)
                            {
                                // A region that no longer exists counts as deleted, so it neither
                                // fails the loop nor shows an error.
                                success = true;
                            }
                        }
                        finally
                        {
                            AuditLogHelper.UpdateAuditLog(id, success, AuditLog.iCMSManager);
                        }
                    }
                }
            }
            catch (VelrarixException ex)
            {
                // The catch sits outside the loop, so the first VelrarixException stops deletion
                // of the remaining rows; rows already deleted stay deleted.
                WebCommon.ShowAlertDialog(ex.Message, true);
            }

            // Returns the page to the Empty state whether or not every delete succeeded.
            ChangeMode(ContentState.Empty);
        }
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited when page validation fails.
            if (Page.IsValid)
            {
                bool isSuccess = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // The grid's row version is passed with the update; a mismatch surfaces as
                        // the ConcurrencyException handled below.
                        settings.GetRegionDomain().UpdateRegion(
                            ContentGrid.FirstSelectedRecordIDAsInt,
                            ContentGrid.FirstSelectedRowVersion,
                            GeneralDEC.RegionName,
                            ICSDEC.IcsControllerId,
                            new ControlChannelParams(
                                ICSDEC.ControlChannelAddress, ICSDEC.ControlChannelIP6Address, ICSDEC.ControlChannelPort, ICSDEC.ControlChannelTtl, ICSDEC.ControlChannelDscp),
                            ICSDEC.MediaSbRtpId,
                            new MulticastPoolParams(ICSDEC.MulticastPoolStartAddress, ICSDEC.MulticastPoolSize, ICSDEC.MulticastPoolPort),
                            GeneralDEC.DomainChecking,
                            SB534NDEC.TranslationServiceAddressId,
                            GeneralDEC.P2PPriority,
                            GeneralDEC.IGMPAutoLeave,
                            GeneralDEC.IntercomDMVS);
                    }

                    isSuccess = true;

                    // Re-selects the saved row. The network-address and concurrency cases below do
                    // the same, while the missing-row case does not.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (NetworkServiceAddressNotConfiguredException NetworkServiceAddressNotConfigurException)
                {
                    WebCommon.ShowAlertDialog(NetworkServiceAddressNotConfigurException.Message, true);
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException rdneEx)
                {
                    WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", true);
                }
                catch (ControlChannelConflictException ccceEx)
                {
                    // Conflicts tied to a field are shown on the ICS control next to that field,
                    // instead of in a dialog.
                    ICSDEC.ControlChannelAddressError = ccceEx.Message;
                }
                catch (MulticastPoolConflictException mpcEx)
                {
                    ICSDEC.MulticastPoolAddressError = mpcEx.Message;
                }
                catch (RegionMulticastConflictException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (NonUniqueRegionICSControllerMappingException NonUniqueMappingEx)
                {
                    ICSDEC.SetUniqueICSControllerMappingValidationError(NonUniqueMappingEx.Message);
                    // The controller drop-down is rebound along with showing the mapping error.
                    ICSDEC.RebindIcsControllers();
                }
                catch (IcsConflictingSipTrunksAddressesException ex)
                {
                    ICSDEC.SetConflictingSipTrunksAddressesError(ex.Message);
                }
                catch (ArgumentException argExp)
                {
                    WebCommon.ShowAlertDialog(argExp.Message, true);
                }
                finally
                {
                    // Runs for every attempt that passed validation, including ones whose
                    // exception is not caught here, and records isSuccess.
                    AuditLogHelper.AuditAmendRecord(isSuccess, CMSRecordType.Region, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool isSuccess = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Takes the same values as Apply minus the record ID and row version, and
                        // returns the new region, whose ID is then selected in the grid.
                        Velrarix.CMS.BusinessModel.Region region = settings.GetRegionDomain().CreateRegion(
                            GeneralDEC.RegionName,
                            ICSDEC.IcsControllerId,
                            new ControlChannelParams(
                                ICSDEC.ControlChannelAddress, ICSDEC.ControlChannelIP6Address, ICSDEC.ControlChannelPort, ICSDEC.ControlChannelTtl, ICSDEC.ControlChannelDscp),
                            ICSDEC.MediaSbRtpId,
                            new MulticastPoolParams(ICSDEC.MulticastPoolStartAddress, ICSDEC.MulticastPoolSize, ICSDEC.MulticastPoolPort),
                            GeneralDEC.DomainChecking,
                            SB534NDEC.TranslationServiceAddressId,
                            GeneralDEC.P2PPriority,
                            GeneralDEC.IGMPAutoLeave,
                            GeneralDEC.IntercomDMVS);
                        
                        ContentGrid.SelectRow(region.Id.ToString());
                        isSuccess = true;
                    }
                }
                catch (RowDoesNotExistException rdneEx)
                {
                    WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", true);
                }
                catch (ControlChannelConflictException ccceEx)
                {
                    ICSDEC.ControlChannelAddressError = ccceEx.Message;
                }
                catch (MulticastPoolConflictException mpcEx)
                {
                    ICSDEC.MulticastPoolAddressError = mpcEx.Message;
                }
                catch (RegionMulticastConflictException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (NonUniqueRegionICSControllerMappingException NonUniqueMappingEx)
                {
                    ICSDEC.SetUniqueICSControllerMappingValidationError(NonUniqueMappingEx.Message);
                    ICSDEC.RebindIcsControllers();
                }
                catch (IcsConflictingSipTrunksAddressesException ex)
                {
                    ICSDEC.SetConflictingSipTrunksAddressesError(ex.Message);
                }
                finally
                {
                    // After a successful SelectRow, FirstSelectedRecordIDAsInt is the new region;
                    // on failure it is whatever the grid has selected at that point.
                    AuditLogHelper.AuditCreateRecord(isSuccess, CMSRecordType.Region, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
        protected virtual void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaving Add mode without saving returns the page to the Empty state.
            ChangeMode(ContentState.Empty);
        }
    }
}
