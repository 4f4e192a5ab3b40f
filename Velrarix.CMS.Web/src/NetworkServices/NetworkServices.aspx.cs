/*
 * Drives a grid-and-form page that lists network services of several types and edits them.
 * Selecting one grid row loads that record into the general data-entry control and arms the
 * toolbar buttons. The buttons create, amend or delete records, and for voice recorders they
 * reallocate or deallocate port overrides. The selected record's ID and type live on the domain
 * content helper and are read again by the Apply and port handlers on later postbacks. OnInit
 * hands delegates to the data-entry control before base initialisation, and OnPreRender picks the
 * visible toolbar buttons. Every handler that changes data writes an audit entry whether or not
 * the operation succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class NetworkServices : ContentControlGridAndForm, IOptionalValidation
    {
        #region Protected Fields

        protected override ContentHelper CreateHelper()
        {
            // Wraps a NetworkServicesContentHelper in a ClusteredContentHelper, both given the
            // page's ViewState. The private properties below cast DomainContentHelper to
            // NetworkServicesContentHelper, so that cast must hold for them to work.
            return new ClusteredContentHelper(this, ViewState, new NetworkServicesContentHelper(this, ViewState), true);
        }
        #endregion

        #region Public Properties - Inherited from parent class

        public override String HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlNetworkServices;
            }
        }

        public override String TitleBarText
        {
            get
            {
                return Resources.TitleBar.NetworkServicesText;
            }
        }

        /// <summary>
        /// The base grid-and-form class reaches this page's controls through these overrides.
        /// ContentNavBar returns the navigation bar held inside NSNavBar, not NSNavBar itself.
        /// </summary>
        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return NSNavBar.NavigationBar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return nsFilterBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return nsToolbar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return nsSplitter;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return nsGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return NetworkServicesGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return nsSplitBar;
            }
        }

        public override Panel ContentFormPanel
        {
            get
            {
                return nsFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return nsFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return nsMultiPage;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return nsTabStrip;
            }
        }
        #endregion

        #region Private properties

        private int NetworkServiceID
        {
            // Both accessors go through an 'as' cast, so a helper of another type gives null and
            // the access throws NullReferenceException.
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceID; }
            set { (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceID = value; }
        }

        private NetworkServiceType NetworkServiceType
        {
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceType; }
            set { (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceType = value; }
        }

        private NetworkServiceType? NetworkServiceFilterType
        {
            get
            {
                // Null means the filter shows all types. Otherwise SelectedValue is parsed as an
                // int and cast to the enum, so "3" gives (NetworkServiceType)3. A non-numeric
                // value makes int.Parse throw FormatException.
                if(nsTypeFilter.IsNoFilterItemSelected == true)
                    return null;
                else
                    return (NetworkServiceType) int.Parse(nsTypeFilter.SelectedValue);
            }
            set
            {
                // The setter turns the nullable enum back into a string with EnumHelper before
                // writing SelectedValue.
                nsTypeFilter.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// On a 5.3.4 NDL system we disable deletion of nine nine nine.
        /// </summary>
        private bool GetDisableOnSB534NIntegrated()
        {
            // True if any selected row, not just the first, is of type NineNineNine. OnInit gives
            // this method to DeleteButton as its alternate disable check.
            return ContentGrid.SelectedRows.Any(rowData => NetworkServicesContentHelper.GetGridRowNetworkServiceType(rowData) == NetworkServiceType.NineNineNine);
        }
        #endregion

        #region Public Methods
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            // Explicit interface member that only forwards to the general data-entry control.
            GeneralDEC.InitialiseOptionalValidators();
        }
        /// <summary>
        /// Shows only the tabs that apply to the given type. A tab holding the general data-entry
        /// control is always shown, but its page view stays hidden in Empty mode. A tab holding the
        /// LDAP mappings control is shown only when theType is LDAPDirectory, and a null type hides
        /// it.
        /// </summary>
        private void SetTabVisibility(NetworkServiceType? theType)
        {
            foreach (RadTab tab in nsTabStrip.Tabs)
            {
                // Every tab and page view is hidden first, so a tab with neither control stays
                // hidden. Each inner loop stops at the first matching control.
                tab.Visible = false;
                tab.PageView.Visible = false;
                foreach (Control ctrl in tab.PageView.Controls)
                {
                    if (ctrl is NetworkServicesDataEntry)
                    {
                        tab.Visible = true;
                        if (CurrentMode == ContentState.Empty)
                            break;
                        tab.PageView.Visible = true;
                        break;
                    }
                    else if (ctrl is LDAPDirectoryMappingsDataEntry && theType == NetworkServiceType.LDAPDirectory)
                    {
                        tab.Visible = true;
                        tab.PageView.Visible = true;
                        break;
                    }
                }
            }
            // If the selected page's tab was just hidden, both the multipage and the tab strip
            // move to index 0 so they stay in step. For example, with the mappings tab at index 1
            // selected, switching to VoiceRecorder hides it and selection falls back to 0.
            if (nsTabStrip.Tabs[nsMultiPage.SelectedIndex].Visible == false)
            {
                nsMultiPage.SelectedIndex = 0;
                nsTabStrip.SelectedIndex = 0;
            }
        }

        private void ConfigureVoiceRecorderConfirmation(VoiceRecorder voiceRecorder)
        {
            // The third argument is a client-side script expression given with the confirmation
            // text. The loaded GeneratePortOverrides value chooses between the two, so this runs
            // only after the record is loaded.
            if (voiceRecorder.GeneratePortOverrides == true) // turning off GPO, confirm which ports to 'convert'
            {
                ApplyButton.AddOptionalGeneralConfirmation(
                    Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmChangeGeneratePortOverridesRangeMessage,
                    Resources.iManager.ConfirmUpdateTitle,
                    "HasPortOverrideRangeChanged()",
                    false);
            }
            else // turning on GPO, confirm other behaviour
            {
                ApplyButton.AddOptionalGeneralConfirmation(
                    Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmEnableGeneratePortOverridesMessage,
                    Resources.iManager.ConfirmUpdateTitle,
                    "HasGeneratePortOverridesChanged()",
                    false);
            }
        }

        private void ConfigureTestLDAPButton()
        {
            // Builds a client click that opens the LDAP test window and returns false, which stops
            // the postback. With NetworkServiceID 42 the query ends "&LDAPDirectoryID=42".
            // NetworkServiceID must already be set, as GridRowSelectionChanged does before calling
            // this.
            TestLDAPButton.OnClientClick = string.Format("OpenCMSWindow('NetworkServices/LDAPDirectoryTestWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "parentcontent", ContentUrl.NetworkServices, "LDAPDirectoryID", NetworkServiceID);
        }
        private void ConfigureReallocatePortsConfirmation()
        {
            // Passes the literal expression "true" as the condition, unlike the Apply
            // confirmations, which pass a script function.
            ReallocatePortsButton.AddOptionalGeneralConfirmation(
                Resources.iManager.ConfirmPortOverrideReallocation,
                Resources.iManager.ConfirmActionTitle,
                "true",
                false);
        }
        private void ConfigureDeallocatePortsConfirmation()
        {
            DeallocatePortsButton.AddOptionalGeneralConfirmation(
                Resources.iManager.ConfirmPortOverrideDeallocation,
                Resources.iManager.ConfirmActionTitle,
                "true",
                false);
        }

        private void ConfigureLDAPMappingsChangedConfirmation()
        {
            // Adds the mapping-changed warning to Apply, tied to the
            // HasLDAPDirectoryMappingChanged() script expression.
            ApplyButton.AddOptionalGeneralConfirmation(
                Resources.iManager.LDAPDirectoryMappingChangedWarning,
                Resources.iManager.ConfirmUpdateTitle,
                "HasLDAPDirectoryMappingChanged()",
                false);
        }
        #endregion

        #region Overridden methods: handle grid row selection
        /// <summary>
        /// An abstract method to specify the functionality to occur when the grid's row selection has been changed.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Delete needs one or more rows, Apply exactly one. The port buttons start disabled
            // and are only re-enabled for a single voice recorder.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);
            ReallocatePortsButton.Enabled = false;
            DeallocatePortsButton.Enabled = false;
            // Apply's client click is cleared on each selection change, before any type-specific
            // confirmation is added for the new row.
            ApplyButton.OnClientClick = String.Empty;

            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // ID and type are stored before anything else in this block, because
                    // ConfigureTestLDAPButton and the later Apply, Reallocate and Deallocate
                    // handlers read them.
                    NetworkServiceID = NetworkServicesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);
                    NetworkServiceType = NetworkServicesContentHelper.GetGridRowNetworkServiceType(ContentGrid.SelectedRows[0]);
                    // The domain is chosen by the row's type, and that domain loads the full
                    // business model for the record.
                    INetworkServiceBusinessModel networkService = settings.GetNetworkServiceDomainByType(NetworkServiceType).LoadNetworkService(NetworkServiceID, NetworkServiceType);
                    if (NetworkServiceType == NetworkServiceType.VoiceRecorder)
                    {
                        VoiceRecorder voiceRecorder = networkService as VoiceRecorder;
                        ConfigureVoiceRecorderConfirmation(voiceRecorder);

                        // With port overrides generated, only Reallocate is offered. Without them,
                        // only Deallocate is offered, each with its own confirmation.
                        if (voiceRecorder.GeneratePortOverrides == true)
                        {
                            ReallocatePortsButton.Enabled = true;
                            ConfigureReallocatePortsConfirmation();
                        }
                        else
                        {
                            DeallocatePortsButton.Enabled = true;
                            ConfigureDeallocatePortsConfirmation();
                        }
                    }

                    else if (NetworkServiceType == NetworkServiceType.LDAPDirectory)
                    {
                        ConfigureTestLDAPButton();
                        ConfigureLDAPMappingsChangedConfirmation();
                    }

                    // The record, its type and the current filter type all go to the data-entry
                    // control. Tab visibility then follows GeneralDEC.Type, not the stored
                    // NetworkServiceType.
                    GeneralDEC.LoadNetworkService(networkService, NetworkServiceType, NetworkServiceFilterType);
                    SetTabVisibility(GeneralDEC.Type);
                    // All buttons are enabled first. The type is then given to NSNavBar and the
                    // clustered helper configures the buttons, so that configuration is applied on
                    // top of the enable.
                    ContentNavBar.EnableAllButtons();
                    NSNavBar.NetworkServiceType = NetworkServiceType;
                    (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
                }
            }
            else
            {
                // With no rows or several rows selected there is no single record to navigate
                // from, so the navigation bar is disabled.
                ContentNavBar.DisableAllButtons();
            }

            // The delete confirmation carries the row count. With three rows selected it is built
            // for three network services.
            if (SelectedGridRowCount > 0)
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_NetworkService, SelectedGridRowCount);
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // Add mode loads the control with no record and no type, only the filter type. Tabs
            // follow the filter, so the mappings tab appears in Add only when the filter is
            // LDAPDirectory.
            GeneralDEC.LoadNetworkService(null, null, NetworkServiceFilterType);
            SetTabVisibility(NetworkServiceFilterType);
        }

        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();
            // A null type hides the mappings tab. The general tab stays visible, but
            // SetTabVisibility keeps its page view hidden in Empty mode.
            SetTabVisibility(null);
        }

        #endregion

        #region Event Handlers For Controls In The Form
        protected void NetworkServicesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data items backed by a DataRowView are styled, and header and footer items are
            // skipped. The Type column is converted to int and cast to the enum, then drives the
            // icon, description and address links.
            if (e.Item is GridDataItem)
            {
                DataRowView drv = e.Item.DataItem as DataRowView;
                if (drv != null)
                {
                    NetworkServiceType networkServiceType = (NetworkServiceType)Convert.ToInt32(drv["Type"]);

                    // set item icon for network service type
                    Image icon = (Image)e.Item.FindControl("icon");
                    // Each template control is optional. A missing control is skipped rather than
                    // failing the bind.
                    if (icon != null)
                        CMSGrid.ConfigureRowIconImage(icon, NetworkServicesContentHelper.GetNetworkServiceGridIconByType(networkServiceType));

                    // set item type description
                    Literal itemTypeDescription = e.Item.FindControl("itemTypeLabel") as Literal;
                    if (itemTypeDescription != null)
                        itemTypeDescription.Text = UIDescriptionAttribute.GetString(networkServiceType);

                    // set address and port link for private ip address
                    CMSGridLink privateAddressLink = (CMSGridLink)e.Item.FindControl("privateAddressLink");
                    // Address links are set up only when the column holds a value. A DBNull
                    // address leaves the link unconfigured.
                    if (privateAddressLink != null && !(drv["PrivateAddress"] is System.DBNull))
                        privateAddressLink.ConfigureAsGotoNetworkServiceAddress(drv["PrivateAddress"].ToString(), networkServiceType);

                    // set address and port link for ip6 address
                    CMSGridLink ip6AddressLink = (CMSGridLink)e.Item.FindControl("IP6AddressLink");
                    if (ip6AddressLink != null && !(drv["ip6Address"] is System.DBNull))
                    {
                        // Need to update this setting for the scenario when the iManager is open for long periods of time and the setting changes.
                        // For example, if the IPv6 support setting is disabled and a user refreshes the grid, the column will be cleared.  This prevents the issue.
                        var ip6Visible = WebCommon.IPv6SupportEnabled();
                        ip6AddressLink.Visible = ip6Visible;

                        ip6AddressLink.ConfigureAsGotoNetworkServiceAddress(drv["ip6Address"].ToString(), networkServiceType);
                    }

                    // set address and port link for public ip address
                    CMSGridLink publicAddressLink = (CMSGridLink)e.Item.FindControl("publicAddressLink");
                    if (publicAddressLink != null && !(drv["PublicAddress"] is System.DBNull))
                        publicAddressLink.ConfigureAsGotoNetworkServiceAddress(drv["PublicAddress"].ToString(), networkServiceType);
                }
            }
        }

        protected void NetworkServicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The select command receives the integer values of the three AddressType members
            // through its @PrivateType, @PublicType and @IPv6Type parameters.
            e.Command.Parameters["@PrivateType"].Value = (int)AddressType.Private;
            e.Command.Parameters["@PublicType"].Value = (int)AddressType.Public;
            e.Command.Parameters["@IPv6Type"].Value = (int)AddressType.IPv6;
        }
        #endregion

        #region Toolbar event handlers

        protected void NewButton_Click(object sender, EventArgs e)
        {
            // Switching to Add mode runs ModeChanged_Add, which clears the form and sets tab
            // visibility from the filter.
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each selected row is handled in turn: an audit entry is opened, the record is
                // deleted, and the entry is closed with the outcome.
                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    NetworkServiceType networkServiceType = NetworkServicesContentHelper.GetGridRowNetworkServiceType(rowData);
                    int id = NetworkServicesContentHelper.GetGridRowId(rowData);

                    // The audit entry is created before the delete, and the returned key lets the
                    // finally block record the outcome.
                    int auditKey = AuditLogHelper.AuditDeleteRecord(
                        networkServiceType.ConvertNetworkServiceTypeToCMSRecordType(),
                        id,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);

                    bool success = false;

                    try
                    {
                        using (var settings = new RequestSettings())
                        {
                            settings.GetNetworkServiceDomainByType(networkServiceType).DeleteNetworkService(id, networkServiceType);
                        }

                        // A row that is already gone counts as a successful delete.
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // if the row no longer exists, then the delete is no longer required
                        success = true;
                    }
                    finally
                    {
                        // Runs on failure too, so a row whose delete threw is logged as failed
                        // before the exception leaves the loop.
                        AuditLogHelper.UpdateAuditLog(auditKey, success, AuditLog.iCMSManager);
                    }
                }
            }
            catch (VelrarixException cmsException)
            {
                // A VelrarixException stops the loop, so rows after the failing one are not
                // deleted. The alert is shown and the page still returns to Empty mode.
                WebCommon.ShowAlertDialog(cmsException.Message, true);
            }

            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited unless all page validators pass.
            if (Page.IsValid == true)
            {
                var auditSuccess = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        var networkServiceDomain = settings.GetNetworkServiceDomainByType(NetworkServiceType);
                        // The selected row's version goes along with the update, and a version
                        // mismatch comes back as the ConcurrencyException handled below.
                        GeneralDEC.UpdateNetworkService(networkServiceDomain, NetworkServiceID, ContentGrid.FirstSelectedRowVersion);
                    }
                    auditSuccess = true;
                    // On success the row is reselected, which runs GridRowSelectionChanged and
                    // reloads the saved data.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException concurrencyException)
                {
                    WebCommon.ShowAlertDialog(concurrencyException);
                    // After a concurrency conflict the row is reselected so the form shows the
                    // data currently stored.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException dneException)
                {
                    // The alert is flagged to refresh the content because the record no longer
                    // exists.
                    WebCommon.ShowAlertDialog(dneException.Message, true, contentRefreshSourceNoLongerExists: true);
                }
                catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException recordIfPossiblePortOverrideRangeException)
                {
                    // This case is audited as a success but shown as a warning. Handlers are tried
                    // in order, so this one sees the exception before the more general ones below
                    // it.
                    auditSuccess = true;
                    WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(recordIfPossiblePortOverrideRangeException), true);
                }
                catch (PortOverrideAllocationOutOfPortsException portOverrideRangeException)
                {
                    WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(portOverrideRangeException), contentRefreshSourceNoLongerExists: false);
                }
                catch (UniquePortOverrideException portOverrideException)
                {
                    WebCommon.ShowAlertDialog(portOverrideException.Message, true);
                }
                catch (VelrarixException cmsException)
                {
                    WebCommon.ShowAlertDialog(cmsException.Message, true);
                }
                finally
                {
                    // The amend is audited in every case that reaches here, with the stored type
                    // and ID and the success flag.
                    AuditLogHelper.AuditAmendRecord(auditSuccess, NetworkServiceType.ConvertNetworkServiceTypeToCMSRecordType(), NetworkServiceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid == true)
            {
                var auditSuccess = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // New records use the domain for the type chosen in the form, not the
                        // stored type of the last selected row.
                        var networkServiceDomain = settings.GetNetworkServiceDomainByType(GeneralDEC.Type);
                        var networkServiceBusinessModel = GeneralDEC.CreateNetworkService(networkServiceDomain);

                        // If an active filter excludes the new record's type, the filter is
                        // cleared so the new row can be found and selected in the grid.
                        if (nsTypeFilter.IsNoFilterItemSelected == false && NetworkServiceFilterType != GeneralDEC.Type)
                            nsTypeFilter.SetSelectedItemToNoFilterValueItem();

                        // The grid ID comes from the created business model, and selecting it
                        // loads the new record into the form.
                        ContentGrid.SelectRow(NetworkServicesContentHelper.GetGridIdForNetworkServicesPolicy(networkServiceBusinessModel));
                        auditSuccess = true;
                    }
                }
                catch (VelrarixException cmsException)
                {
                    WebCommon.ShowAlertDialog(cmsException.Message, true);
                }
                finally
                {
                    // The create is audited with the success flag whether or not
                    // CreateNetworkService threw a VelrarixException.
                    AuditLogHelper.AuditCreateRecord(auditSuccess, GeneralDEC.Type.ConvertNetworkServiceTypeToCMSRecordType(), NetworkServiceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        protected void ReallocatePortsButton_Click(object sender, EventArgs e)
        {
            var auditSuccess = false;
            // The record ID is read from the grid selection on this postback, not from the stored
            // NetworkServiceID.
            var recordId = NetworkServicesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // The cast is correct, as this method is only ever run for a Voice Recorder
                    ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType)).ReallocatePortsForVoiceRecorder(recordId);
                    // Reselecting the row reloads the record and re-arms the buttons after the
                    // port change.
                    auditSuccess = true;
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException recordIfPossiblePortOverrideRangeException)
            {
                // As in Apply, running out of ports in the record-if-possible case is audited as a
                // success and reported as a warning.
                auditSuccess = true;
                WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(recordIfPossiblePortOverrideRangeException), true);
            }
            catch (PortOverrideAllocationOutOfPortsException portOverrideRangeException)
            {
                WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnReallocate(portOverrideRangeException), contentRefreshSourceNoLongerExists: false);
            }
            catch (VelrarixException cmsException)
            {
                WebCommon.ShowAlertDialog(cmsException.Message, true);
            }
            finally
            {
                // The audit uses the voice recorder's name looked up through SqlHelper, not its
                // ID.
                AuditLogHelper.AuditReallocateVRPortOverrides(auditSuccess, SqlHelper.GetRecordName(CMSRecordType.VoiceRecorder, recordId), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void DeallocatePortsButton_Click(object sender, EventArgs e)
        {
            var auditSuccess = false;
            var recordId = NetworkServicesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);
            // Stays 0 if the deallocation throws, so a failed attempt is audited with a count of
            // zero.
            var generatedPortCountBeforeDeallocation = 0;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // The device domain returns how many generated ports existed before
                    // deallocation, and that count goes into the audit entry.
                    generatedPortCountBeforeDeallocation = settings.GetDeviceDomain().DeallocateGeneratedPortsForVoiceRecorder(recordId);
                    auditSuccess = true;
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
            }
            catch (VelrarixException cmsException)
            {
                WebCommon.ShowAlertDialog(cmsException.Message, true);
            }
            finally
            {
                AuditLogHelper.AuditDeallocateVRPortOverrides(auditSuccess, SqlHelper.GetRecordName(CMSRecordType.VoiceRecorder, recordId), generatedPortCountBeforeDeallocation, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }
        #endregion

        #region Form personality control event handlers

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type in the form re-evaluates tabs. Picking LDAPDirectory in Add mode
            // shows the mappings tab, and picking another type hides it again.
            SetTabVisibility(GeneralDEC.Type);
        }
        #endregion

        #region Overridden methods

        protected override void OnInit(EventArgs e)
        {
            // The delegates are assigned before base.OnInit so they are in place for any
            // initialisation that calls them.
            DeleteButton.AlternateGetDisableOnSB534NIntegratedMethod = GetDisableOnSB534NIntegrated;
            GeneralDEC.GetContentControlAccessControlListMethod = DomainContentHelper.GetAccessList;
            // These lambdas read NetworkServiceID and CurrentMode each time they are called, so
            // the control always sees the current values rather than those at init.
            GeneralDEC.GetNetworkServiceIdMethod = () => { return NetworkServiceID; };
            GeneralDEC.CurrentModeMethod = () => { return CurrentMode; };
            GeneralDEC.GetAjaxTargetsDelegateMethod = () => { return new Control[] { nsFormPanel }; };
            // The general control gets MappingsDEC as its related data-entry control and
            // nsFormPanel as its Ajax target.
            GeneralDEC.GetDataEntryControlsMethod = () => { return new List<UserControl>() { MappingsDEC }; };

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // setup the visible toolbar buttons for the current page state
            if (CurrentMode == ContentState.Add)
            {
                // Add mode shows only OK and Cancel, whatever the stored type.
                ContentToolbar.SetVisibleComponents(new Control[] { OKButton, 
                                                                        CancelButton });
            }
            else if (NetworkServiceType == NetworkServiceType.LDAPDirectory && ContentGrid.SelectedItems.Count == 1)
            {
                // NetworkServiceType keeps the last selected row's type, so the single-selection
                // check keeps the Test button hidden once the selection is no longer one row.
                ContentToolbar.SetVisibleComponents(new Control[] { NewButton, 
                                                                        DeleteButton,
                                                                        ApplyButton,
                                                                        ToolbarSeparator1,
                                                                        TestLDAPButton });
            }
            else if (NetworkServiceType == NetworkServiceType.VoiceRecorder && ContentGrid.SelectedItems.Count == 1)
            {
                // Voice recorders with exactly one row selected also get Reallocate and
                // Deallocate. GridRowSelectionChanged has already enabled only one of them.
                ContentToolbar.SetVisibleComponents(new Control[] { NewButton, 
                                                                        DeleteButton,
                                                                        ApplyButton,
                                                                        ToolbarSeparator1,
                                                                        ReallocatePortsButton,
                                                                        DeallocatePortsButton });
            }
            else
            {
                // Every other state shows the basic New, Delete and Apply set.
                ContentToolbar.SetVisibleComponents(new Control[] { NewButton, 
                                                                                       DeleteButton,
                                                                                       ApplyButton });                                                                    
            }

            var NetworkServicesGridIP6Column = NetworkServicesGrid.Columns.FindByUniqueName("IP6Address");
            // The IPv6 column is looked up by unique name and left alone if the grid has no such
            // column.
            if (NetworkServicesGridIP6Column != null)
            {
                // Need to update this setting for the scenario when the iManager is open for long periods of time and the setting changes.
                // For example, if the IPv6 support setting is disabled and a user refreshes the grid, the column will be cleared.  This prevents the issue.
                NetworkServicesGridIP6Column.Visible = WebCommon.IPv6SupportEnabled();
            }

            base.OnPreRender(e);
        }
        #endregion

    }
}
