using System.Data;
using Telerik.Web.UI;
using System.Web.UI;
using System;
using System.Drawing;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Page to configure the interface (iManager) between the CMS and the 
    /// Asterisk/ICS server within the ICS solution.  This page's primary
    /// functions are to support the configuration of:
    /// 
    /// 1.  The Asterisk PBX equipment settings on the CMS server and the configuration of
    ///     those settings.
    /// 2.  The DialCodes that are used by the PBX devices.
    /// </summary>
    public partial class Pbxs : ContentControlGridAndForm, IOptionalValidation
    {
        #region UI Properties

        public override String HelpUrl { get { return Resources.Help.HelpUrlPbxs; } }
        public override String TitleBarText { get { return Resources.TitleBar.PBXsText; } }

        public override NavigationBarControl ContentNavBar { get { return PBXsNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return PbxsToolbar; } }

        public override RadSplitter ContentSplitter { get { return PbxsSplitter; } }

        public override RadPane ContentGridPane { get { return PbxsGridPane; } }
        public override CMSGrid ContentGrid { get { return PbxsGrid; } }

        public override RadSplitBar ContentSplitBar { get { return PbxsSplitBar; } }

        public override Panel ContentFormPanel { get { return PbxsFormPanel; } }
        public override RadPane ContentFormPane { get { return PbxsFormPane; } }

        public override CMSMultiPage ContentMultiPage { get { return PbxsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return PbxsTabStrip; } }

        #endregion

        #region Properties

        int PbxId
        {
            get { return ((PBXsContentHelper)DomainContentHelper).PbxId; }
            set { ((PBXsContentHelper)DomainContentHelper).PbxId = value; }
        }

        PBXType PbxType
        {
            get { return ((PBXsContentHelper)DomainContentHelper).PbxType; }
            set { ((PBXsContentHelper)DomainContentHelper).PbxType = value; }
        }

        RadTab InboundTab { get { return ContentTabStrip.FindTabByPageView(InboundPage); } }

        RadTab OutboundTab { get { return ContentTabStrip.FindTabByPageView(OutboundPage); } }

        RadTab SNMPTab { get { return ContentTabStrip.FindTabByPageView(SNMPPage); } }

        RadTab LicensingTab { get { return ContentTabStrip.FindTabByPageView(LicensingPage); } }

        #endregion

        public void InitialiseOptionalValidators()
        {
            SnmpDEC.InitialiseOptionalValidators();
            GeneralDEC.InitialiseOptionalValidators();
        }

        #region Overridden

        protected override ContentHelper CreateHelper()
        {
            // The page-specific PBX helper is wrapped in a clustered helper; the PbxId and PbxType
            // properties cast DomainContentHelper back to PBXsContentHelper.
            return new ClusteredContentHelper(this, ViewState, new PBXsContentHelper(this, ViewState), true);
        }


        #endregion

        #region Private Methods..........

        private void AddUpdateConfirmation(ToolbarButton updateButton)
        {
            // The client-side check compares the port field's current value with the port loaded
            // from the server, so the confirmation appears only when the user has actually changed
            // the port.
            String postCheck = string.Format("$find('{0}').get_value() != {1}", GeneralDEC.PortClientID, GeneralDEC.Port);
            updateButton.AddOptionalGeneralConfirmation(Resources.iManager.ConfirmSIPServerPortNumberChangeMessage, Resources.iManager.ConfirmUpdateTitle, postCheck, false);
        }

        /// <summary>
        /// This method sets the PBX licensing status text on the grid, taking into account the state
        /// of the licensing.  It sets the licensing status explanation appropriately and sets colours
        /// to indicate the licensing status to the user as well.
        /// </summary>
        private void SetLicensingTextAndFontForGrid(int pbxId,
                                                    string pbxLicensingGuid,
                                                    string activationKey, 
                                                    string productKey, 
                                                    int externalConnectionsCount,
                                                    Label licensingStatusLabel, 
                                                    Label licensingCountLabel)
        {
            // Initialise the grid label and font to a known state
            licensingStatusLabel.ForeColor = System.Drawing.Color.Empty;
            licensingStatusLabel.Font.Bold = false;

            using (BusinessProcess.Settings requestSettings = new BusinessProcess.Settings())
            {
                // Get the licence details from the system
                var pbxs = requestSettings.GetDomain(PBXType.ICS) as VelrarixPbx;
                // Guid.Parse throws on an empty or malformed licensing GUID, so every Velrarix row
                // bound to the grid must carry a parseable value.
                ProductKey key = pbxs.GetProductKey(pbxId, Guid.Parse(pbxLicensingGuid), activationKey, productKey);

                // Now determine the result of the licence check and set the status accordingly
                switch (key.State)
                {
                    // These two states set only the default text and return early, so the count
                    // label is left untouched and the colour and bold reset at the top of the
                    // method stay in force.
                    case ProductKeyState.GracePeriod:    // An activation key with no product key yet: no licence to show
                    case ProductKeyState.GracePeriodExpired:    // The grace period has run out with no product key entered
                        licensingStatusLabel.Text = Resources.iManager.LicensingStatusDefaultText;
                        // If there is no licence, the colour will be default and status blank, simply exit
                        return;

                    case ProductKeyState.ValidProductKey:                       // The only "good" status
                        // Default better licence to valid, we'll amend it if it's expiring
                        licensingStatusLabel.Text = Resources.iManager.LicensingStatusValidText;

                        // Display the count for a valid licence
                        licensingCountLabel.Text = string.Format(Resources.iManager.LicensingStatusCountGridText, externalConnectionsCount, key.MaxLicenceCount);

                        // Thresholds are inclusive: a licence with exactly 30 days left shows as
                        // expiring in error colours, and one with 31 to 90 days left shows in
                        // warning colours. A null day count means no expiry, so the label stays
                        // plain valid.
                        if (key.LicenceDaysRemaining != null && key.LicenceDaysRemaining <= 30)
                        {
                            licensingStatusLabel.Text = Resources.iManager.LicensingStatusExpiringText;
                            licensingStatusLabel.ForeColor = WebCommon.Colour_GridErrorText;
                            licensingStatusLabel.Font.Bold = true;
                            break;
                        }
                        else if (key.LicenceDaysRemaining != null && key.LicenceDaysRemaining <= 90)
                        {
                            licensingStatusLabel.Text = Resources.iManager.LicensingStatusExpiringText;
                            licensingStatusLabel.ForeColor = WebCommon.Colour_WarnText;
                            licensingStatusLabel.Font.Bold = true;
                            break;
                        }

                        break;

                    // These are all possible cases where the licence is seen as invalid, and so are grouped together.
                    case ProductKeyState.NoProductKey:    // Indicates that no licence has been enetered for the device
                    case ProductKeyState.InvalidProductKey: case ProductKeyState.LicenceCountExceeded:    // A product key found to be tampered with or invalid, or one whose count is exceeded
                        licensingStatusLabel.Text = Resources.iManager.LicensingStatusInvalidText;
                        licensingStatusLabel.ForeColor = WebCommon.Colour_GridErrorText;
                        licensingStatusLabel.Font.Bold = true;
                        break;

                    case ProductKeyState.ExpiredProductKey:     // Indicates that the licence has expired for the device, the licence is invalid until a new licence is uploaded
                        licensingStatusLabel.Text = Resources.iManager.LicensingStatusExpiredText;
                        licensingStatusLabel.ForeColor = WebCommon.Colour_GridErrorText;
                        licensingStatusLabel.Font.Bold = true;

                        break;
                }
            }
        }

        private void SetPbxDataEntryVisibility(PBXType? theType)
        {
            bool showPage = theType != null;
            bool velrarixSystem = showPage && theType == PBXType.ICS;

            // The inbound and outbound tabs need to be displayed when a PBX is defined
            InboundTab.Visible =
            OutboundTab.Visible = showPage;

            // The SNMP and Licensing tabs need to be dispalyed when a PBX is defined as a Velrarix server
            SNMPTab.Visible =
            LicensingTab.Visible = velrarixSystem;

            // Show and hide the inbound and outbound pages accordingly
            InboundPage.Visible =
            OutboundPage.Visible = showPage;

            // Show and hide the SNMP and Licensing pages accordingly
            SNMPPage.Visible =
            LicensingPage.Visible = velrarixSystem;

            // We cannot leave the user on the a page that his hidden, so we must move them onto a visible page.
            // This can happen when users switch from s Velrarix system to a non-Velrarix system,
            // and they were on SNMP page.
            if (!ContentMultiPage.PageViews[ContentMultiPage.SelectedIndex].Visible)
            {
                ContentMultiPage.SelectedIndex =
                ContentTabStrip.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This depends on SetPbxDataEntryVisibility having run for the current type, because page
        /// visibility decides whether SNMP data is sent at all.
        /// </summary>
        PbxSnmpParams GetSnmpParams()
        {
            // Most cases will return null,
            // and CCD should ignore updating the PbxSnmp Component if null.
            return ((SNMPPage.Visible) ? SnmpDEC.GetSNMPParams() : null);
        }

        private VelrarixPbxLicensingParams GetVelrarixPbxLicensingParams()
        {
            // Most cases will return null,
            // and CCD should ignore updating the licensing details if null.
            return (LicensingPage.Visible ? LicensingDEC.GetVelrarixPbxLicensingParams() : null);
        }

        #endregion

        #region Virtual Methods

        protected override void GridRowSelectionChanged()
        {
            bool arePbxsSelected = SelectedGridRowCount > 0;

            DeleteButton.Enabled = arePbxsSelected;
            // Apply edits exactly one record, whereas Delete accepts any number of selected rows.
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

            // These buttons are reset to disabled on every selection change and re-enabled below
            // only when exactly one Velrarix PBX is selected.
            ExportButton.Enabled = false;       // will be enabled later in SIPPBX type
            BulkCreateButton.Enabled = false;
            GenerateActivationCodeButton.Enabled = false;

            if (SelectedGridRowCount == 1)
            {
                // a single PBX has been selected
                using (RequestSettings settings = new RequestSettings())
                {
                    var sipPbxs = settings.GetSIP_PBXDomain();

                    PBX pbx = sipPbxs.LoadPBX(ContentGrid.FirstSelectedRecordIDAsInt);
        
                    // store PBX and type so we can use it later...
                    PbxId = pbx.Id;
                    PbxType = pbx.PBXType;

                    // load info to related controls                  
                    GeneralDEC.LoadPBX(pbx);
                    OutboundDEC.LoadPBX(pbx);
                    InboundDEC.LoadPBX(pbx);

                    // SNMP data is loaded only for Velrarix PBXs; passing null clears the SNMP
                    // controls for other types.
                    SnmpDEC.LoadPBX(pbx.PBXType == PBXType.ICS ? pbx : null);

                    #region Licensing

                    // These defaults reach LicensingDEC unchanged for non-Velrarix PBXs, which
                    // clears any licensing details left over from a previous selection.
                    ProductKey productKey = null;
                    string pskxXML = string.Empty;

                    ProductKey productKeyNew = null;
                    string pskxXMLNew = string.Empty;

                    int externalConnectionsCount = 0;
                    
                    if (PbxType == PBXType.ICS)
                    {
                        var velrarix = settings.GetDomain(PBXType.ICS) as VelrarixPbx;
                        velrarix.GetPbxLicenceInfo(pbx, out productKey, out pskxXML, out productKeyNew, out pskxXMLNew);
                        // The connection count is read from the grid row rather than from the
                        // loaded PBX, so it reflects the data the grid was last bound with.
                        externalConnectionsCount = Convert.ToInt32(ContentGrid.SelectedRows[0].GetValue("ExternalConnectionsCount"));
                    }

                    LicensingDEC.LoadProductKey(pbx.Id,
                                                productKey, pskxXML,
                                                productKeyNew, pskxXMLNew,
                                                externalConnectionsCount);

                    #endregion
                    
                    PBXsNavBar.PbxType = PbxType;

                    ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
                    ExportButton.Enabled = (PbxType == PBXType.ICS);
                    // Bulk trunk creation and export are offered only for Velrarix PBXs, and the
                    // URLs they open carry the PbxId set above.
                    BulkCreateButton.Enabled = (PbxType == PBXType.ICS); // SIP Trunk Bulk Creation is SIPPBX only
                }

                AddUpdateConfirmation(ApplyButton);
                ConfigureExportButton();
                ConfigureBulkCreateButton();

                // Visibility follows the type held in GeneralDEC after LoadPBX, not the PbxType
                // property, so the tabs match what the form shows.
                SetPbxDataEntryVisibility(GeneralDEC.PbxType);
            }
            else
            {
                // zero, or more than one PBXs have been selected
                this.PbxId = -1;
                ContentNavBar.DisableAllButtons();
            }

            // arePbxsSelected is reused here: it starts as "any rows selected" and is narrowed to
            // "every selected row can be synchronised".
            if (SelectedGridRowCount > 0)
            {
                DeleteButton.AddDeleteConfirmation(CMSRecordType.PBX.GetString(), SelectedGridRowCount);

                foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                {

                    PBXType type = (PBXType)Convert.ToInt32(row.GetValue("PbxType"));
                    Object cmsServerId = row.GetValue("CMSServerID");

                    // A single selected row that is not Velrarix, or that has no CMS server,
                    // disables Sync, Out of Service and Generate Activation Code for the whole
                    // selection.
                    if (type != PBXType.ICS || cmsServerId == DBNull.Value)
                    {
                        //disable sync if any of the selected records is not a Velrarix Pbx or deployed locally.
                        arePbxsSelected = false;
                    }
                }
            }
            
            SyncButton.Enabled = arePbxsSelected;
            OutOfServiceButton.Enabled = SyncButton.Enabled;
            GenerateActivationCodeButton.Enabled = SyncButton.Enabled;

            // The out-of-service window receives every selected device's state, encoded for safe
            // embedding in the JavaScript string.
            OutOfServiceButton.OnClientClick = String.Format("OpenCMSWindow('Controls/OutOfService/ToggleOutOfServiceWindow.aspx?{0}={1}&{2}={3}'); return false;",
                                                             "DeviceData",
                                                             WebCommon.EncodeJsString(Utils.JaggedArrayToString(Web.Controls.OutOfService.ToggleOutOfServiceHelper.GetSelectedDeviceOutOfServiceValueFromCMSGrid(ContentGrid))),
                                                             "parentcontent",
                                                             DomainContentHelper.ContentUrl.ToString());
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            GeneralDEC.LoadPBX(null);
            OutboundDEC.LoadPBX(null);
            InboundDEC.LoadPBX(null);
            SnmpDEC.LoadPBX(null);

            // populates default licence params
            LicensingDEC.LoadProductKeyDefaults();

            SetPbxDataEntryVisibility(null);
        }

        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();

            SetPbxDataEntryVisibility(null);
        }

        #endregion

        #region Event Handling Methods

        #region CMSGrid

        /// <summary>
        /// The content specific stuff on the grid - PBX image and data items.
        /// </summary>
        protected void PbxsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView record = e.Item.DataItem as DataRowView;

                if (record != null)
                {
                    PBXType type = (PBXType)Convert.ToInt32(record["PbxType"]);

                    // Set iManager icon
                    System.Web.UI.WebControls.Image imageCtrl = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                    if (imageCtrl != null)
                    {
                        CMSGrid.ConfigureRowIconImage(imageCtrl, PBXsContentHelper.GetPbxGridIconByType(type));
                    }

                    // Set translation of value for field PbxType
                    Literal pbtTypeLiteral = e.Item.FindControl("itemPbxTypeLabel") as Literal;
                    if (pbtTypeLiteral != null)
                    {
                        pbtTypeLiteral.Text = type.GetString();
                    }

                    // Set URL address
                    CMSGridLink addressLink = (CMSGridLink)e.Item.FindControl("addressLink");
                    // Address columns are nullable for SIP trunk rows, so a DBNull value leaves
                    // the link unconfigured.
                    if (addressLink != null && !(record["Address"] is DBNull))    // Allow to handle the NULL value for SIP Trunks
                    {
                        addressLink.ConfigureAsGotoRegistrarAddress(record["Address"].ToString(), type);
                    }

                    // Set URL IPv6 address
                    CMSGridLink ip6AddressLink = (CMSGridLink)e.Item.FindControl("IP6AddressLink");
                    if (ip6AddressLink != null && !(record["ip6Address"] is DBNull))    // Allow to handle the NULL value for SIP Trunks
                    {
                        // The IPv6 link is configured whatever the setting is, but shown only when
                        // IPv6 support is enabled; null addresses leave the link unconfigured.
                        bool visible = WebCommon.IPv6SupportEnabled();
                        ip6AddressLink.Visible = visible;
                        ip6AddressLink.ConfigureAsGotoRegistrarAddress(record["ip6Address"].ToString(), type);
                    }

                    // Set /Local Site IP address
                    CMSGridLink node1AddressLink = (CMSGridLink)e.Item.FindControl("node1AddressLink");
                    if (node1AddressLink != null && !(record["node1Address"] is DBNull))    // Allow to handle the NULL value for SIP Trunks
                    {
                        node1AddressLink.ConfigureAsGotoRegistrarAddress(record["node1Address"].ToString(), type);
                    }

                    // Set/Off Site IP address
                    CMSGridLink node2AddressLink = (CMSGridLink)e.Item.FindControl("node2AddressLink");
                    if (node2AddressLink != null && !(record["node2Address"] is DBNull))    // Allow to handle the NULL value for SIP Trunks
                    {
                        node2AddressLink.ConfigureAsGotoRegistrarAddress(record["node2Address"].ToString(), type);
                    }

                    // Set the PBX licensing information
                    Label licensingStatusLabel = e.Item.FindControl("itemLicensingStatusLabel") as Label;
                    Label licensingCountLabel  = e.Item.FindControl("itemLicensingCountLabel")  as Label;

                    if (licensingStatusLabel != null && licensingCountLabel != null)
                    {
                        // Only handle Licensing for Velrarix PBXs, otherwise hide the controls
                        if (type == PBXType.ICS)
                        {
                            // Convert.ToInt32 throws on DBNull, so Velrarix rows are expected to
                            // have ID and ExternalConnectionsCount populated.
                            int    pbxId             = Convert.ToInt32(record["ID"]);
                            string pbxLicensingGuid  = record["LicensingGuid"].ToString();
                            string pbxActivationCode = record["ActivationKey"].ToString();
                            string pbxProductKey     = record["ProductKey"].ToString();
                            int    pbxExternalConnectionsCount = Convert.ToInt32(record["ExternalConnectionsCount"]);

                            SetLicensingTextAndFontForGrid(pbxId, 
                                                           pbxLicensingGuid, 
                                                           pbxActivationCode, 
                                                           pbxProductKey,
                                                           pbxExternalConnectionsCount,
                                                           licensingStatusLabel, 
                                                           licensingCountLabel);
                        }
                        else
                        {
                            // Non-Velrarix rows have no licence, so both labels are blanked rather
                            // than left empty.
                            licensingStatusLabel.Text =
                            licensingCountLabel.Text = string.Empty;
                        }
                    }
                }
            }
        }

        #endregion

        #region Content Specific Toolbar Buttons

        protected void ddlType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetPbxDataEntryVisibility(GeneralDEC.PbxType);
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RequestSettings requestSettings = new RequestSettings())
                {
                    SIP_PBX sipPbxs = requestSettings.GetSIP_PBXDomain();
                    foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                    {
                        // An audit entry is created before each delete and updated afterwards, so
                        // there is a record even if the delete throws.
                        int auditID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.PBX, row.RecordIDAsInt,
                                WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                        bool success = false;
                        try
                        {
                            sipPbxs.DeletePBX(row.RecordIDAsInt);
                            success = true;
                        }
                        catch (RowDoesNotExistException)
                        {
                            success = true;
                        }
                        finally
                        {
                            AuditLogHelper.UpdateAuditLog(auditID, success, Business.Audit.AuditLog.iCMSManager);
                        }
                    }
                }
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }

            // Go into "None" state. Refresh grid.
            ChangeMode(ContentState.Empty);
        }

        /// <param name="isUpdatingProductKey">
        ///  set to true if licence information is about to be updated
        /// </param>
        private void UpdatePbx(BusinessProcess.Settings settings, String rowVersion, ref bool isUpdatingProductKey)
        {
            ISipDomain domain = settings.GetDomain(GeneralDEC.PbxType);


            if (GeneralDEC.PbxType == PBXType.ICS)
            {
                // The licensing page is visible only for Velrarix PBXs, so inside this branch the
                // params are expected to be non-null before IsUpdatingProductKey is called.
                var licensingParams = GetVelrarixPbxLicensingParams();
                // Set before the update runs, so the finally block in ApplyButton_Click can write
                // the product-key audit entry even when the update throws.
                isUpdatingProductKey = licensingParams.IsUpdatingProductKey();

                GeneralDEC.UpdatePbx(domain, PbxId, rowVersion,
                                     GetDialCodeParams(), GetSnmpParams(), licensingParams);
            }
            else
            {
                GeneralDEC.UpdatePbx(domain, PbxId, rowVersion,
                                      GetDialCodeParams());
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {

            if (Page.IsValid)
            {
                bool success = false;
                bool isUpdatingProductKey = false; //need to track if licensing key is updated seperately for audit log
                try
                {
                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        UpdatePbx(requestSettings, ContentGrid.FirstSelectedRowVersion, ref isUpdatingProductKey);
                    }
                    success = true;

                    // Go into "normal select edit mode".
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (NetworkServiceAddressNotConfiguredException ex)
                {
                    // This will not occur as the "Synchronise" button is disabled if there 
                    // IP Address not defined or Sync is not enabled...
                    WebCommon.ShowAlertDialog(ex.Message, true);

                    // Go into "normal select edit mode".
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RegistrarAddressConstraintException)
                {
                    // No alert is shown here; presumably the constraint is reported by another
                    // mechanism, and the form stays as the user entered it.
                    return;
                }
                catch (RegistrarIP6AddressConstraintException)
                {
                    return;
                }
                catch (PbxSipTrunkPortException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }
                catch (PbxWithUdpSipTrunksConfiguredException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);

                    // Go into "normal select edit mode".
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                    return;
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);

                    return;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);

                    return;
                }
                finally
                {
                    // Runs on every exit path, including the early returns in the catch blocks, so
                    // a failed amend is still audited with success false.
                    AuditLogHelper.AuditAmendRecord(success, CMSRecordType.PBX, PbxId,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    // The product key change gets a separate audit entry from the general amend,
                    // with the same success outcome.
                    if (isUpdatingProductKey)
                    {
                        AuditLogHelper.AuditApplyProductKeyForRecord(success, CMSRecordType.PBXLicence, CMSRecordType.PBX, PbxId,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }

        public DialCodeParams GetDialCodeParams()
        {
            return new DialCodeParams(InboundDEC.GetInboundParams(), OutboundDEC.GetOutboundParams());
        }

        private PBX GetPbx(BusinessProcess.Settings settings)
        {
            ISipDomain domain = settings.GetDomain(GeneralDEC.PbxType);

            if (GeneralDEC.PbxType == PBXType.ICS)
            {
                return GeneralDEC.CreatePbx(domain, GetDialCodeParams(), GetSnmpParams());
            }
            else
            {
                return GeneralDEC.CreatePbx(domain, GetDialCodeParams());
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool success = false;
                try
                {

                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        PBX pbx = GetPbx(requestSettings);

                        // Go into "normal select edit mode".
                        ContentGrid.SelectRow(pbx.Id.ToString());
                        success = true;
                    }
                }
                catch (NetworkServiceAddressNotConfiguredException ex)
                {
                    // This will not occur as the "Synchronise" button is disabled if there 
                    // IP Address not defined or Sync is not enabled...
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    // The SNMP controls are rebound so the form can stay in Add mode with its
                    // values intact after the alert.
                    SnmpDEC.Rebind();
                    // Stay in "Add" mode.
                }
                catch (RegistrarAddressConstraintException)
                {
                    return;
                }
                catch (PbxSipTrunkPortException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);

                    return;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);

                    return;
                }
                finally
                {
                    // The record ID comes from the grid selection, which holds the new PBX only
                    // after SelectRow succeeded; on failure the previously selected record's ID is
                    // logged.
                    AuditLogHelper.AuditCreateRecord(success, CMSRecordType.PBX, ContentGrid.FirstSelectedRecordIDAsInt,
                                WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Go into "None" state. Refresh grid.
            ChangeMode(ContentState.Empty);
        }



        protected void ConfigureExportButton()
        {
            ExportButton.OnClientClick = String.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
                                                       "DownloadType", DownloadType.ICSExport.ToString(),
                                                       "PbxID", PbxId,
                                                       "parentcontent", ContentUrl.PBXs.ToString());

        }

        protected void ConfigureBulkCreateButton()
        {
            BulkCreateButton.OnClientClick = String.Format("OpenCMSWindow('./SIP/BulkCreateSipTrunksWindow.aspx?{0}={1}&{2}={3}'); return false;",
                                       "PbxID", PbxId,
                                       "parentcontent", ContentUrl.PBXs.ToString());
        }

        protected void SyncButton_Click(object sender, EventArgs e)
        {
            bool success = false;
            // The IDs are captured before the try block so the finally block can audit every PBX
            // even when creating the sync action fails.
            int[] pbxIDs = ContentGrid.GetArrayOfSelectedIDs();
            try
            {
                using (RequestSettings requestSettings = new RequestSettings())
                {
                    var commsActionSettings = requestSettings.GetCommsActionDomain();
                    // A single comms action is created for all selected PBXs, so all of them
                    // succeed or fail together and share one audit outcome.
                    commsActionSettings.CreateSyncPBXCommsAction(pbxIDs);
                    success = true;
                }
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);

                return;
            }
            finally
            {
                foreach(var pbxId in pbxIDs)
                {
                    AuditLogHelper.AuditICSSynchronise(success, pbxId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        protected void GenerateActivationCodeButton_Click(object sender, EventArgs e)
        {
            try
            {
                bool success = false;
                var selectedGridIDs = ContentGrid.GetArrayOfSelectedIDs();
                foreach (var pbxId in selectedGridIDs)
                {
                    // success is reset for each PBX so one record's outcome does not carry over
                    // into the next record's audit entry.
                    success = false;
                    try
                    {
                        using (var requestSettings = new RequestSettings())
                        {
                            var velrarix = requestSettings.GetDomain(PBXType.ICS) as VelrarixPbx;
                            velrarix.GenerateActivationKey(pbxId);
                        }
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // The one below is all ready set to false, just doing nothing
                        success = false;
                    }
                    finally
                    {
                        AuditLogHelper.AuditGenerateActivationCodeForRecord(success, CMSRecordType.PBXLicence, CMSRecordType.PBX, pbxId,
                                    WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    }
                }
                // With one record the selection is kept, so the newly generated code is shown;
                // with several records there is no single record to show.
                if (selectedGridIDs.Length == 1)
                {
                    // Reset to display the same record on the page, the call causes the generated key/code to be displayed
                    ContentGrid.SelectRow(selectedGridIDs[0].ToString());
                }
                else
                {
                    // Multiple records were processed, go into "None" state and refresh the grid.
                    ChangeMode(ContentControl.ContentState.Empty);
                }
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
        }

        private void ClearActivationCodeClick()
        {
            bool success = false;
            try
            {
                using (var requestSettings = new RequestSettings())
                {
                    var velrarix = requestSettings.GetDomain(PBXType.ICS) as VelrarixPbx;
                    // PbxId is the single selected PBX, because this is reached only from the
                    // licensing page, which is shown for one selected Velrarix PBX.
                    velrarix.ClearNewActivationCode(PbxId);

                    // Need to refresh the grid, as the Activation Code grid column needs to be updated to reflect the change
                    ContentGrid.SelectRow(PbxId.ToString());       
                    success = true;
                }
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                AuditLogHelper.AuditClearActivationCodeForRecord(success, CMSRecordType.PBXLicence, CMSRecordType.PBX, PbxId,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
            }
        }


        #endregion

        #endregion

        #region Page life cycle

        protected override void OnInit(System.EventArgs e)
        {
            // The delegates are wired before base.OnInit so the child controls have them available
            // during their own initialisation.
            GeneralDEC.GetAjaxTargetsDelegateMethod = delegate() { return new Control[] { this.ContentFormPanel }; };
            GeneralDEC.GetPbxIdMethod = delegate() { return this.PbxId; };

            LicensingDEC.GetAjaxTargetsDelegateMethod = delegate() { return new Control[] { this.ContentSplitter }; };
            // The clear action is carried out on the page because it needs PbxId and the grid
            // refresh, which the licensing control does not have.
            LicensingDEC.ClearActivationCodeClickMethod = ClearActivationCodeClick;
            LicensingDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;

            base.OnInit(e);
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            // Add mode shows only OK and Cancel; every other mode shows the full toolbar, and each
            // button's enabled state is set in GridRowSelectionChanged.
            if (CurrentMode == ContentState.Add)
                ContentToolbar.SetVisibleComponents(new Control[] { OKButton,  CancelButton });
            else
            {
                ContentToolbar.SetVisibleComponents(new Control[] { 
                                                NewButton, DeleteButton, ApplyButton, ToolbarSeparator1, ExportButton,  SyncButton, 
                                                OutOfServiceButton, ToolbarSeparator2, GenerateActivationCodeButton, ToolbarSeparator3, BulkCreateButton });
            }

            //The IPv6 address column is only visible when IPv6 support is enabled
            GridColumn ip6AddrCol = PbxsGrid.Columns.FindByUniqueName("IP6Address") as GridColumn;
            if (ip6AddrCol != null)
            {
               // Visibility is applied every time the page renders, so a change to the IPv6
               // setting takes effect without reloading the page.
               ip6AddrCol.Visible =  WebCommon.IPv6SupportEnabled();
            }

            base.OnPreRender(e);
        }

        #endregion
    }
}
