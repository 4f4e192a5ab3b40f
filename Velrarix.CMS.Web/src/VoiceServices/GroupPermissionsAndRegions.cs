/*
 * Two ASP.NET code-behind controls for one voice service: a grid of user groups whose permission
 * on the voice service can be set in bulk, and a grid of region links that can be added, edited
 * one at a time or deleted. Each class maps its own control fields onto the slots its base class
 * expects and builds a clustered content helper from which the current voice service and region
 * IDs are read. Selecting grid rows drives button state and loads the form from the first selected
 * row. Toolbar handlers call the business domain inside a RequestSettings scope and write an audit
 * entry in a finally block, so a failed or thrown call is logged too. OnInit hands delegates to
 * child controls before the base initialisation runs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.BusinessProcess;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Web.VoiceServices
{
    /// <summary>
    /// Lists groups with their permission on the current voice service and applies one chosen
    /// permission to every selected group at once.
    /// </summary>
    public class GroupPermissions : ContentControlPermissions
    {
        #region protected controls

		protected global::Telerik.Web.UI.RadSplitter GroupPermissionsSplitter;
		protected global::Telerik.Web.UI.RadPane GroupPermissionsGridPane;
        protected VoiceServicesNavigationBar VSNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl GroupPermissionsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl GroupPermissionsFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.VoiceServicePermissionFilter permissionFilter;
		protected global::Velrarix.CMS.Web.Controls.CMSGrid GroupPermissionsGrid;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource GroupPermissionsGrid_SqlDS;
		protected global::Telerik.Web.UI.RadSplitBar GroupPermissionsSplitBar;
		protected global::Telerik.Web.UI.RadPane GroupPermissionsFormPane;
		protected global::System.Web.UI.WebControls.Panel GroupPermissionsFormPanel;
		protected global::Velrarix.CMS.Web.Controls.CMSTabStrip GroupPermissionsTabStrip;
		protected global::Velrarix.CMS.Web.Controls.CMSMultiPage GroupPermissionsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;

        #endregion

        #region ContentControlPermissions implementation

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlVoiceServiceGroupPermissions; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserGroupPermissionsText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return VSNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return GroupPermissionsToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return GroupPermissionsFilterBar; }
        }

		public override global::Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return GroupPermissionsSplitter; }
        }

        public override global::Telerik.Web.UI.RadPane ContentGridPane
        {
            get { return GroupPermissionsGridPane; }
        }

        /// <summary>
        /// Get the content grid
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get { return GroupPermissionsGrid; }
        }

		public override global::Telerik.Web.UI.RadSplitBar ContentSplitBar
        {
            get { return GroupPermissionsSplitBar; }
        }

		public override global::Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return GroupPermissionsFormPane; }
        }

		public override global::System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return GroupPermissionsFormPanel; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return GroupPermissionsTabStrip; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return GroupPermissionsMultiPage; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Expects DomainContentHelper to be a VoiceServicesContentHelper. If it is any other type,
        /// the as-cast yields null and reading the ID throws.
        /// </summary>
        private int VoiceServiceID
        {
            get { return (DomainContentHelper as VoiceServicesContentHelper).VoiceServiceID; }
        }

        /// <summary>
        /// Wraps a voice-service helper in a clustered helper and passes the same ViewState to
        /// both. The grid query, the permission update and the audit calls all read VoiceServiceID
        /// from this helper.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new VoiceServicesContentHelper(this, ViewState), false);
        }
        
        #endregion

        #region Event Handlers
        /// <summary>
        /// Returns true only when the current voice service record is integrated, so it has the
        /// same result as IsRecordIntegrated. OnInit hands it as a delegate to the Apply button and
        /// the permissions form.
        /// </summary>
        private bool GetDisableOnSB534NIntegrated()
        {
            if (!SB534NIntegration.IsRecordIntegrated(VoiceServiceID, Common.CMSRecordType.VoiceService))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Apply is enabled for one or more rows, but the form is prefilled from row 0 only. With
        /// three groups selected, the form shows the first group's permission and mode, and Apply
        /// then writes the chosen permission to all three.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            ApplyButton.Enabled = SelectedGridRowCount > 0;

            if (SelectedGridRowCount > 0)
            {
                int permission = GetPermission(ContentGrid.SelectedRows, 0);
                eVoiceServiceMode mode = (eVoiceServiceMode)GetRowData(0, "Mode");
                // The form loader takes a list of modes. Here it gets a single entry, the mode of
                // the first selected row.
                var modes = new System.Collections.Generic.List<eVoiceServiceMode>() { mode };
                PermissionsDEC.Load_VoiceServicePermissions_DataControls((eVoiceServicePermission)permission, modes, false);
            }
        }

        /// <summary>
        /// Runs for each bound grid item. Header, footer and other non-data items are skipped by
        /// the type test.
        /// </summary>
        protected void GroupPermissionsGrid_ItemDataBound(object sender, global::Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is global::Telerik.Web.UI.GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserGroupImgUrl);
                }

                System.Data.DataRowView row = e.Item.DataItem as System.Data.DataRowView;
                if (row != null)
                {
                    // Each control is looked up by ID and skipped when it is absent, so a template
                    // that lacks one still binds.
                    CMSGridLink groupLink = (CMSGridLink)e.Item.FindControl("groupLink");
                    if (groupLink != null)
                    {
                        groupLink.ConfigureAsGotoGroup(Convert.ToInt32(row["ID"]));
                    }

                    Literal itemLabel;
                    if ((itemLabel = e.Item.FindControl("itemPermissionLabel") as Literal) != null)
                    {
                        object permission = row["Permission"];
                        // A null Permission column means the group has no stored permission, and
                        // it is shown as Deny. The boxed enum converts through Convert.ToInt32
                        // just as a stored integer does.
                        if (permission is DBNull)
                        {
                            permission = eVoiceServicePermission.Deny;
                        }
                        itemLabel.Text = Common.UIDescriptionAttribute.GetString((eVoiceServicePermission)Convert.ToInt32(permission));
                    }
                }
            }
        }

        protected void GroupPermissionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@voiceServiceId"].Value = VoiceServiceID;
        }

        protected override void OnInit(EventArgs e)
        {
            // Both delegates are assigned before base.OnInit, so they are in place before any
            // initialisation the base class or the child controls perform.
            ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = new Velrarix.CMS.Common.GetBooleanDelegate(GetDisableOnSB534NIntegrated);
            PermissionsDEC.AlternateGetDisableOnSB534NIntegratedMethod = new Velrarix.CMS.Common.GetBooleanDelegate(GetDisableOnSB534NIntegrated);

            base.OnInit(e);
        }
        
        /// <summary>
        /// Runs only when the page validators pass. The selected IDs are captured before the try so
        /// the finally block can audit every group whether or not the update succeeds.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                global::System.Collections.ObjectModel.ReadOnlyCollection<int> selectedIDs = ContentGrid.GetSelectedIDs();
                // This flag becomes true only if the update call returns without throwing.
                // Otherwise each group is audited as a failed change.
                bool auditUpdateResult = false;

                try
                {
                    // One call updates all selected groups. It passes the grid's row versions
                    // together with the IDs, so stale rows can surface as a ConcurrencyException.
                    // The RequestSettings scope is disposed as soon as the call returns.
                    using (RequestSettings reqSettings = new RequestSettings())
                    {
                        (reqSettings.GetPermissions()).UpdateGroupPermissionsForVoiceService(VoiceServiceID, (eVoiceServicePermission)PermissionsDEC.SelectedPermission, selectedIDs, ContentGrid.GetSelectedRowVersions());
                    }

                    auditUpdateResult = true;

                    // On success the form is cleared back to the empty state.
                    ChangeMode(ContentState.Empty);
                }
                catch (Common.Exceptions.ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    // After a concurrency conflict the form is also reset to empty, which discards
                    // the permission the user chose.
                    ChangeMode(ContentState.Empty);
                }
                catch (global::Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rdne)
                {
                    // A row that no longer exists gets an alert tagged "gridSDNE", unlike the
                    // plain alert used for other errors.
                    WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
                }
                catch (Velrarix.CMS.Common.Exceptions.VelrarixException e1)
                {
                    WebCommon.ShowAlertDialog(e1.Message, true);
                }
                finally
                {
                    // Writes one audit entry per selected group. For example, with groups 4 and 9
                    // selected and the update throwing, two entries are written, both with a false
                    // result.
                    foreach (int id in selectedIDs)
                    {
                        Audit.AuditLogHelper.AuditPermissionChange(auditUpdateResult, Common.CMSRecordType.Group, id, Common.CMSRecordType.VoiceService, VoiceServiceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Manages the links between the current voice service and regions. The grid lists the linked
    /// regions, Add mode creates a link, and a single selected row can be edited or several
    /// deleted. It also exposes the form's optional validators.
    /// </summary>
    public class Regions : ContentControlGridAndForm, IOptionalValidation
    {
        #region protected controls

        protected global::Telerik.Web.UI.RadSplitter VSRegionsSplitter;
		protected global::Telerik.Web.UI.RadPane VSRegionsGridPane;
        protected VoiceServicesNavigationBar VSNavBar;
        protected RegionsNavigationBar RegionsNavBar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarControl VSRegionsToolbar;
		protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
		protected global::Velrarix.CMS.Web.Controls.CMSGrid VSRegionsGrid;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource VSRegionsGrid_SqlDS;
		protected global::Telerik.Web.UI.RadSplitBar VSRegionsSplitBar;
		protected global::Telerik.Web.UI.RadPane VSRegionsFormPane;
		protected global::System.Web.UI.WebControls.Panel VSRegionsFormPanel;
		protected global::Velrarix.CMS.Web.Controls.CMSTabStrip VSRegionsTabStrip;
		protected global::Velrarix.CMS.Web.Controls.CMSMultiPage VSRegionsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected RegionsGeneralDataEntry RegionsDEC;

        #endregion

        #region ContentControlGridAndForm implementation

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlVoiceServiceRegions; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.VoiceServiceRegionsText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return VSNavBar.NavigationBar; }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get { return RegionsNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return VSRegionsToolbar; }
        }

		public override global::Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return VSRegionsSplitter; }
        }

		public override global::Telerik.Web.UI.RadPane ContentGridPane
        {
            get { return VSRegionsGridPane; }
        }

        /// <summary>
        /// Get the content grid
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get { return VSRegionsGrid; }
        }

		public override global::Telerik.Web.UI.RadSplitBar ContentSplitBar
        {
            get { return VSRegionsSplitBar; }
        }

		public override global::Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return VSRegionsFormPane; }
        }

		public override global::System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return VSRegionsFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return VSRegionsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return VSRegionsTabStrip; }
        }

        #endregion

        #region Properties

        private int VoiceServiceID
        {
            // Like VoiceServiceID, this relies on DomainContentHelper being a
            // VoiceServiceRegionsContentHelper, the type created in CreateHelper.
            get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).VoiceServiceID; }
        }

        /// <summary>
        /// Stored in the domain helper. GridRowSelectionChanged sets it to the selected region, or
        /// to -1 when the selection is not exactly one row.
        /// </summary>
        private int RegionID
        {
            get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).RegionID; }
            set { (DomainContentHelper as VoiceServiceRegionsContentHelper).RegionID = value; }
        }

        /// <summary>
        /// Loads the whole voice service on every read, each time in a new RequestSettings scope,
        /// and returns its primary sub ID. Loading and updating a region link are keyed by this ID,
        /// while creating a link uses VoiceServiceID.
        /// </summary>
        private int PrimarySubVoiceServiceId
        {
            get
            {
                using (RequestSettings reqSettings = new RequestSettings())
                {
                    VoiceService vs = (reqSettings.GetVoiceServiceDomain()).LoadVoiceService(VoiceServiceID);
                    return vs.PrimarySubId;
                }
            }
        }

        /// <summary>
        /// Same construction as in GroupPermissions, except that the inner helper also carries a
        /// RegionID.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new VoiceServiceRegionsContentHelper(this, ViewState), false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Delete is enabled for any selection, while Apply and the form need exactly one row. For
        /// example, with two rows selected, Delete is on, Apply is off, RegionID becomes -1 and the
        /// secondary navigation bar is disabled.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
            // Any client confirmation from an earlier selection is cleared first.
            // AddUpdateConfirmationForRegionVoiceService below can then set one that matches only
            // the newly loaded data.
            ApplyButton.OnClientClick = string.Empty;

            if (SelectedGridRowCount == 1)
            {
                // RegionID is set before the load below, because that call reads it to pick the
                // link.
                RegionID = ContentGrid.FirstSelectedRecordIDAsInt;
                ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(SecondaryContentNavBar);

                using (RequestSettings reqSettings = new RequestSettings())
                {
                    // Loads by region and the primary sub ID, not by VoiceServiceID, and pushes
                    // the result into the form.
                    BusinessModel.RegionVoiceService regionVS = reqSettings.GetRegionVoiceServiceDomain().LoadRegionVoiceService(RegionID, PrimarySubVoiceServiceId);
                    RegionsDEC.SetData(regionVS);
                    // The LAN mixed multicast page is offered only for protocols that provisioning
                    // supports. The SIP trunks page is offered only when the link's external
                    // connection is SIPTrunk.
                    RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.LANMixedMulticasts, BusinessProcess.RegionVoiceService.IsLANMixedMulticastSupportedByProvisioning(regionVS.Protocol));
                    RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.SipTrunks, (regionVS.ExternalConnection == ExternalConnection.SIPTrunk));
                    ApplyButton.AddUpdateConfirmationForRegionVoiceService(regionVS);
                }
            }
            else
            {
                RegionID = -1;
                SecondaryContentNavBar.DisableAllButtons();
            }

            if (SelectedGridRowCount > 0)
            {
                // The confirmation is given the selected count, so it can reflect how many rows
                // will be deleted.
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_VoiceServiceProvisioning, SelectedGridRowCount);
            }
        }

        /// <summary>
        /// Runs the base mode change first, then resets the form to defaults for the current voice
        /// service.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            RegionsDEC.ResetData(VoiceServiceID);
        }

        #endregion

        /// <summary>
        /// Explicit interface implementation. It is reachable only through IOptionalValidation and
        /// passes straight to the form.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            RegionsDEC.InitialiseOptionalValidators();
        }

        /// <summary>
        /// The lambdas are invoked whenever the form calls them, so they read the helper's values
        /// at that moment rather than at init time. They are assigned before base.OnInit so the
        /// form has them during initialisation.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            RegionsDEC.GetVoiceServiceIdMethod = new Common.GetIntegerDelegate(() =>
            {
                return VoiceServiceID;
            });

            RegionsDEC.GetVoiceServiceModeMethod = new BusinessModel.VoiceService.GetVoiceServiceModeDelegate(() =>
            {
                // This cast targets VoiceServicesContentHelper, a different type from the one
                // CreateHelper builds, and reads the voice service mode from it.
                return (DomainContentHelper as VoiceServicesContentHelper).VoiceServiceMode;
            });

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel. Every other mode shows New, Delete and Apply.
            // This is set before base.OnPreRender runs.
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
            }

            base.OnPreRender(e);
        }

        protected void VSRegionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Unlike the groups grid, this parameter is passed as a string.
            e.Command.Parameters["@VoiceServiceID"].Value = VoiceServiceID.ToString();
        }

        protected void VSRegionsGrid_ItemDataBound(object sender, global::Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is global::Telerik.Web.UI.GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.RegionImgUrl);
                }

                System.Data.DataRowView row = e.Item.DataItem as System.Data.DataRowView;
                if (row != null)
                {
                    // Expects a non-null ID column whose text parses as an integer. int.Parse
                    // throws on anything else.
                    int regionID = int.Parse(row["ID"].ToString());

                    CMSGridLink regionLink = e.Item.FindControl("regionLink") as CMSGridLink;
                    if (regionLink != null)
                    {
                        regionLink.ConfigureAsGotoRegion(regionID);
                    }

                    Literal protocolLabel = e.Item.FindControl("protocolLabel") as Literal;
                    if (protocolLabel != null)
                    {
                        // The stored protocol integer is cast to ProvisioningProtocol and shown as
                        // its UI description text.
                        protocolLabel.Text = Common.UIDescriptionAttribute.GetString((ProvisioningProtocol)Convert.ToInt32(row["Protocol"]));
                    }
                }
            }
        }

        #region Grid Toolbar events

        /// <summary>
        /// User clicked on New button
        /// </summary>
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// User has asked to delete selected rows
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            // Delete the selected row(s) (if any) and rebind the grid.
            using (RequestSettings reqSettings = new RequestSettings())
            {
                // One domain object is reused for every row within a single RequestSettings scope.
                BusinessProcess.RegionVoiceService regionVSDomain = reqSettings.GetRegionVoiceServiceDomain();
                foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                {
                    // An audit entry is opened for each row before its delete is attempted, keyed
                    // by the RegionSubVoiceServiceID column. The delete itself uses the row's
                    // record ID and the voice service ID.
                    var deletionAttempt = Audit.AuditLogHelper.AuditDeleteRecord(Common.CMSRecordType.RegionVoiceService, Convert.ToInt32(row.GetValue("RegionSubVoiceServiceID")), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    bool auditDeletionResult = false;

                    try
                    {
                        // If a different exception is thrown here, the finally block logs that row
                        // as failed and the exception leaves the loop. Later rows are not
                        // attempted, and the mode change below is skipped.
                        regionVSDomain.DeleteRegionVoiceService(row.RecordIDAsInt, VoiceServiceID);
                        auditDeletionResult = true;
                    }
                    catch (global::Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException)
                    {
                        auditDeletionResult = true;     // If we have a SDNE, the link isn't there anymore as required. So that counts as success here
                    }
                    finally
                    {
                        // Closes the entry opened above. For example, with three rows selected
                        // where the second was already removed, all three entries end as
                        // successes.
                        Audit.AuditLogHelper.UpdateAuditLog(deletionAttempt, auditDeletionResult, Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }

            // Runs only after every selected row has been handled.
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Saves the form onto the single selected link. It runs only when the validators pass, and
        /// an audit entry is written in the finally block even if the update fails.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool auditUpdateResult = false;

                try
                {
                    using (RequestSettings reqSettings = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService regionVS = reqSettings.GetRegionVoiceServiceDomain();

                        // The protocol, multicast address and port from the form are grouped into
                        // one provisioning object.
                        ProvisioningParams provParams = new ProvisioningParams(RegionsDEC.Protocol, RegionsDEC.MulticastAddress, RegionsDEC.Port);

                        // The region and row version come from the grid selection, not the form.
                        // RowVersion lets the update detect a concurrent change. VoiceServiceId
                        // triggers one more load of the voice service to get the primary sub ID.
                        // Both SIP trunk addresses are sent as empty strings unless the external
                        // connection is SIPTrunk.
                        RegionVoiceServiceParams regionParams = new RegionVoiceServiceParams()
                        {
                            RegionId = ContentGrid.FirstSelectedRecordIDAsInt,
                            VoiceServiceId = PrimarySubVoiceServiceId,
                            RowVersion = ContentGrid.FirstSelectedRowVersion,
                            ProvisioningParams = provParams,
                            TargetDelay = RegionsDEC.TargetDelay,
                            Mnemonic = RegionsDEC.Mnemonic,
                            ShortLabel = RegionsDEC.ShortLabel,
                            LongLabel = RegionsDEC.LongLabel,
                            ReferenceLabel = RegionsDEC.ReferenceLabel,
                            MutingMode = RegionsDEC.MutingMode,
                            DeskstationRingbackTone = RegionsDEC.RingbackTone,
                            InitialRing = RegionsDEC.InitialRing,
                            RingOnBusy = RegionsDEC.RingOnBusy,
                            ExternalConnection = RegionsDEC.ExternalConnection,
                            SipTrunkOutboundAddress = (RegionsDEC.ExternalConnection == ExternalConnection.SIPTrunk ? RegionsDEC.SipTrunkOutboundAddress : string.Empty),
                            SipTrunkInboundAddress = (RegionsDEC.ExternalConnection == ExternalConnection.SIPTrunk ? RegionsDEC.SipTrunkInboundAddress : string.Empty),
                            InboundAddressChecking = RegionsDEC.InboundAddressChecking,
                            AllowMultipleCalls = RegionsDEC.AllowMultipleCalls,
                            AllowContinuousRing = RegionsDEC.AllowContinuousRing
                        };
                        
                        regionVS.UpdatePrimaryRegionVoiceService(regionParams);
                        auditUpdateResult = true;
                    }

                    // The first selected row is reselected only after a successful update.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.NonUniqueMulticastPortException nume)
                {
                    // A multicast address and port that are not unique are reported on the form's
                    // address field as a validator error, not as an alert.
                    RegionsDEC.MulticastAddressControl.SetCustomValidatorError(nume.Message);
                }
                catch (Velrarix.CMS.Common.Exceptions.ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    // After a concurrency conflict the same row is reselected, unlike
                    // GroupPermissions, which clears the form.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (global::Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rdne)
                {
                    WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
                }
                catch (Exceptions.VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress pbxAppAddrConflict)
                {
                    // Conflicts between a SIP trunk address and a PBX appearance address are shown
                    // next to the outbound or inbound field.
                    RegionsDEC.SetOutboundAddressInUseError(pbxAppAddrConflict.Message);
                }
                catch (Exceptions.VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress pbxAppAddrConflict)
                {
                    RegionsDEC.SetInboundAddressInUseError(pbxAppAddrConflict.Message);
                }
                catch (Velrarix.CMS.Common.Exceptions.VelrarixException e1)
                {
                    WebCommon.ShowAlertDialog(e1.Message, true);
                }
                finally
                {
                    // The audit target is the RegionSubVoiceServiceID of the first selected row,
                    // or -1 when no row is selected.
                    int regionVoiceServiceId = -1;

                    if (ContentGrid.SelectedRows.Count > 0)
                    {
                        regionVoiceServiceId = Convert.ToInt32(ContentGrid.SelectedRows[0].GetValue("RegionSubVoiceServiceID"));
                    }

                    Audit.AuditLogHelper.AuditAmendRecord(auditUpdateResult, Common.CMSRecordType.RegionVoiceService, regionVoiceServiceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Creates a new link from the form in Add mode. It runs only when the validators pass and
        /// writes a create audit entry in the finally block.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool auditCreateResult = false;

                try
                {
                    using (RequestSettings reqSettings = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService regionVS = reqSettings.GetRegionVoiceServiceDomain();

                        ProvisioningParams provParams = new ProvisioningParams(RegionsDEC.Protocol, RegionsDEC.MulticastAddress, RegionsDEC.Port);

                        // The region comes from the form, since nothing is selected yet, and
                        // VoiceServiceID is used rather than the primary sub ID. Both SIP trunk
                        // addresses are sent as entered, whatever the external connection is.
                        RegionVoiceServiceParams regionParams = new RegionVoiceServiceParams()
                        {
                            RegionId = RegionsDEC.RegionID,
                            VoiceServiceId = VoiceServiceID,
                            ProvisioningParams = provParams,
                            TargetDelay = RegionsDEC.TargetDelay,
                            Mnemonic = RegionsDEC.Mnemonic,
                            ShortLabel = RegionsDEC.ShortLabel,
                            LongLabel = RegionsDEC.LongLabel,
                            ReferenceLabel = RegionsDEC.ReferenceLabel,
                            MutingMode = RegionsDEC.MutingMode,
                            DeskstationRingbackTone = RegionsDEC.RingbackTone,
                            InitialRing = RegionsDEC.InitialRing,
                            RingOnBusy = RegionsDEC.RingOnBusy,
                            ExternalConnection = RegionsDEC.ExternalConnection,
                            SipTrunkOutboundAddress = RegionsDEC.SipTrunkOutboundAddress,
                            SipTrunkInboundAddress = RegionsDEC.SipTrunkInboundAddress,
                            InboundAddressChecking = RegionsDEC.InboundAddressChecking,
                            AllowMultipleCalls = RegionsDEC.AllowMultipleCalls,
                            AllowContinuousRing = RegionsDEC.AllowContinuousRing
                        };

                        BusinessModel.RegionVoiceService regionVoiceService = regionVS.CreateRegionVoiceService(regionParams);
                        // The new row is selected by its region ID before the flag is set. The
                        // finally block then reads the new link's RegionSubVoiceServiceID from
                        // that selection.
                        ContentGrid.SelectRow(regionVoiceService.RegionID.ToString());
                        auditCreateResult = true;
                    }
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.NonUniqueMulticastPortException nume)
                {
                    RegionsDEC.MulticastAddressControl.SetCustomValidatorError(nume.Message);
                }
                catch (global::Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rdne)
                {
                    // Unlike Apply, no grid tag is passed, and there is no separate concurrency
                    // handler here.
                    WebCommon.ShowAlertDialog(rdne.Message, true);
                }
                catch (Exceptions.VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress pbxAppAddrConflict)
                {
                    RegionsDEC.SetOutboundAddressInUseError(pbxAppAddrConflict.Message);
                }
                catch (Exceptions.VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress pbxAppAddrConflict)
                {
                    RegionsDEC.SetInboundAddressInUseError(pbxAppAddrConflict.Message);
                }
                catch (Velrarix.CMS.Common.Exceptions.VelrarixException cmsExcep)
                {
                    WebCommon.ShowAlertDialog(cmsExcep.Message, true);
                }
                finally
                {
                    // If creation fails and no row is selected, the failure is logged against -1.
                    int regionVoiceServiceId = -1;

                    if (ContentGrid.SelectedRows.Count > 0)
                    {
                        regionVoiceServiceId = Convert.ToInt32(ContentGrid.SelectedRows[0].GetValue("RegionSubVoiceServiceID"));
                    }
                    Audit.AuditLogHelper.AuditCreateRecord(auditCreateResult, Common.CMSRecordType.RegionVoiceService, regionVoiceServiceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Leaves Add mode for the empty state without saving and without writing an audit entry.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        #endregion
    }
}
