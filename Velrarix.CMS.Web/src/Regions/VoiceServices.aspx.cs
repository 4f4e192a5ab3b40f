using System;
using System.Data;
using System.Web.UI.WebControls;

using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// Content control for the voice services of a region.
    /// </summary>
    public class VoiceServices : ContentControlGridAndForm, IOptionalValidation
    {
        // Page specific web controls.
        protected Telerik.Web.UI.RadSplitter RegionVSSplitter;
        protected Telerik.Web.UI.RadPane RegionVSGridPane;
        protected RegionsNavigationBar RegionsNavBar;
        protected VoiceServicesNavigationBar VoiceServicesNavBar;
        protected ToolbarControl RegionVSToolbar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid RegionVSGrid;
        protected CMSSqlDataSource RegionVSGrid_SqlDS;
        protected Telerik.Web.UI.RadSplitBar RegionVSSplitBar;
        protected Telerik.Web.UI.RadPane RegionVSFormPane;
        protected Panel RegionVSFormPanel;
        protected CMSTabStrip RegionVSTabStrip;
        protected CMSMultiPage RegionVSMultiPage;
        protected CMSPageView GeneralPage;
        protected VoiceServicesGeneralDataEntry VoiceServicesDEC;
        // Overriden/New  properties.
        #region Content and Navigaton Resource Properties

        /// <summary>
        /// Gets the title bar text for the content control.
        /// </summary>
        public override string TitleBarText { get { return Resources.TitleBar.RegionVoiceServicesText; } }

        /// <summary>
        /// Gets the content splitter control.
        /// </summary>
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return RegionVSSplitter; } }

        /// <summary>
        /// Gets the content's primary navigation bar control.
        /// </summary>
        public override NavigationBarControl ContentNavBar { get { return RegionsNavBar.NavigationBar; } }

        /// <summary>
        /// Gets the content's secondary navigation bar control.
        /// </summary>
        public override NavigationBarControl SecondaryContentNavBar { get { return VoiceServicesNavBar.NavigationBar; } }

        /// <summary>
        /// Gets the content's toolbar control.
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return RegionVSToolbar; } }

        /// <summary>
        /// Gets the content's grid pane.
        /// </summary>
        public override Telerik.Web.UI.RadPane ContentGridPane { get { return RegionVSGridPane; } }

        /// <summary>
        /// Gets the content's grid.
        /// </summary>
        public override CMSGrid ContentGrid { get { return RegionVSGrid; } }

        /// <summary>
        /// Gets the content's splitbar.
        /// </summary>
        public override Telerik.Web.UI.RadSplitBar ContentSplitBar { get { return RegionVSSplitBar; } }

        /// <summary>
        /// Gets the content form's splitter pane.
        /// </summary>
        public override Telerik.Web.UI.RadPane ContentFormPane { get { return RegionVSFormPane; } }

        /// <summary>
        /// Gets the content's form panel.
        /// </summary>
        public override Panel ContentFormPanel { get { return RegionVSFormPanel; } }

        /// <summary>
        /// Gets the content's multiPage.
        /// </summary>
        public override CMSMultiPage ContentMultiPage { get { return RegionVSMultiPage; } }

        /// <summary>
        /// Gets the content's tabStrip
        /// </summary>
        public override CMSTabStrip ContentTabStrip { get { return RegionVSTabStrip; } }

        /// <summary>
        /// Gets the URL for the content help
        /// </summary>
        public override string HelpUrl { get { return Resources.Help.HelpUrlRegionVoiceServices; } }

        #endregion

        #region Private Properties

        /// <summary>
        /// Gets the id of the region whose voice services are displayed.
        /// </summary>
        private int RegionID { get { return (DomainContentHelper as RegionVoiceServicesContentHelper).RegionID; } }

        /// <summary>
        /// Gets the id for the currently selected service 
        /// ie on edit of the selected record or on clone of the selected record.
        /// On add, returns -1.
        /// </summary>
        private int VoiceServiceID
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceID; }
            set { (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceID = value; }
        }

        /// <summary>
        /// Gets the Voice Service Mode for the currently selected service 
        /// ie on edit of the selected record or on clone of the selected record.
        /// On add, returns Empty.
        /// </summary>
        private eVoiceServiceMode VoiceServiceMode
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceMode; }
            set { (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceMode = value; }
        }

        /// <summary>
        /// Gets the RegionVoiceService's PrimarySubVoiceServiceID property value.
        /// </summary>
        private int PrimarySubVoiceServiceID
        {
            get
            {
                using (RequestSettings Request = new RequestSettings())
                    return Request.GetVoiceServiceDomain().LoadVoiceService(VoiceServiceID).PrimarySubId;
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Returns an instance of the content control's content helper.
        /// </summary>
        /// <returns>The "plain" content helper for this content control.</returns>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new RegionVoiceServicesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Overridden method to enable and disable buttons when the grid row selection changes.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Deleting works on any number of selected rows, but Apply edits one record, so it is
            // enabled only for exactly one selected row.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
            // Clear any confirmation left from an earlier selection. A new one is added below only
            // when a single row is selected.
            ApplyButton.OnClientClick = String.Empty;

            if (SelectedGridRowCount == 1)
            {
                // This must be set before PrimarySubVoiceServiceID is read on the next lines,
                // because that getter loads the voice service by this ID.
                VoiceServiceID = ContentGrid.FirstSelectedRecordIDAsInt;

                using (RequestSettings Request = new RequestSettings())
                {
                    // The region voice service is loaded by the primary sub voice service ID, not
                    // by the grid record ID.
                    BusinessModel.RegionVoiceService regionVoiceService = Request.GetRegionVoiceServiceDomain().LoadRegionVoiceService(RegionID, PrimarySubVoiceServiceID);
                    VoiceServicesDEC.SetData(regionVoiceService, RegionID);
                    VoiceServiceMode = regionVoiceService.VoiceService.Mode;

                    // The SIP trunk page is reachable only for services whose external connection
                    // is a SIP trunk.
                    VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.SipTrunks, regionVoiceService.ExternalConnection == ExternalConnection.SIPTrunk);
                    // The LAN mixed multicast page depends on whether the provisioning protocol
                    // supports it.
                    VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.LanMixedMulticasts, BusinessProcess.RegionVoiceService.IsLANMixedMulticastSupportedByProvisioning(regionVoiceService.Protocol));

                    // The update confirmation is built from the loaded record, so it matches the
                    // row being edited.
                    ApplyButton.AddUpdateConfirmationForRegionVoiceService(regionVoiceService);
                }

                (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(SecondaryContentNavBar);
            }
            else
            {
                // -1 and Empty are the same values the helper returns when nothing is stored, so
                // they mean "no selection".
                VoiceServiceID = -1;
                VoiceServiceMode = eVoiceServiceMode.None;
                // With zero or several rows selected there is no single voice service for the
                // secondary pages to act on.
                SecondaryContentNavBar.DisableAllButtons();
            }

            if (SelectedGridRowCount > 0)
            {
                // The row count is passed so the confirmation states how many records will be
                // deleted.
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_VoiceServiceProvisioning, SelectedGridRowCount);
            }
        }

        /// <summary>
        /// Overridden method to reset the data in the voice service data entry control.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            // Call the base first, then clear the form for the current region so no data from the
            // last selected row stays in the fields.
            base.ModeChanged_Add();
            VoiceServicesDEC.ResetData(RegionID);
        }
        #endregion

        #region IOptionalValidation implementation

        void IOptionalValidation.InitialiseOptionalValidators()
        {
            // Optional validators live in the data entry control, so they are set up there.
            VoiceServicesDEC.InitialiseOptionalValidators();
        }
        #endregion

        #region Event Handling

        protected override void OnInit(EventArgs e)
        {
            // The multicast custom server side validation needs the regionId to validate.
            // We configure this on init so that it is available for processing client side validation,
            VoiceServicesDEC.GetRegionIdMethod = () => { return RegionID; };

            // The SIP trunk page starts disabled. GridRowSelectionChanged enables it only when one
            // selected row uses a SIP trunk connection.
            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.SipTrunks, false);

            base.OnInit(e);
        }
        /// <summary>
        /// Overridden method to initialise toolbar components before the form is rendered.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // Set the toolbar components depending on the state of the UI.
            if (CurrentMode == ContentState.Add)
            {
                // Add mode confirms or abandons the new record. Every other mode shows the grid
                // actions.
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
            }

            base.OnPreRender(e);
        }

        protected void RegionVSGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The AR version of this method sets the RegionID param here also, hence we do this
            // for consistency. The params used in the queries' WHERE clauses are configured this way.
            e.Command.Parameters["@regionId"].Value = RegionID;
        }

        /// <summary>
        /// Item data bound to set the icon for each record.
        /// </summary>
        protected void RegionVSGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e )
        {
            // Configure the record's icon.
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                // Only data rows carry a DataRowView. Header, footer and other items are skipped
                // by the type check above.
                DataRowView rowView = (DataRowView)e.Item.DataItem;

                if (rowView != null)
                {
                    // Get the voice service mode to configure the icon.
                    eVoiceServiceMode voiceServiceMode = (eVoiceServiceMode)Convert.ToInt32(rowView["Mode"]);
                    // Each template control is optional, so each one is looked up and null-checked
                    // separately.
                    Image icon = (Image)e.Item.FindControl("icon");

                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, VoiceServicesContentHelper.GetVoiceServiceGridIconByMode(voiceServiceMode));
                    }

                    CMSGridLink vsLink = (CMSGridLink)e.Item.FindControl("vsLink");

                    if (vsLink != null)
                    {
                        // The link goes to the voice service itself, using the row's ID column
                        // rather than RegionSubVoiceServiceID.
                        vsLink.ConfigureAsGotoVoiceService(Convert.ToInt32(rowView["ID"]));
                    }

                    // Set the mode label text if it is found.
                    Literal itemModeLabel = e.Item.FindControl("itemModeLabel") as Literal;

                    if (itemModeLabel != null)
                    {
                        itemModeLabel.Text = UIDescriptionAttribute.GetString(voiceServiceMode);
                    }

                    // Set the voice service protocol label text if it is found.
                    Literal voiceServiceProtocolLabel = e.Item.FindControl("protocolLabel") as Literal;

                    if (voiceServiceProtocolLabel != null)
                    {
                        // Protocol is stored as an integer and cast to ProvisioningProtocol so it
                        // shows its UI description.
                        voiceServiceProtocolLabel.Text = UIDescriptionAttribute.GetString((ProvisioningProtocol)Convert.ToInt32(rowView["Protocol"]));
                    }
                }
            }
        }

        /// <summary>
        /// New voice service button event handler.
        /// </summary>
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// Delete voice service button event handler.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings Request = new RequestSettings())
            {
                BusinessProcess.RegionVoiceService regionVoiceService = Request.GetRegionVoiceServiceDomain();

                // Each selected row is audited and deleted on its own. An exception other than
                // RowDoesNotExistException leaves the loop after its audit entry is closed, so the
                // remaining rows are not deleted.
                foreach (CMSGridRowData gridRow in ContentGrid.SelectedRows)
                {
                    // Audit the record being deleted.
                    int auditLogAmendID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.RegionVoiceService,
                        Convert.ToInt32(gridRow.GetValue("RegionSubVoiceServiceID")),
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);

                    // Starts false so the audit entry records a failure whenever the delete
                    // throws.
                    bool success = false;

                    try
                    {
                        // The delete uses the grid record ID, while the audit entry above uses the
                        // row's RegionSubVoiceServiceID.
                        regionVoiceService.DeleteRegionVoiceService(RegionID, gridRow.RecordIDAsInt);
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        success = true; // Sounds odd but if someone has already deleted this record, log it as a successful delete.
                    }
                    finally
                    {
                        // Update the audit log.
                        AuditLogHelper.UpdateAuditLog(auditLogAmendID, success, AuditLog.iCMSManager);
                    }
                }
            }

            // After deletion no row is selected, so the form goes back to the empty state.
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Update voice service button event handler.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited when page validation fails.
            if (Page.IsValid)
            {
                bool success = false;

                try
                {
                    // Attempt to update the RegionVoiceService.
                    using (RequestSettings Request = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService regionVoiceService = Request.GetRegionVoiceServiceDomain();

                        // Create the provisioning params object.
                        ProvisioningParams provParams = new ProvisioningParams(VoiceServicesDEC.Protocol,
                                                                               VoiceServicesDEC.MulticastAddress,
                                                                               VoiceServicesDEC.Port);


                        // Create the optional params.
                        RegionVoiceServiceParams regionVoiceServiceParams = new RegionVoiceServiceParams();
                        regionVoiceServiceParams.RegionId = RegionID;
                        // Must supply the SubVoiceServiceID for UpdatePrimaryRegionVoiceService as this binary
                        // decomposes the supplied keys in order to update the subRegionVoiceService and primary
                        // RegionVoiceService tuples. So we supply the correct subVoiceServiceID from the selected
                        // primary voice service here.
                        regionVoiceServiceParams.VoiceServiceId = PrimarySubVoiceServiceID;
                        // The row version read from the grid lets the update detect changes made
                        // by others since the row was loaded. That case is handled by the
                        // ConcurrencyException catch below.
                        regionVoiceServiceParams.RowVersion = ContentGrid.FirstSelectedRowVersion;
                        regionVoiceServiceParams.ProvisioningParams = provParams;
                        regionVoiceServiceParams.TargetDelay = VoiceServicesDEC.TargetDelay;
                        regionVoiceServiceParams.Mnemonic = VoiceServicesDEC.Mnemonic;
                        regionVoiceServiceParams.ShortLabel = VoiceServicesDEC.ShortLabel;
                        regionVoiceServiceParams.LongLabel = VoiceServicesDEC.LongLabel;
                        regionVoiceServiceParams.ReferenceLabel = VoiceServicesDEC.ReferenceLabel;
                        regionVoiceServiceParams.MutingMode = VoiceServicesDEC.MutingMode;
                        regionVoiceServiceParams.DeskstationRingbackTone = VoiceServicesDEC.RingbackTone;
                        regionVoiceServiceParams.InitialRing = VoiceServicesDEC.InitialRing;
                        regionVoiceServiceParams.RingOnBusy = VoiceServicesDEC.RingOnBusy;
                        regionVoiceServiceParams.ExternalConnection = VoiceServicesDEC.ExternalConnection;

                        // Set the outbound address and the inbound address only if the voice service is an sip trunk.
                        // Note: It is important to not set the values unless the voice service provisioning protocol is sip trunk
                        // because one of validity checks is conflicting outbound addresses in configured in an sip trunk.
                        // Hence we must make sure that conflicting sip trunk configurations don't exist for non sip trunk
                        // voice service provisioning protocols which have no outbound address, ie set outbound address to
                        // empty string for non sip trunk.
                        regionVoiceServiceParams.SipTrunkOutboundAddress = VoiceServicesDEC.ExternalConnection == ExternalConnection.SIPTrunk
                                                                            ? VoiceServicesDEC.SipTrunkOutboundAddress : string.Empty;
                        // Same rule as the outbound address: it is empty unless the connection is
                        // a SIP trunk.
                        regionVoiceServiceParams.SipTrunkInboundAddress = VoiceServicesDEC.ExternalConnection == ExternalConnection.SIPTrunk
                                                                            ? VoiceServicesDEC.SipTrunkInboundAddress : string.Empty;

                        regionVoiceServiceParams.InboundAddressChecking = VoiceServicesDEC.InboundAddressChecking;
                        regionVoiceServiceParams.AllowMultipleCalls = VoiceServicesDEC.AllowMultipleCalls;
                        regionVoiceServiceParams.AllowContinuousRing = VoiceServicesDEC.AllowContinuousRing;

                        // success is set only after this call returns, so any exception leaves the
                        // amend audited as failed.
                        regionVoiceService.UpdatePrimaryRegionVoiceService(regionVoiceServiceParams);
                        success = true;
                    }
                    // Reselect the row.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (NonUniqueMulticastPortException nonUniqueMulticastPortException)
                {
                    // A duplicate multicast address and port is shown on the field itself rather
                    // than as an alert.
                    VoiceServicesDEC.MulticastAddressControl.SetCustomValidatorError(nonUniqueMulticastPortException.Message);
                }
                catch (ConcurrencyException concurrencyException)
                {
                    // After the alert the row is selected again so the form reloads the current
                    // stored values.
                    WebCommon.ShowAlertDialog(concurrencyException);
                    // Reselect the row.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException rowDoesNotExistException)
                {
                    // The record was removed elsewhere. The alert is raised with the extra grid
                    // arguments used for this case.
                    WebCommon.ShowAlertDialog(rowDoesNotExistException.Message, true, "gridSDNE", true);
                }
                catch (VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress addressInUseException)
                {
                    // Address conflicts are shown next to the matching SIP trunk field.
                    VoiceServicesDEC.SetOutboundAddressInUseError(addressInUseException.Message);
                }
                catch (VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress addressInUseException)
                {
                    VoiceServicesDEC.SetInboundAddressInUseError(addressInUseException.Message);
                }
                catch (VelrarixException sbException)
                {
                    // Any other VelrarixException that the catches above do not handle is shown as
                    // an alert. Other exception types are not caught here.
                    WebCommon.ShowAlertDialog(sbException.Message, true);
                }
                finally
                {
                    // Obtain the ID of the selected record for logging purposes.
	                int selectedRecordID = -1;
                    // The audit uses the selected row's RegionSubVoiceServiceID, or -1 when no row
                    // is selected.
                    if (ContentGrid.SelectedRows.Count > 0) { selectedRecordID = Convert.ToInt32(ContentGrid.SelectedRows[0].GetValue("RegionSubVoiceServiceID")); }

                    // Audit the attempted amend.
                    AuditLogHelper.AuditAmendRecord(success,
                        CMSRecordType.RegionVoiceService, selectedRecordID,
                        WebCommon.GetAuditLogIPAddress(), 
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// OK voice service button event handler.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Nothing is created or audited when page validation fails.
            if (Page.IsValid)
            {
                bool success = false;

                try
                {
                    using (RequestSettings Request = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService regionVoiceService = Request.GetRegionVoiceServiceDomain();

                        // Create the provisioning params object.
                        ProvisioningParams provParams = new ProvisioningParams(VoiceServicesDEC.Protocol,
                                                                               VoiceServicesDEC.MulticastAddress,
                                                                               VoiceServicesDEC.Port);


                        // Create the optional params.
                        RegionVoiceServiceParams regionVoiceServiceParams = new RegionVoiceServiceParams();
                        regionVoiceServiceParams.RegionId = RegionID;
                        // On create, the voice service chosen in the form is used directly. Update
                        // instead uses PrimarySubVoiceServiceID.
                        regionVoiceServiceParams.VoiceServiceId = VoiceServicesDEC.VoiceServiceID;
                        regionVoiceServiceParams.ProvisioningParams = provParams;
                        regionVoiceServiceParams.TargetDelay = VoiceServicesDEC.TargetDelay;
                        regionVoiceServiceParams.Mnemonic = VoiceServicesDEC.Mnemonic;
                        regionVoiceServiceParams.ShortLabel = VoiceServicesDEC.ShortLabel;
                        regionVoiceServiceParams.LongLabel = VoiceServicesDEC.LongLabel;
                        regionVoiceServiceParams.ReferenceLabel = VoiceServicesDEC.ReferenceLabel;
                        regionVoiceServiceParams.MutingMode = VoiceServicesDEC.MutingMode;
                        regionVoiceServiceParams.DeskstationRingbackTone = VoiceServicesDEC.RingbackTone;
                        regionVoiceServiceParams.InitialRing = VoiceServicesDEC.InitialRing;
                        regionVoiceServiceParams.RingOnBusy = VoiceServicesDEC.RingOnBusy;
                        regionVoiceServiceParams.ExternalConnection = VoiceServicesDEC.ExternalConnection;
                        // Unlike Apply, both SIP trunk addresses are passed exactly as entered,
                        // whatever the external connection.
                        regionVoiceServiceParams.SipTrunkOutboundAddress = VoiceServicesDEC.SipTrunkOutboundAddress;
                        regionVoiceServiceParams.SipTrunkInboundAddress = VoiceServicesDEC.SipTrunkInboundAddress;
                        regionVoiceServiceParams.InboundAddressChecking = VoiceServicesDEC.InboundAddressChecking;
                        regionVoiceServiceParams.AllowMultipleCalls = VoiceServicesDEC.AllowMultipleCalls;
                        regionVoiceServiceParams.AllowContinuousRing = VoiceServicesDEC.AllowContinuousRing;

                        BusinessModel.RegionVoiceService regionVoiceServiceOut = regionVoiceService.CreateRegionVoiceService(regionVoiceServiceParams);
                        // The new row is selected by its voice service ID. The audit in the
                        // finally block reads its ID from this selection, and it falls back to -1
                        // if creation failed before a row was selected.
                        ContentGrid.SelectRow(regionVoiceServiceOut.VoiceService.Id.ToString());
                        success = true;
                    }
                }
                catch (NonUniqueMulticastPortException nonUniqueMulticastPortException)
                {
                    // A duplicate multicast address and port is shown on the field itself.
                    VoiceServicesDEC.MulticastAddressControl.SetCustomValidatorError(nonUniqueMulticastPortException.Message);
                }
                catch (RowDoesNotExistException rowDoesNotExistException)
                {
                    // A referenced record no longer exists, so an alert is shown.
                    WebCommon.ShowAlertDialog(rowDoesNotExistException.Message, true);
                }
                catch (VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress addressInUseException)
                {
                    VoiceServicesDEC.SetOutboundAddressInUseError(addressInUseException.Message);
                }
                catch (VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress addressInUseException)
                {
                    VoiceServicesDEC.SetInboundAddressInUseError(addressInUseException.Message);
                }
                catch (VelrarixException sbException)
                {
                    // Any other VelrarixException that the catches above do not handle is shown as
                    // an alert.
                    WebCommon.ShowAlertDialog(sbException.Message, true);
                }
                finally
                {
                    // Obtain the ID of the selected record for logging purposes.
	                int selectedRecordID = -1;
                    if (ContentGrid.SelectedRows.Count > 0) { selectedRecordID = Convert.ToInt32(ContentGrid.SelectedRows[0].GetValue("RegionSubVoiceServiceID")); }

                    // Audit the attempted creation.
                    AuditLogHelper.AuditCreateRecord(success,
                                                     CMSRecordType.RegionVoiceService, selectedRecordID,
                                                     WebCommon.GetAuditLogIPAddress(),
                                                     WebCommon.GetAuditLogAccount(),
                                                     AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Cancel voice service button event handler.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling an add discards the form and returns to the empty state.
            ChangeMode(ContentState.Empty);
        }
        #endregion
    }
}
