/*
 * Lists PBX appearances in a grid beside a form, and handles adding, editing and deleting them and
 * assigning or clearing their owners. Selecting a single row loads that appearance into GeneralDEC
 * and stores its ID and type in the AppearancesContentHelper, whose ViewState keeps them across
 * postbacks and feeds them into navigation URLs. Each selection change recomputes which toolbar
 * and navigation buttons are enabled. GeneralDEC reads the current ID, row version, name, access
 * list and parent URL through delegates wired in OnInit rather than being handed values. Each
 * write action runs inside a RequestSettings scope and writes its audit record in a finally block,
 * with the success flag set only once the domain call has returned.
 */
namespace Velrarix.CMS.Web.Appearances
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Exceptions;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Controls.Filters;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Business.Audit;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

    public class Appearances : ContentControlGridAndForm
    {
        private const string AppearanceRowVersion_ViewStateKey = "AppearanceRowVersion";
        /// <summary>
        /// The Status column sorts by owner user name and then owner status; the Asc and Desc forms
        /// put the direction on both columns, and AppearancesGrid_SqlDS_Selecting swaps them in.
        /// </summary>
        private const string StatusColumn_SortExpressionNatural = "UserName,OwnerStatus";
        private const string StatusColumn_SortExpressionAsc = "UserName ASC,OwnerStatus ASC";
        private const string StatusColumn_SortExpressionDesc = "UserName DESC,OwnerStatus DESC";

        protected RadSplitter AppearancesSplitter;
        protected RadPane AppearancesGridPane;
        protected AppearancesNavigationBar AppearancesNavBar;
        protected ToolbarControl AppearancesToolbar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton AssignOwnershipButton;
        protected ToolbarButton ClearOwnershipButton;
        protected FilterBarControl AppearancesFilterBar;
        protected PbxFilter pbxFilter;
        protected PBXAppearanceTypeFilter appearanceTypeFilter;
        protected CMSGrid AppearancesGrid;
        protected CMSSqlDataSource AppearancesGrid_SqlDS;
        protected RadSplitBar AppearancesSplitBar;
        protected RadPane AppearancesFormPane;
        protected Panel AppearancesFormPanel;
        protected CMSTabStrip AppearancesTabStrip;
        protected CMSMultiPage AppearancesMultiPage;
        protected CMSPageView GeneralPage;
        protected AppearancesDataEntry GeneralDEC;


        #region  Public Properties

        public override String HelpUrl
        {
            get { return Resources.Help.HelpUrlPbxAppearance; }
        }

        public override String TitleBarText
        {
            get { return Resources.TitleBar.AppearancesText; }
        }

        /// <summary>
        /// Returns the NavigationBarControl inside the AppearancesNavigationBar user control; code
        /// that needs the user control itself, such as setting AppearanceType, goes through
        /// AppearancesNavBar or the bar's Parent.
        /// </summary>
        public override NavigationBarControl ContentNavBar
        {
            get { return AppearancesNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return AppearancesToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return AppearancesFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return AppearancesSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return AppearancesGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return AppearancesGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return AppearancesSplitBar; }
        }

        public override Panel ContentFormPanel
        {
            get { return AppearancesFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return AppearancesFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return AppearancesMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return AppearancesTabStrip; }
        }

        /// <summary>
        /// Held by the AppearancesContentHelper in ViewState, so it survives postbacks; it reads as
        /// -1 while nothing has been stored.
        /// </summary>
        private int AppearanceID
        {
            get { return (DomainContentHelper as AppearancesContentHelper).AppearanceID; }
            set { (DomainContentHelper as AppearancesContentHelper).AppearanceID = value; }
        }

        /// <summary>
        /// Also kept in the helper's ViewState; it reads as PBXLineType.LineAppearance while
        /// nothing has been stored.
        /// </summary>
        private PBXLineType AppearanceType
        {
            get { return (DomainContentHelper as AppearancesContentHelper).AppearanceType; }
            set { (DomainContentHelper as AppearancesContentHelper).AppearanceType = value; }
        }
        #endregion


        /// <summary>
        /// The appearance-specific helper shares this control's ViewState bag and is wrapped by a
        /// ClusteredContentHelper. The AppearanceID and AppearanceType properties above expect
        /// DomainContentHelper to be that inner helper, while GridRowSelectionChanged casts
        /// ContentHelper to the ClusteredContentHelper.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {

            // Construct the base content helper
            ContentHelper theHelper = new ClusteredContentHelper(this, this.ViewState, new AppearancesContentHelper(this, this.ViewState), true);

            return theHelper;
        }


        /// <summary>
        /// Builds a client-side click script instead of a postback. It opens the assign-ownership
        /// window with the selected IDs and their row versions as delimited lists, each passed
        /// through WebCommon.EncodeJsString, plus the appearances content URL as parentcontent. The
        /// script ends with return false so the button does not post back. Because it captures the
        /// selection at the moment it is built, GridRowSelectionChanged rebuilds it every time the
        /// assign button becomes enabled.
        /// </summary>
        private void ConfigureOwnershipButton()
        {
            AssignOwnershipButton.OnClientClick = String.Format(
                "OpenCMSWindow('SIP/Appearances/AssignOwnershipWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
                "PBXAppearanceIDs",
                WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "PBXAppearanceRowVersions",
                WebCommon.EncodeJsString(Utils.CreateDelimitedStringList(ContentGrid.GetSelectedRowVersions())),
                "parentcontent",
                ContentUrl.PBXAppearances.ToString());
        }


        /// <summary>
        /// The delegates are lambdas, so GeneralDEC gets the AppearanceID, row version and name
        /// that are current when it calls them, not values fixed during init. The Status column
        /// gets the two-column natural sort expression, which AppearancesGrid_SqlDS_Selecting later
        /// rewrites with directions.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // setup the event handlers used by the data entry control to retrieve any
            // information it needs
            GeneralDEC.GetPBXAppearanceIDMethod = () => AppearanceID;
            GeneralDEC.GetPBXAppearanceRowVersionMethod = () => ContentGrid.FirstSelectedRowVersion;
            GeneralDEC.GetPBXAppearanceNameMethod = () => ContentGrid.FirstSelectedRecordName;
            GeneralDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            GeneralDEC.GetParentContentUrlMethod = () => DomainContentHelper.ContentUrl.ToString();
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = StatusColumn_SortExpressionNatural;
            base.OnInit(e);
        }


        /// <summary>
        /// Add mode shows only OK and Cancel, which create or abandon the new record. Every other
        /// mode shows the editing and ownership buttons, whose enabled state
        /// GridRowSelectionChanged decides.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {

            if (this.CurrentMode == ContentState.Add)
            {
                this.ContentToolbar.SetVisibleComponents(this.OKButton, this.CancelButton);
            }
            else
            {
                this.ContentToolbar.SetVisibleComponents(this.NewButton, this.DeleteButton, this.ApplyButton, this.ToolbarSeparator1, this.AssignOwnershipButton, this.ClearOwnershipButton);
            }

            base.OnPreRender(e);
        }


        /// <summary>
        /// Both ownership buttons start disabled on every selection change and are turned back on
        /// below only when every selected row qualifies. Delete accepts any number of rows, but
        /// Apply needs exactly one because the form loads a single appearance.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            DeleteButton.Enabled = this.SelectedGridRowCount > 0;
            ApplyButton.Enabled = this.SelectedGridRowCount == 1;
            AssignOwnershipButton.Enabled = false;
            ClearOwnershipButton.Enabled = false;

            if (this.SelectedGridRowCount == 1)
            {
                // show the selected record
                using (RequestSettings theSettings = new RequestSettings())
                {
                    // determine the type of appearance
                    PBXAppearance theAppearance = theSettings.GetSIP_PBXDomain().LoadPBXAppearance(this.ContentGrid.FirstSelectedRecordIDAsInt);
                    this.GeneralDEC.LoadPBXAppearance(theAppearance, theAppearance.PBX_Id);
                    this.AppearanceID = this.ContentGrid.FirstSelectedRecordIDAsInt;
                    this.AppearanceType = theAppearance.Type;
                    this.ContentNavBar.EnableAllButtons();
                    this.AppearancesNavBar.AppearanceType = this.AppearanceType;
                    (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(this.ContentNavBar);
                }
            }
            else
            {
                // With none or several rows selected there is no single AppearanceID for the
                // detail pages, so all navigation buttons are off.
                this.ContentNavBar.DisableAllButtons();
            }

            // determine whether the 'assign ownership' button should be enabled
            if (this.SelectedGridRowCount >= 1)
            {
                // enable the toolbar button if all selected appearance types require an owner to be assigned to them
                bool assignButtonRequired = true;
                bool clearButtonRequired = true;
                // One failing row turns a button off for the whole selection. For example, with
                // two rows selected where only one has an OwnerId, the other row's DBNull sets
                // clearButtonRequired to false and Clear stays disabled. Assign likewise needs the
                // Type of every row to require an owner.
                foreach (CMSGridRowData selectedRow in this.ContentGrid.SelectedRows)
                {
                    if (!PBXAppearance.AppearanceRequiresOwner((PBXLineType)Convert.ToInt32(selectedRow.GetValue("Type"))))
                    {
                        assignButtonRequired = false;
                    }
                    if (selectedRow.GetValue("OwnerId") is DBNull)
                    {
                        clearButtonRequired = false;
                    }
                }
                if (assignButtonRequired)
                {
                    this.AssignOwnershipButton.Enabled = true;
                    ConfigureOwnershipButton();
                }

                if (clearButtonRequired)
                {
                    this.ClearOwnershipButton.Enabled = true;
                }
            }

            // if applicable, add a delete confirmation to the delete button
            if (this.SelectedGridRowCount > 0)
            {
                // The confirmation text names the record type and the number of rows being
                // deleted.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.PBXAppearance), this.SelectedGridRowCount);
            }
        }


        /// <summary>
        /// The base call switches into add mode first. The form is then loaded with a null
        /// appearance and with the filter's selected value parsed as the PBX ID, so a new
        /// appearance starts on the PBX currently filtered on.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // prepare the data entry control for a new appearance on the filtered PBX
            this.GeneralDEC.LoadPBXAppearance(null, int.Parse(this.pbxFilter.SelectedValue));
        }


        /// <summary>
        /// Worked example: a descending sort on Status can arrive as "UserName,OwnerStatus DESC",
        /// where the direction applies only to OwnerStatus and UserName falls back to SQL's default
        /// ascending order. It is replaced with "UserName DESC,OwnerStatus DESC". Any other
        /// expression passes through unchanged.
        /// </summary>
        protected void AppearancesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // if the sort expression has been set to sort by natural order, ensure if is directional
            // in order to sort correctly
            if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) &&
                e.Arguments.SortExpression.EndsWith("ASC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) &&
                    e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionDesc;
            }
        }


        /// <summary>
        /// Runs once per grid item and handles only data rows. Each template control is looked up
        /// by ID and left alone when it is absent.
        /// </summary>
        protected void AppearancesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // set the row image
                System.Web.UI.WebControls.Image icon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.PBXAppearanceImgUrl);
                }

                // find the appearance type label
                DataRowView dataItem = e.Item.DataItem as DataRowView;
                if (dataItem != null)
                {
                    // The raw Type integer is cast to PBXLineType so the row shows its UI
                    // description instead of the number.
                    PBXLineType appearanceType = (PBXLineType)Convert.ToInt32(dataItem["Type"]);
                    Literal itemTypeLabel = e.Item.FindControl("itemTypeLabel") as Literal;
                    if (itemTypeLabel != null)
                    {
                        itemTypeLabel.Text = UIDescriptionAttribute.GetString(appearanceType);
                    }

                    // find and configure the PBX link control
                    CMSGridLink pbxLink = (CMSGridLink)e.Item.FindControl("pbxLink");
                    if (pbxLink != null)
                    {
                        pbxLink.ConfigureAsGotoPBX(Convert.ToInt32(dataItem["PBXId"]));
                    }

                    // find and configure the user link control
                    CMSGridLink userLink = (CMSGridLink)e.Item.FindControl("userLink");
                    if (userLink != null)
                    {
                        // A null OwnerId becomes 0 and a null template flag becomes false, because
                        // Convert on DBNull would throw for rows without an owner.
                        int ownerId = dataItem["OwnerId"] is DBNull ? 0 : Convert.ToInt32(dataItem["OwnerId"]);
                        bool isTemplate = !(dataItem[IsTemplate_ArgKey] is DBNull) && Convert.ToBoolean(dataItem[IsTemplate_ArgKey]);
                        userLink.ConfigureAsGotoUser(ownerId, isTemplate);
                    }
                }
            }
        }


        protected void NewButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Add);
        }


        /// <summary>
        /// Each selected row gets its own audit entry, opened before the delete and closed in
        /// finally. A RowDoesNotExistException counts as success because the row is already gone.
        /// Any other exception is recorded as a failure and then leaves the loop, so later rows are
        /// not deleted and the mode change below is skipped.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings theSettings = new RequestSettings())
            {
                SIP_PBX WebSIP_PBX = theSettings.GetSIP_PBXDomain();
                // delete all the selected appearances
                foreach (CMSGridRowData selectedRow in ContentGrid.SelectedRows)
                {
                    int auditEventID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.PBXAppearance, selectedRow.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    bool auditEventSuccess = false;
                    try
                    {
                        WebSIP_PBX.DeletePBXAppearance(selectedRow.RecordIDAsInt);
                        auditEventSuccess = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // the appearance did not exist
                        auditEventSuccess = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditEventID, auditEventSuccess, AuditLog.iCMSManager);
                    }

                }
            }

            this.ChangeMode(ContentState.Empty);
        }


        /// <summary>
        /// Runs only when the page validators pass. The audit record is written in finally against
        /// the first selected ID whether or not the update worked; success is set only after
        /// UpdatePBXAppearance returns. AppearanceAddressException is caught ahead of the
        /// VelrarixException handler, and if it derives from that type C# requires this order; the
        /// clash is then shown on the address field rather than in a dialog. Exceptions not caught
        /// here still propagate after the failure is audited.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool auditEventSuccess = false;
                try
                {
                    using (RequestSettings theRequestSettings = new RequestSettings())
                    {
                        // update the appearance details
                        SIP_PBX WebSIP_PBX = theRequestSettings.GetSIP_PBXDomain();
                        this.GeneralDEC.UpdatePBXAppearance(WebSIP_PBX);
                    }

                    auditEventSuccess = true;
                    // Make sure the changed appearance remains selected after grid refresh.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException conEx)
                {
                    // a concurrency exception occurred
                    WebCommon.ShowAlertDialog(conEx);
                    // Make sure the changed appearance remains selected after grid refresh.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException dbEx)
                {
                    // the appearance did not exist
                    WebCommon.ShowAlertDialog(dbEx.Message, true, "gridSDNE", true);
                }
                catch (AppearanceAddressException addressEx)
                {
                    // the appearance address has already been assigned to another appearance
                    this.GeneralDEC.SetSourceAddressInUseError(addressEx.Message);
                }
                catch (VelrarixException spokeEx)
                {
                    // a velrarix exception occurred
                    WebCommon.ShowAlertDialog(spokeEx.Message, true);
                }
                finally
                {
                    Audit.AuditLogHelper.AuditAmendRecord(auditEventSuccess, CMSRecordType.PBXAppearance, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }


        /// <summary>
        /// Creates the appearance, then makes sure it is visible and selected. Example: with the
        /// filter on PBX 3 and the new appearance on PBX 5, the filter is reset to its no-filter
        /// item so the new row appears. SelectRow runs before finally, so on success the audit's
        /// FirstSelectedRecordIDAsInt is the new appearance's ID. On failure it is whatever the
        /// grid had selected.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool auditEventSuccess = false;
                try
                {
                    using (RequestSettings theRequestSettings = new RequestSettings())
                    {
                        // create the new appearance
                        SIP_PBX WebSIP_PBX = theRequestSettings.GetSIP_PBXDomain();
                        PBXAppearance theAppearance = this.GeneralDEC.CreatePBXAppearance(WebSIP_PBX, null);

                        // if filtering is enabled, ensure the new appearance with reside in the visible node
                        if (!this.pbxFilter.IsNoFilterItemSelected)
                        {
                            // if the appearance pbx doesn't match the filter drop down, select the no filter item
                            if (this.pbxFilter.SelectedValue != theAppearance.PBX_Id.ToString())
                            {
                                this.pbxFilter.SetSelectedItemToNoFilterValueItem();
                            }
                        }

                        // select the new appearance
                        this.ContentGrid.SelectRow(theAppearance.Id.ToString());
                        auditEventSuccess = true;
                    }
                }
                catch (AppearanceAddressException addressEx)
                {
                    // the appearance address has already been assigned to another appearance
                    this.GeneralDEC.SetSourceAddressInUseError(addressEx.Message);
                }
                catch (VelrarixException spokeEx)
                {
                    // a velrarix exception occurred
                    WebCommon.ShowAlertDialog(spokeEx.Message, true);
                }
                finally
                {
                    AuditLogHelper.AuditCreateRecord(auditEventSuccess, CMSRecordType.PBXAppearance, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }


        protected void CancelButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Empty);
        }


        /// <summary>
        /// IDs, row versions and current OwnerId values are all read before the update, because the
        /// audit written after clearing needs each appearance's previous owner. Passing null as the
        /// owner clears ownership for every selected appearance in one call.
        /// </summary>
        protected void ClearOwnershipButton_Click(object sender, EventArgs e)
        {
            bool auditEventSuccess = false;
            ReadOnlyCollection<int> selectedAppearanceIDs = ContentGrid.GetSelectedIDs();
            ReadOnlyCollection<string> selectedAppearanceRowVersions = ContentGrid.GetSelectedRowVersions();
            ReadOnlyCollection<object> selectedUserIDs = ContentGrid.GetSelectedValues("OwnerId");
            try
            {
                using (RequestSettings theRequestSettings = new RequestSettings())
                {
                    // clear the appearance ownership
                    theRequestSettings.GetSIP_PBXDomain().UpdatePBXAppearanceOwner(selectedAppearanceIDs, selectedAppearanceRowVersions, null);
                }
                auditEventSuccess = true;
            }
            catch (ConcurrencyException conEx)
            {
                // a concurrency exception occurred
                WebCommon.ShowAlertDialog(conEx);
            }
            catch (RowDoesNotExistException dbEx)
            {
                // the appearance did not exist
                WebCommon.ShowAlertDialog(dbEx.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Writes one audit entry per appearance. Each entry pairs the i-th ID with the
                // i-th OwnerId value read earlier, and all entries share the single success flag
                // of the batch update. Exceptions other than the two caught propagate after this
                // loop and skip the mode change.
                for (int i = 0; i < selectedAppearanceIDs.Count; i++)
                {
                    Audit.AuditLogHelper.AuditPBXAppearanceOwnership(AuditLog.PBXAppearanceOwnershipCleared, auditEventSuccess, selectedAppearanceIDs[i], Convert.ToInt32(selectedUserIDs[i]), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
            this.ChangeMode(ContentState.Empty);
        }

    }
}
