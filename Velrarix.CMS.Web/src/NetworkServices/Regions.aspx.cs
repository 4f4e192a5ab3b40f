/*
 * Runs the regions grid for a WebRTC gateway network service. It lists regions with their address
 * assignment and lets the user assign the gateway's private or public address to the selected
 * regions, or unassign them. Initialise looks up the gateway's address IDs with a SQL query and
 * keeps them in view state. GridRowSelectionChanged compares the selected rows through
 * GetAssignment and enables the three toolbar buttons. Each button handler calls the network
 * services domain inside a RequestSettings scope, reloads the grid and writes one audit entry per
 * selected region, whether or not the call succeeded. Any other network service type is rejected
 * at navigation validation and again at pre-render.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telerik.Web.UI;

using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class Regions : ContentControlGrid
    {
        #region Properties

        /// <summary>
        /// Help URL for this control.
        /// </summary>
        public override string HelpUrl
        {
            // Appends the service type by its enum name as a query string, e.g. the region help
            // URL followed by "?NetworkServiceType=WebRTCGateway".
            get { return string.Format("{0}?NetworkServiceType={1}", Help.HelpUrlNetworkServiceRegions, NetworkServiceType); }
        }

        /// <summary>
        /// Navigation bar used on the page.
        /// </summary>
        public override NavigationBarControl ContentNavBar
        {
            get { return NSNavBar.NavigationBar; }
        }

        /// <summary>
        /// Filter bar used on the page.
        /// </summary>
        public override FilterBarControl ContentFilterBar
        {
            get { return RegionsFilterBar; }
        }

        /// <summary>
        /// Splitter used on the page.
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get { return RegionsSplitter; }
        }

        /// <summary>
        /// Title bar text shown in the title bar control.
        /// </summary>
        public override string TitleBarText
        {
            get { return TitleBar.RegionsText; }
        }

        /// <summary>
        /// Toolbar used on this page.
        /// </summary>
        public override ToolbarControl ContentToolbar
        {
            get { return RegionsToolbar; }
        }

        /// <summary>
        /// Grid pane control.
        /// </summary>
        public override RadPane ContentGridPane
        {
            get { return RegionsGridPane; }
        }

        /// <summary>
        /// Grid control on the page (<see cref="T:Velrarix.CMS.Web.Controls.ContentControlGrid"></see>).
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get { return RegionsGrid; }
        }

        /// <summary>
        /// Network Service ID.
        /// </summary>
        private int NetworkServiceID
        {
            // Requires DomainContentHelper to be a NetworkServicesContentHelper; otherwise the
            // as-cast yields null and reading the property throws.
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceID; }
        }

        /// <summary>
        /// Network Service Type.
        /// </summary>
        private NetworkServiceType NetworkServiceType
        {
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceType; }
        }

        /// <summary>
        /// ID of the gateway's private address row, kept in view state so the value found in
        /// Initialise is still there on the postbacks handled by the button clicks; -1 means no
        /// address, both when nothing is stored and when Initialise found none.
        /// </summary>
        public int PrivateAddressID
        {
            get {
                // Returns -1 if not found.
                if (ViewState[PrivateAddressID_ViewStateKey] == null)
                    return -1;

                return Convert.ToInt32(ViewState[PrivateAddressID_ViewStateKey]);
            }
            set { ViewState[PrivateAddressID_ViewStateKey] = value; }
        }

        /// <summary>
        /// ID of the gateway's public address, kept in view state; it is loaded with
        /// AddressType.Private, and -1 means none.
        /// </summary>
        public int PublicAddressID
        {
            get
            {
                // Returns -1 if not found.
                if (ViewState[PublicAddressID_ViewStateKey] == null)
                    return -1;

                return Convert.ToInt32(ViewState[PublicAddressID_ViewStateKey]);
            }
            set { ViewState[PublicAddressID_ViewStateKey] = value; }
        }
        /// <summary>
        /// View state keys for the two address IDs; both getters fall back to -1 when their key
        /// holds nothing.
        /// </summary>
        private const string PrivateAddressID_ViewStateKey = "PrivateAddressID";
        private const string PublicAddressID_ViewStateKey = "PublicAddressID";
        #endregion

        protected override ContentHelper CreateHelper()
        {
            // Wraps a NetworkServicesContentHelper, which supplies the service ID and type used
            // throughout the page, in a ClusteredContentHelper that shares the same view state.
            return new ClusteredContentHelper(this, ViewState, new NetworkServicesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Returns the assignment value shared by all selected rows for one address type, or -1
        /// when they differ. A row's value is its assignedDataKey as an int when both keys are
        /// non-null and its address type equals addrType; otherwise it is theDefaultValue paired
        /// with addrType. The reference comes from row 0 via GetRowData, and every selected row
        /// must then match it in both value and address type.
        /// </summary>
        private int GetAssignment(List<CMSGridRowData> theSelectedRows, int theDefaultValue, string assignedDataKey, AddressType addrType, string addrDataKey)
        {
            // Get first value, which is considered as the assignment.
            var assignment = GetRowData(0, assignedDataKey);
            var addrTypeValue = GetRowData(0, addrDataKey);
            var result = theDefaultValue;
            var assignmentAddrType = addrType;
            // Example: a reference row with IsAssigned 5 and type Private gives result 5; a
            // selected row whose IsAssigned is DBNull yields 0 instead, so the loop returns -1.
            if (assignment != null && !(assignment is DBNull) && addrTypeValue != null && !(addrTypeValue is DBNull))
            {
                assignmentAddrType = (AddressType)System.Convert.ToInt32(addrTypeValue);
                if (assignmentAddrType.Equals(addrType))
                {
                    result = Convert.ToInt32(assignment);
                }
            }

            // Find any that do not match, and return -1 if it's the case.
            foreach (var row in theSelectedRows)
            {
                assignment = row.GetValue(assignedDataKey);
                addrTypeValue = row.GetValue(addrDataKey);
                var tempResult = theDefaultValue;
                var tempAssignmentAddrType = addrType;
                if (assignment != null && !(assignment is DBNull) && addrTypeValue != null && !(addrTypeValue is DBNull))
                {
                    tempAssignmentAddrType = (AddressType)System.Convert.ToInt32(addrTypeValue);
                    if (tempAssignmentAddrType.Equals(addrType))
                    {
                        tempResult = Convert.ToInt32(assignment);
                    }
                }

                // The address type is compared too, so a row of another type with an assigned
                // value still differs from an unassigned reference, even though both values equal
                // the default.
                if (!tempResult.Equals(result) || !tempAssignmentAddrType.Equals(assignmentAddrType))
                {
                    return -1;
                }
            }

            // With no selected rows the loop is skipped and the row-0 value is returned unchanged.
            return result;
        }

        /// <summary>
        /// Only the WebRTC gateway has a toolbar layout here: the two assign buttons and the
        /// unassign button are shown, and any other type stops the request with BadLogicException.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // If the network service type is a WebRTC gateway then make it show the correct toolbar 
            if (NetworkServiceType == NetworkServiceType.WebRTCGateway)
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] { AssignPrivateAddressButton, AssignPublicAddressButton, UnassignAddressButton });
            }
            else
            {
                throw new BadLogicException("Unsupported network service type for regions grid.");
            }
        }

        #region IContentControl

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            // Runs the base checks first, then requires the NetworkServiceID argument to resolve
            // to a WebRTC gateway, so other grids cannot open this page.
            base.ValidateInitialisationArguments(theNavCmd);

            // Check params for the network service id and type pair.
            if (NetworkServicesContentHelper.GetTypeFromGridId(theNavCmd.InitArgs["NetworkServiceID"]) != NetworkServiceType.WebRTCGateway)
            {
                throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
            }
        }

        /// <summary>
        /// <para>Initialises content controls.</para>
        /// </summary>
        /// <param name="theNavCmd"><see cref="T:Velrarix.CMS.Web.Controls.NavigationCommand"></see> instance synchronised to the initialisation settings used for this request.</param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            object value = null;
            // Retrieve the ID for the media address if it exists.
            var selectStatement = "SELECT [ID] FROM [WebRTCGatewayAddress] " +
                                  "WHERE [Type]=@type AND [WebRTCGatewayID]=@networkServiceId AND [Address] IS NOT NULL";

            var parameters = new[]
                                 {
                                     new SqlParameter("@type", (int) AddressType.Private),
                                     new SqlParameter("@networkServiceId", this.NetworkServiceID)
                                 };

            value = SqlHelperBase.GetValueFromQueryCommand(selectStatement, parameters);

            // A null or DBNull result is stored as -1, which GridRowSelectionChanged reads as no
            // address and uses to keep the assign button disabled.
            if (value != null && !(value is DBNull))
            {
                this.PrivateAddressID = Convert.ToInt32(value);
            }
            else
            {
                this.PrivateAddressID = -1;
            }
            
            // The public address is the one stored with AddressType.Private; the same pairing of
            // public with Internal is used in GridRowSelectionChanged.
            parameters = new[]
                                {
                                    new SqlParameter("@type", (int) AddressType.Private),
                                    new SqlParameter("@networkServiceId", this.NetworkServiceID)
                                };

            value = SqlHelperBase.GetValueFromQueryCommand(selectStatement, parameters);

            if (value != null && !(value is DBNull))
            {
                // Stored the same way as the private ID: -1 when no matching row with an address
                // exists.
                this.PublicAddressID = Convert.ToInt32(value);
            }
            else
            {
                this.PublicAddressID = -1;
            }
        }

        /// <summary>
        /// Handles changes to the grid's selected rows.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // The count check guards GetAssignment, which reads row 0 for its reference value.
            if (this.SelectedGridRowCount > 0)
            {
                // A result of 0 means every selected row is unassigned for that type, a positive
                // value means all rows share that assignment, and -1 means the selection is mixed.
                // Example: all rows unassigned and an address exists gives assign enabled and
                // unassign disabled. A mixed selection gives -1, which disables assign but enables
                // unassign because -1 is not 0.
                var currentPrivateAssignment = this.GetAssignment(this.ContentGrid.SelectedRows, 0, "IsAssigned",
                                                  AddressType.Private, "AddressType");
                var currentPublicAssignment = this.GetAssignment(this.ContentGrid.SelectedRows, 0, "IsAssigned",
                                                  AddressType.Private, "AddressType");

                // Disable assign private address button if the clusters have already been assigned the private address
                // or if there is no private address
                this.AssignPrivateAddressButton.Enabled = currentPrivateAssignment == 0 && this.PrivateAddressID != -1;
                
                // Disable assign public address button if the clusters have already been assigned the public address
                // or if there is no public address
                this.AssignPublicAddressButton.Enabled = currentPublicAssignment == 0 && this.PublicAddressID != -1;
                
                // Disable unassign button if there is nothing to unassign
                this.UnassignAddressButton.Enabled = currentPrivateAssignment != 0 || currentPublicAssignment != 0;
            }
            else
            {
                // Disable unassign and assign button if there is nothing is selected
                this.AssignPrivateAddressButton.Enabled = false;
                this.AssignPublicAddressButton.Enabled = false;
                this.UnassignAddressButton.Enabled = false;
            }
        }
        #endregion

        #region Event Handlers

        protected void RegionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Supplies the service ID to the grid's data source query before it runs; the
            // @networkServiceId parameter must be declared on the data source for this lookup.
            e.Command.Parameters["@networkServiceId"].Value = this.NetworkServiceID;
        }

        protected void RegionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows are configured; header, footer and other grid items are skipped.
            if (e.Item is GridDataItem)
            {
                var dataRowView = e.Item.DataItem as System.Data.DataRowView;
                if (dataRowView == null)
                    return;
                
                var icon = (System.Web.UI.WebControls.Image) e.Item.FindControl("icon");

                // Rows without an ID get neither the region icon nor the link to the region.
                if (icon != null && !(dataRowView["ID"] is DBNull))
                {
                    CMSGrid.ConfigureRowIconImage(icon, Grid.RegionImgUrl);

                    var regionLink = (CMSGridLink) e.Item.FindControl("regionLink");
                    if (regionLink != null && !(dataRowView["ID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(dataRowView["ID"]));
                    }
                }

                var lblAddressType = e.Item.FindControl("lblAddressType") as System.Web.UI.WebControls.Literal;
                if (lblAddressType != null && !(dataRowView["AddressType"] is DBNull))
                {
                    // Rows whose AddressType is DBNull leave the literal unchanged; otherwise it
                    // shows the type's UI description in parentheses.
                    lblAddressType.Text = string.Format("({0})",  UIDescriptionAttribute.GetString((AddressType)dataRowView["AddressType"]));
                }
            }
        }

        protected void AssignPrivateAddressButton_Click(object sender, EventArgs e)
        {
            // IDs are read before the try so the finally block can audit each selected region even
            // when the call throws.
            var selectedRegions = ContentGrid.GetSelectedIDs();

            bool success = false;

            try
            {
                using (var settings = new RequestSettings())
                {
                    // Network service domain.
                    var webRTCGatewayDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway);

                    // Passes the private ID as the first address argument and the public ID as the
                    // second; the public handler passes them the other way round.
                    webRTCGatewayDomain.AssignWebRTCAddressToRegions(NetworkServiceID, this.PrivateAddressID, this.PublicAddressID, selectedRegions);
                }

                // Reload the grid to update info.
                ChangeMode(ContentState.Empty);

                // Set only after the domain call and the grid reload finish, so any exception
                // leaves success false for the audit.
                success = true;
            }
            catch (InvalidIpModeException ex)
            {
                // Known failures are shown to the user in an alert and the request continues; any
                // other exception propagates once the finally block has audited.
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Audit after assigning for all the regions
                foreach (var selectedRegion in selectedRegions)
                {
                    // One entry per region, logging the private address ID and the success flag;
                    // an empty selection logs nothing.
                    AuditLogHelper.AuditNetworkServiceAddressAssigned(AuditLog.NetworkServiceAddressAssigned, success, NetworkServiceType, 
                        PrivateAddressID, CMSRecordType.Region, selectedRegion, WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void AssignPublicAddressButton_Click(object sender, EventArgs e)
        {
            var selectedRegions = ContentGrid.GetSelectedIDs();

            bool success = false;

            try
            {
                using (var settings = new RequestSettings())
                {
                    // Network service domain.
                    var webRTCGatewayDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway);

                    // Same flow as the private handler, with the two address IDs swapped in the
                    // call and PublicAddressID logged in the audit.
                    webRTCGatewayDomain.AssignWebRTCAddressToRegions(NetworkServiceID, this.PublicAddressID, this.PrivateAddressID, selectedRegions);
                }

                // Reload the grid to update info.
                ChangeMode(ContentState.Empty);

                success = true;
            }
            catch (InvalidIpModeException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Audit after assigning for all the regions
                foreach (var selectedRegion in selectedRegions)
                {
                    AuditLogHelper.AuditNetworkServiceAddressAssigned(AuditLog.NetworkServiceAddressAssigned, success, NetworkServiceType,
                        PublicAddressID, CMSRecordType.Region, selectedRegion, WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void UnassignAddressButton_Click(object sender, EventArgs e)
        {
            var selectedRegions = ContentGrid.GetSelectedIDs();

            bool success = false;

            try
            {
                using (var settings = new RequestSettings())
                {
                    // Network service domain.
                    var webRTCGatewayDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway);

                    // Takes only the service ID and the region IDs; no address ID is passed.
                    webRTCGatewayDomain.UnassignWebRTCAddressesFromRegions(NetworkServiceID, selectedRegions);
                }

                // Reload the grid to update info.
                ChangeMode(ContentState.Empty);

                success = true;
            }
            catch (InvalidIpModeException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Audit after unassigning for all the regions
                foreach (var selectedRegion in selectedRegions)
                {
                    // The unassign audit records the service type converted to a record type,
                    // together with the service ID rather than an address ID.
                    AuditLogHelper.AuditNetworkServiceAddressUnassigned(AuditLog.NetworkServiceAddressUnassigned, success,
                        NetworkServiceType.ConvertNetworkServiceTypeToCMSRecordType(), NetworkServiceID, CMSRecordType.Region, selectedRegion,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
        #endregion
    }
}
