/*
 * A content control that lists a device's voice connection channels in a grid and lets the user
 * create, amend or delete the link behind each channel through a data-entry form. The grid's SQL
 * data source gets a common table expression spliced into its command text, chosen by device type:
 * RTP channels for IG330 devices, WAN channels for everything else. Selecting one row loads the
 * form, in amend mode with Apply if the channel already has a link, or in positional add mode with
 * OK if it has none. The button handlers work inside a RequestSettings scope, show known business
 * exceptions as alert dialogs and write audit records in finally blocks, so each attempt that
 * passes validation is logged with its outcome. IG330 devices acting as a peer gateway get Delete
 * and OK disabled and the form's controls disabled.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;

using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices
    {
    /// <summary>
    /// Optional validation is delegated entirely to the ConnectionDEC data-entry control.
    /// </summary>
    public class Connections : DevicesContentControl, IOptionalValidation
        {
        #region constants
        /// <summary>
        /// Grid column holding the link id; a DBNull value means the channel has no link yet, which
        /// decides add versus amend and whether delete has anything to remove.
        /// </summary>
        private const string kWanLinkIdColumnName = "WanLinkID";
        #endregion

        #region UI properties
        /// <summary>
        /// Controls declared in the page markup; the region below hands them to the base content
        /// control through its overridden properties, so the shared base logic drives this page's
        /// splitter, grid, form and toolbar.
        /// </summary>
        protected RadSplitter ConnectionsSplitter;
        protected RadPane ConnectionsGridPane;
        protected DevicesNavigationBar DevicesNavBar;
        protected ToolbarControl ConnectionsToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid ConnectionsGrid;
        protected CMSSqlDataSource ConnectionsGrid_SqlDS;
        protected RadSplitBar ConnectionsSplitBar;
        protected RadPane ConnectionsFormPane;
        protected Panel ConnectionsFormPanel;
        protected CMSTabStrip ConnectionsTabStrip;
        protected CMSMultiPage ConnectionsMultiPage;
        protected CMSPageView GeneralPage;
        protected ConnectionDataEntry ConnectionDEC;

        #region implementation of ContentControl using UI properties
        public override string HelpUrl
            {
            // IG330 devices get their own help page; every other device type shares one.
            get { return (SelectedDeviceInfo.Type == DeviceType.IG330) ? Resources.Help.HelpUrlDeviceConnectionsIG330 : Resources.Help.HelpUrlDeviceConnections; }
            }

        public override string TitleBarText
            {
            get { return Resources.TitleBar.DeviceConnectionsText; }
            }

        protected override DevicesNavigationBar NavigationBar
            {
            get { return DevicesNavBar; }
            }

        public override NavigationBarControl ContentNavBar
            {
            get { return DevicesNavBar.NavigationBar; }
            }

        public override ToolbarControl ContentToolbar
            {
            get { return ConnectionsToolbar; }
            }

        public override RadSplitter ContentSplitter
            {
            get { return ConnectionsSplitter; }
            }

        public override RadPane ContentGridPane
            {
            get { return ConnectionsGridPane; }
            }

        public override CMSGrid ContentGrid
            {
            get { return ConnectionsGrid; }
            }

        public override RadSplitBar ContentSplitBar
            {
            get { return ConnectionsSplitBar; }
            }

        public override RadPane ContentFormPane
            {
            get { return ConnectionsFormPane; }
            }

        public override Panel ContentFormPanel
            {
            get { return ConnectionsFormPanel; }
            }

        public override CMSTabStrip ContentTabStrip
            {
            get { return ConnectionsTabStrip; }
            }

        public override CMSMultiPage ContentMultiPage
            {
            get { return ConnectionsMultiPage; }
            }
        #endregion
        #endregion

        #region private properties
        /// <summary>
        /// IG330 connections are recorded as RTP channels and all other devices' as WAN links; this
        /// choice feeds the delete confirmation text and every audit record written here.
        /// </summary>
        private CMSRecordType RecordType
            {
            get { return SelectedDeviceInfo.Type == DeviceType.IG330 ? CMSRecordType.RTPChannel : CMSRecordType.WANLink; }
            }

        /// <summary>
        /// The selected grid record id is the channel number, not the link id; with several rows
        /// selected only the first is returned, and with none a BadLogicException is thrown.
        /// </summary>
        private int SelectedChannelNumber
            {
            get
                {
                if (SelectedGridRowCount == 0)
                    {
                    throw new BadLogicException("Invalid row selection when trying to access the SelectedChannelNumber.");
                    }
                // Also used as the key passed to SelectRow after a save, so the saved channel
                // stays selected.
                return ContentGrid.FirstSelectedRecordIDAsInt;
                }
            }

        /// <summary>
        /// Row version of the first selected row, null when the channel has no link; it is passed
        /// with updates, and ConcurrencyException is handled in ApplyButton_Click.
        /// </summary>
        private byte[] SelectedLinkRowVersion
            {
            get
                {
                object value = ContentGrid.GetSelectedValues("RowVersion")[0];
                return (value.Equals(DBNull.Value)) ? null : (byte[])value;
                }
            }

        /// <summary>
        /// Null when the channel has no link; GridRowSelectionChanged, LoadData and
        /// ApplyButton_Click branch on this value.
        /// </summary>
        private int? SelectedLinkId
            {
            get
                {
                object value = ContentGrid.GetSelectedValues(kWanLinkIdColumnName)[0];
                // Convert.ToInt32 accepts any numeric column type, whereas a direct unboxing cast
                // would need a boxed int.
                return (value.Equals(DBNull.Value)) ? (int?)null : Convert.ToInt32(value);
                }
            }
        #endregion

        #region page/control lifecycle
        /// <summary>
        /// Base initialisation runs first, then the port range validator is prepared; the cast of
        /// ContentHelper throws InvalidCastException if the helper is not a ClusteredContentHelper.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
            {
            base.Initialise(theNavCmd);
            ConnectionDEC.InitialisePortRangeValidator();
            ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
            }

        /// <summary>
        /// All three buttons are disabled first so no state carries over from the previous
        /// selection, then re-enabled by case: one row with a link enables Apply, one row without a
        /// link enables OK (unless peer gateway) and switches to add mode, and any selection
        /// enables Delete unless peer gateway. For example, selecting three rows leaves Apply and
        /// OK disabled, loads no form data, and builds a delete confirmation for three records.
        /// </summary>
        protected override void GridRowSelectionChanged()
            {
            DeleteButton.Enabled = false;
            ApplyButton.Enabled = false;
            OKButton.Enabled = false;

            if (SelectedGridRowCount == 1)
                {
                if (SelectedLinkId.HasValue)
                    {   // If there is an existing wan link, enable the apply button.
                    ApplyButton.Enabled = true;
                    LoadData();
                    }
                else
                    {   // Else no existing wan link, enable the OK button.
                    OKButton.Enabled = !DeviceIsPeerGateway();
                    // Positional add mode makes OnPreRender show OK and Cancel in place of Delete
                    // and Apply.
                    ChangeMode(ContentState.PositionalAdd);
                    LoadData();
                    }
                }

            if (SelectedGridRowCount > 0)
                {
                // Delete is enabled for multiple rows, while Apply and OK need exactly one.
                DeleteButton.Enabled = !DeviceIsPeerGateway();
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(RecordType), SelectedGridRowCount);
                }
            }

        /// <summary>
        /// Four paths fill the form: a linked IG330 channel loads its RtpLink by id, a linked
        /// channel on another device loads from the device as a gateway, and an unlinked channel
        /// resets the form to defaults for that channel number, again split by IG330 versus other
        /// devices.
        /// </summary>
        private void LoadData()
            {
            // Domain objects taken from the settings are used only inside this using block, before
            // it is disposed.
            using (RequestSettings settings = new RequestSettings())
            {
            BusinessProcess.Device device = settings.GetDeviceDomain();
            if (SelectedLinkId != null)
                {
                if (SelectedDeviceInfo.Type == DeviceType.IG330)
                    {
                    RtpLink rtpLink = device.LoadRtpLink((int)SelectedLinkId);
                    ConnectionDEC.LoadRtpChannelData(SelectedChannelNumber, rtpLink, settings);
                    }
                else
                    {   // get the iseries network connection
                        // The as-cast yields null for device types that do not implement
                        // I_iSeriesGatewayCapable; the form is then left untouched.
                        I_iSeriesGatewayCapable gateway = settings.GetDeviceDomain().LoadByID(SelectedDeviceInfo.Id) as I_iSeriesGatewayCapable;
                        if (gateway != null)
                        ConnectionDEC.LoadRtpChannelData(SelectedChannelNumber, gateway, settings);
                    }
                }
            else
                {
                if (SelectedDeviceInfo.Type == DeviceType.IG330)
                    {
                        ConnectionDEC.ResetRtpChannelData(SelectedChannelNumber, settings);
                    }
                else
                    {   // get the iseries network connection
                        // Same gateway lookup as the linked case; only the reset call differs.
                        I_iSeriesGatewayCapable gateway = settings.GetDeviceDomain().LoadByID(SelectedDeviceInfo.Id) as I_iSeriesGatewayCapable;
                        if (gateway != null)
                        ConnectionDEC.ResetRtpChannelData(SelectedChannelNumber, gateway, settings);
                    }
                }
            }
            }

        /// <summary>
        /// True only when the selected device info is an IG330DeviceInfo with IsPeerGateway set;
        /// any other device type gives false.
        /// </summary>
        private bool DeviceIsPeerGateway()
            {
            return (SelectedDeviceInfo is IG330DeviceInfo) && (SelectedDeviceInfo as IG330DeviceInfo).IsPeerGateway;
            }

        /// <summary>
        /// Returns only a CTE fragment named ConfiguredLinks, which the data source's command text
        /// must supply the rest of the query around. Both branches produce the same nine columns,
        /// so the outer query works with either. DestinationID is the far end of the link: for
        /// device 7 on a link whose gateway A is 7 and gateway B is 12, it yields 12, and if A is
        /// 12 it yields 12 as well. RelayAddress is DNSName when that is non-empty, otherwise
        /// RelayIPAddress, or an empty string when both are missing. The IG330 branch reaches the
        /// voice service through the channel group; the other branch takes it from the link and
        /// keeps only channels that have a link.
        /// </summary>
        private static string GetConfiguredLinksSql(DeviceType deviceType)
            {
            return deviceType == DeviceType.IG330 ?
                @"
                    ConfiguredLinks(VoiceServiceID, VoiceServiceName, ChannelNumber, WanLinkID, RowVersion, Port, AddressID, DestinationID, RelayAddress) AS
                    (
					    SELECT vs.[ID], vs.[Name], rc.[ChannelNumber], rc.[WANLinkID],
                            wl.[rv], wl.[WANPortAddress], wl.[RTPConnectionAddressID],
						    CASE
						    WHEN wl.[GatewayADeviceID] = @DeviceId THEN wl.[GatewayBDeviceID]
						    ELSE wl.[GatewayADeviceID]
						    END,
                            CASE
                            WHEN [DNSName] = '' THEN COALESCE(wl.[RelayIPAddress], '')
                            ELSE [DNSName]
                            END
					    FROM [RtpChannel] rc
					    INNER JOIN [WANLink] wl ON wl.[ID] = rc.[WANLinkID]
					    INNER JOIN [DeviceChannelGroup] cg ON cg.[ID] = rc.[ChannelGroupID]
					    INNER JOIN [VoiceService] vs ON vs.[ID] = cg.[VoiceServiceID]
					    WHERE cg.[DeviceID] = @DeviceId
				    )" :
                 @"
                    ConfiguredLinks(VoiceServiceID, VoiceServiceName, ChannelNumber, WanLinkID, RowVersion, Port, AddressID, DestinationID, RelayAddress) AS
                    (
                        SELECT vs.[ID], vs.[Name], wc.[WanChannelNumber], wc.[WANLinkID],
                            wl.[rv], wl.[WANPortAddress], wl.[RTPConnectionAddressID],
						    CASE
						    WHEN wl.[GatewayADeviceID] = @DeviceId THEN wl.[GatewayBDeviceID]
						    ELSE wl.[GatewayADeviceID]
						    END,
                            CASE
                            WHEN [DNSName] = '' THEN COALESCE(wl.[RelayIPAddress], '')
                            ELSE [DNSName]
                            END
                        FROM [WANChannel] wc
                        INNER JOIN [WANLink] wl ON wl.[ID] = wc.[WANLinkID]
                        INNER JOIN [VoiceService] vs ON vs.[ID] = wl.[VoiceServiceID]
                        WHERE wc.[GatewayDeviceID] = @DeviceId AND wc.[WANLinkID] IS NOT NULL
                    )";
            }
        #endregion

        #region implementation of IOptionalValidation interface
        /// <summary>
        /// Delegates straight to the data-entry control's optional validators.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
            {
            ConnectionDEC.InitialiseOptionalValidators();
            }
        #endregion

        #region control event handlers
        /// <summary>
        /// string.Format fills the placeholder in the data source's command text with the
        /// device-type CTE, so any literal braces in that command text must be doubled. The device
        /// id and maximum connection count go in as parameters, and both must already be declared
        /// on the command.
        /// </summary>
        protected void ConnectionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
            {
            e.Command.CommandText = string.Format(e.Command.CommandText, GetConfiguredLinksSql(SelectedDeviceInfo.Type));
            e.Command.Parameters["@DeviceId"].Value = SelectedDeviceInfo.Id;
            e.Command.Parameters["@MaxConnections"].Value = BusinessProcess.Device.GetMaxConnectionsAllowedForDevice(SelectedDeviceInfo.Type);
            }

        /// <summary>
        /// For DigitalMicroVoiceServer devices the Destination column header is replaced from a
        /// local resource; the null check keeps this from failing before a device is selected.
        /// </summary>
        protected void ConnectionsGrid_ColumnCreated(object sender, GridColumnCreatedEventArgs e)
            {
            if (SelectedDeviceInfo != null && SelectedDeviceInfo.Type == DeviceType.DigitalMicroVoiceServer)
                {   // adjust the grid column header text for the DMVS device as the source is changed
                ContentGrid.Columns.FindByUniqueName("Destination").HeaderText = GetLocalResourceObject("DestinationColumnSourceText").ToString();
                }
            }

        /// <summary>
        /// Runs per grid item and acts only on data rows: it sets the default row icon, then turns
        /// each non-null id column into a navigation link and chooses a destination icon. Several
        /// columns read here (site, type, address, region) come from the outer query around the
        /// ConfiguredLinks CTE.
        /// </summary>
        protected void ConnectionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
            {
            if (e.Item is GridDataItem)
                {
                System.Web.UI.WebControls.Image icon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                if (icon != null)
                    {   // Load the default icon.
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserChannelImgUrl);
                    }

                GridDataItem row = e.Item as GridDataItem;
                DataRowView displayedRow = row.DataItem as DataRowView;
                if (displayedRow != null)
                    {
                    // The voice service link is configured only when the row has a voice service
                    // id and the template contains a vsLink control.
                    if (!(displayedRow["VoiceServiceID"] is DBNull))
                        {
                        CMSGridLink voiceServiceLink = (CMSGridLink)e.Item.FindControl("vsLink");
                        if (voiceServiceLink != null)
                            {
                            voiceServiceLink.ConfigureAsGotoVoiceService(Convert.ToInt32(displayedRow["VoiceServiceID"]));
                            }
                        }

                    // The destination site may also be used by a network connection, ensure it's populated first.
                    int? destinationSiteId = null;
                    if (!(displayedRow["DestinationSiteID"] is DBNull))
                        {   // Destination is a gateway device.
                        destinationSiteId = Convert.ToInt32(displayedRow["DestinationSiteID"]);

                        CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                        if (siteLink != null)
                            {
                            siteLink.ConfigureAsGotoSite((int)destinationSiteId);
                            }
                        }

                    string destinationIconUrl = null;
                    // Destination checks run in order: a gateway device id wins over a network
                    // connection address, which wins over a relay address. For example, a row with
                    // a null DestinationID and a ConnectionAddressID of 5 gets the third-party
                    // icon and an address link to network service 5.
                    if (!(displayedRow["DestinationID"] is DBNull))
                        {   // Destination is a gateway device.
                        DeviceType destinationType = (DeviceType)Convert.ToInt32(displayedRow["DestinationType"]);
                        destinationIconUrl = DevicesContentHelperBase.GetDeviceGridIconByType(destinationType);

                        CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                        if (deviceLink != null)
                            {
                            deviceLink.ConfigureAsGotoDevice(
                                Convert.ToInt32(displayedRow["DestinationID"]),
                                destinationType,
                                destinationSiteId);
                            }
                        }
                    else if (!(displayedRow["ConnectionAddressID"] is DBNull))
                        {   // Destination is a network service device.
                        destinationIconUrl = DevicesContentHelperBase.GetConnectionGridIconByType(WanLinkType.ThirdParty);

                        CMSGridLink serviceLink = (CMSGridLink)e.Item.FindControl("addressLink");
                        if (serviceLink != null)
                            {
                            serviceLink.ConfigureAsGotoNetworkService(null, Convert.ToInt32(displayedRow["ConnectionAddressID"]), NetworkServiceType.RTPConnection);
                            }
                        }
                    else if (displayedRow["RelayAddress"].ToString() != string.Empty)
                        {   // Destination is connected via Relay
                        destinationIconUrl = DevicesContentHelperBase.GetConnectionGridIconByType(WanLinkType.Relay);
                        }

                    // Ensure we only update the destination connection icon if we have valid data to populate it with.
                    if (destinationIconUrl != null)
                        {
                        System.Web.UI.WebControls.Image destinationIcon = (System.Web.UI.WebControls.Image)e.Item.FindControl("destinationIcon");
                        if (destinationIcon != null)
                            {
                            destinationIcon.Visible = true;
                            CMSGrid.ConfigureRowIconImage(destinationIcon, destinationIconUrl);
                            }
                        }

                    // Region links are set up independently of the destination type chosen above.
                    if (!(displayedRow["DestinationRegionID"] is DBNull))
                        {
                        CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                        if (regionLink != null)
                            {
                            regionLink.ConfigureAsGotoRegion(Convert.ToInt32(displayedRow["DestinationRegionID"]));
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// The data-entry control reads the selected device through this delegate instead of
        /// keeping its own copy; it is assigned before base initialisation runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
            {
            ConnectionDEC.GetSelectedDeviceInfoMethod = new DeviceInfo.GetSelectedDeviceInfoDelegate(GetSelectedDeviceInfo);
            base.OnInit(e);
            }

        /// <summary>
        /// Toolbar buttons follow the current mode: add mode shows OK and Cancel, any other mode
        /// shows Delete and Apply.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
            {
            if (CurrentMode == ContentState.PositionalAdd)
                {
                ConnectionsToolbar.SetVisibleComponents(OKButton, CancelButton);
                }
            else
                {
                ConnectionsToolbar.SetVisibleComponents(DeleteButton, ApplyButton);
                }

            // For peer gateways the form is read-only and hidden entirely in add mode; Visible is
            // set only on this path, so other devices keep their existing visibility.
            if (DeviceIsPeerGateway())
                {
                ConnectionDEC.DisableControlsForPeerGateway();
                if (CurrentMode == ContentState.PositionalAdd)
                    {
                    ConnectionDEC.Visible = false;
                    }
                else
                    {
                    ConnectionDEC.Visible = true;
                    }
                }

            base.OnPreRender(e);
            }

        /// <summary>
        /// Deletes each selected row in turn. For every row an audit record is opened before the
        /// work starts and closed in finally with the outcome, so exceptions that are not caught
        /// here still leave a failed audit entry. A concurrency conflict shows an alert and records
        /// failure but the loop continues with the next row. A row that no longer exists counts as
        /// success. The mode is reset to empty only after every row has been processed.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
            {
            using (RequestSettings settings = new RequestSettings())
            {
            foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                int AuditID = AuditLogHelper.AuditDeleteItemForRecord(RecordType, rowData.RecordIDAsInt,
                    CMSRecordType.DeviceChannelGroup, SelectedDeviceInfo.Id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                bool status = false;

                try
                    {
                    object wanLinkId = rowData.GetValue(kWanLinkIdColumnName);
                    // Rows without a link reach status = true with nothing deleted. The reference
                    // comparison works because DBNull.Value is a single shared instance.
                    if (wanLinkId != DBNull.Value)
                        {
                        if (SelectedDeviceInfo.Type == DeviceType.IG330)
                            {
                        // The unboxing cast requires the column value to be a boxed int.
                        settings.GetDeviceChannelDomain().DeleteConnectionFromIG330((int)wanLinkId);
                        }
                        else
                            {
                        // Non-IG330 devices are changed by clearing the WAN channel, identified by
                        // its channel number, on the loaded device; Update is then called to
                        // persist the change.
                        BusinessProcess.Device DeviceDomain = settings.GetDeviceDomain();
                        BusinessModel.Device device = DeviceDomain.LoadByID(SelectedDeviceInfo.Id);
                        DeviceDomain.WanManager.ClearWanChannel(device, rowData.RecordIDAsInt);
                        DeviceDomain.Update();
                            }
                        }
                    status = true;
                    }
                catch (ConcurrencyException concurrencyException)
                    {
                    WebCommon.ShowAlertDialog(concurrencyException);
                    }
                catch (RowDoesNotExistException)
                    {
                    // The row is already gone, so the delete is recorded as successful.
                    status = true;
                    }
                finally
                    {
                    AuditLogHelper.UpdateAuditLog(AuditID, status, AuditLog.iCMSManager);
                    }
                }
            }  // using

            ChangeMode(ContentState.Empty);
            }

        /// <summary>
        /// Validates the page first; nothing is saved or audited when validation fails. Apply is
        /// only enabled for a row with a link, so the int cast on SelectedLinkId is expected to
        /// succeed; a null there would throw InvalidOperationException.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
            {
            Page.Validate();
            if (Page.IsValid)
                {
                bool status = false;

                try
                    {
                    using (RequestSettings settings = new RequestSettings())
                        {
                    // IG330 devices update through the channel domain using the link id, row
                    // version, device id and the form's link parameters; other devices let the
                    // data-entry control perform the update with the channel number.
                    if (SelectedDeviceInfo.Type == DeviceType.IG330)
                        {
                        settings.GetDeviceChannelDomain().UpdateConnectionFromIG330(
                            (int)SelectedLinkId, SelectedLinkRowVersion, SelectedDeviceInfo.Id, ConnectionDEC.GetLinkParams());
                        }
                    else
                        {
                        ConnectionDEC.UpdateConnectionFromISeries((int)SelectedLinkId, SelectedLinkRowVersion, SelectedDeviceInfo.Id, SelectedChannelNumber, settings);
                        }

                    // Keeps the amended channel selected so the grid and form show the saved
                    // values.
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                    status = true;
                        }
                    }
                catch (RowDoesNotExistException doesNotExistException)
                    {
                    // The link vanished, so the form is cleared by dropping back to empty mode.
                    WebCommon.ShowAlertDialog(doesNotExistException.Message, true);
                    ChangeMode(ContentState.Empty);
                    }
                catch (ConcurrencyException concurrencyException)
                    {
                    WebCommon.ShowAlertDialog(concurrencyException.Message, true);
                    // After a concurrency conflict the same channel is reselected so the user sees
                    // current data rather than the stale form.
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                    }
                catch (IG330NotConfigurableException ig330Exception)
                    {
                    WebCommon.ShowAlertDialog(ig330Exception.Message, true);
                    }
                catch (DeviceNotOnSiteException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceNotOnRegionException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceNotConfigurableException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceChannelException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceConnectionException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (NoFreeWanChannelException nfwce)
                    {
                    WebCommon.ShowAlertDialog(nfwce.Message, true);
                    }
                catch (DestinationGatewayFullException dfe)
                    {
                    WebCommon.ShowAlertDialog(dfe.Message, true);
                    }
                catch (DMVSConfigurationException dmvsce)
                    {
                    WebCommon.ShowAlertDialog(dmvsce.Message, true);
                    }
                catch (VelrarixException exception)
                    {
                    WebCommon.ShowAlertDialog(exception.Message, true);
                    }
                finally
                    {
                    // The amend audit uses the first selected record id, the channel number, with
                    // the status reached; it stays false whenever an exception was caught.
                    AuditLogHelper.AuditAmendItemForRecord(status, RecordType, ContentGrid.FirstSelectedRecordIDAsInt,
                        CMSRecordType.DeviceChannelGroup, SelectedDeviceInfo.Id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }

        /// <summary>
        /// Creates a link for an unlinked channel after validation. IG330 devices create through
        /// the channel domain with the voice service chosen in the form; other devices delegate
        /// creation to the data-entry control. ConcurrencyException is not caught here and would
        /// propagate after the audit.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
            {
            Page.Validate();
            if (Page.IsValid)
                {
                bool status = false;
                try
                    {
                    using(RequestSettings settings = new RequestSettings())
                        {
                    if (SelectedDeviceInfo.Type == DeviceType.IG330)
                        {
                        settings.GetDeviceChannelDomain().CreateConnectionFromIG330(SelectedDeviceInfo.Id, SelectedChannelNumber, ConnectionDEC.VoiceServiceId, ConnectionDEC.GetLinkParams());
                        }
                    else
                        {
                        ConnectionDEC.CreateConnectionFromISeries(SelectedDeviceInfo.Id, SelectedChannelNumber, settings);
                        }

                    // Reselects the channel so the grid shows the new link.
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                    status = true;
                        }
                    }
                catch (RowDoesNotExistException doesNotExistException)
                    {
                    WebCommon.ShowAlertDialog(doesNotExistException.Message, true);
                    // The channel no longer exists, so the form is abandoned and the mode reset to
                    // empty.
                    ChangeMode(ContentState.Empty);
                    }
                catch (IG330NotConfigurableException ig330Exception)
                    {
                    WebCommon.ShowAlertDialog(ig330Exception.Message, true);
                    }
                catch (DeviceNotOnSiteException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceNotOnRegionException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceNotConfigurableException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceChannelException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (DeviceConnectionException deviceException)
                    {
                    WebCommon.ShowAlertDialog(deviceException.Message, true);
                    }
                catch (NoFreeWanChannelException nfwce)
                    {
                    WebCommon.ShowAlertDialog(nfwce.Message, true);
                    }
                catch (DestinationGatewayFullException dfe)
                    {
                    WebCommon.ShowAlertDialog(dfe.Message, true);
                    }
                catch (DMVSConfigurationException dmvsce)
                    {
                    WebCommon.ShowAlertDialog(dmvsce.Message, true);
                    }
                catch (VelrarixException exception)
                    {
                    WebCommon.ShowAlertDialog(exception.Message, true);
                    }
                finally
                    {
                    // The create audit is written whether creation succeeded or failed, with
                    // status carrying the result.
                    AuditLogHelper.AuditCreateItemForRecord(status,
                        RecordType, ContentGrid.FirstSelectedRecordIDAsInt, CMSRecordType.DeviceChannelGroup, SelectedDeviceInfo.Id,
                         WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }

        /// <summary>
        /// Leaves add or amend mode without saving anything and without writing an audit record.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
            {
            ChangeMode(ContentState.Empty);
            }
        #endregion
        }
    }
