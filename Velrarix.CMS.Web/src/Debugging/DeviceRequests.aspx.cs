/*
 * Lists device requests in a grid filtered by device and cloud base server, and shows the selected
 * request's XML in a form below the grid. On init both filters are narrowed to IDs that occur in
 * CommsDeviceRequest. Each grid row decompresses its Request blob to show the M_ACTION value, and
 * selecting one row reads the raw Request column through SqlHelper for the detail form. Delete and
 * Delete All appear only at developer debugging access, and each deletion writes an audit entry.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Debugging
{
    /// <summary>
    /// Grid-and-form content page whose Content* overrides map each base-class content property to
    /// this page's own control.
    /// </summary>
    public class DeviceRequests : ContentControlGridAndForm
    {
        #region Declarations

        protected RadSplitter DeviceRequestsSplitter;
        protected RadPane DeviceRequestsGridPane;
        protected DebuggingNavigationBar DebuggingNavBar;
        protected ToolbarControl DeviceRequestsToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton DeleteAllButton;
        protected FilterBarControl DeviceRequestsFilterBar;
        protected DeviceFilter deviceFilter;
        protected CloudBaseServerFilter cloudBaseServerFilter;
        protected CMSGrid DeviceRequestsGrid;
        protected CMSSqlDataSource DeviceRequests_SqlDS;
        protected RadSplitBar DeviceRequestsSplitBar;
        protected RadPane DeviceRequestsFormPane;
        protected Panel DeviceRequestsFormPanel;
        protected CMSTabStrip DeviceRequestsTabStrip;
        protected CMSMultiPage DeviceRequestsMultiPage;
        protected CMSPageView GeneralPage;
        protected DeviceRequestDataEntry GeneralDEC;
        
        public override String HelpUrl { get { return Resources.Help.HelpUrlDeviceRequests; } }
        public override string TitleBarText { get { return Resources.TitleBar.DeviceRequestsText; } }

        #region Properties
        public override NavigationBarControl ContentNavBar { get { return DebuggingNavBar.NavigationBar; } }
        public override RadSplitter ContentSplitter { get { return DeviceRequestsSplitter; } }
        /// <summary>
        /// Returns null instead of the toolbar below developer debugging access, the same check
        /// OnPreRender uses to hide it.
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return  (DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer ? DeviceRequestsToolbar : null); } }
        public override FilterBarControl ContentFilterBar { get { return DeviceRequestsFilterBar; } }
        public override RadPane ContentGridPane { get { return DeviceRequestsGridPane; } }
        public override CMSGrid ContentGrid { get { return DeviceRequestsGrid; } }
        public override RadSplitBar ContentSplitBar { get { return DeviceRequestsSplitBar; } }
        public override Panel ContentFormPanel { get { return DeviceRequestsFormPanel; } }
        public override RadPane ContentFormPane { get { return DeviceRequestsFormPane; } }
        public override CMSMultiPage ContentMultiPage { get { return DeviceRequestsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return DeviceRequestsTabStrip; } }
        #endregion
        
        #endregion // Declarations

        #region Methods

        protected override ContentHelper CreateHelper()
        {
            // Uses the same helper pair as CommsRequests, so this page also reports CommsRequests
            // as its active navigation link.
            return new ClusteredContentHelper(this, ViewState, new DebuggingContentHelper(this, ViewState), false);
        }

        #endregion
        
        #region Events
 
        protected override void OnInit(EventArgs e)
        {
            // Narrows both dropdowns to IDs found in CommsDeviceRequest; the clauses are added
            // before base.OnInit so they are in place when base initialisation runs.
            deviceFilter.FilterSelectCommandWhereClauses.Add(@"[ID] IN (SELECT DISTINCT [DeviceID] FROM [CommsDeviceRequest])");
            cloudBaseServerFilter.FilterSelectCommandWhereClauses.Add(@"[ID] IN (SELECT DISTINCT [CloudBaseServerID] FROM [CommsDeviceRequest])");
            
            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            DeviceRequestsToolbar.Visible = DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer;
            // The confirmation text comes from this page's local resources; ToString throws a
            // NullReferenceException if the ConfirmDeleteAllText entry is missing.
            DeleteAllButton.AddGeneralConfirmation(GetLocalResourceObject("ConfirmDeleteAllText").ToString(), Resources.iManager.DeleteConfirmationTitleText, true);
            base.OnPreRender(e);
        }

        #region Content Grid

        /// <summary>
        /// Handle grid selection change events
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // if there is a single row selected, then load data
            if (this.SelectedGridRowCount == 1)
            {
                // Reads the compressed Request column straight from the table by record type and
                // ID rather than through a domain object; decompression happens inside
                // GeneralDEC.LoadData.
                byte[] compressedRequestData = (byte[])SqlHelper.GetRecordValue(CMSRecordType.DeviceRequest, ContentGrid.FirstSelectedRecordIDAsInt, "Request");
                GeneralDEC.LoadData(compressedRequestData);
            }

            // update delete button text and enable if required
            if (this.SelectedGridRowCount > 0)
            {
                // Passes the record-type description and the selected count, for example 2 for two
                // rows, so the prompt matches the selection.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.DeviceRequest), SelectedGridRowCount);
            }
            // Disabled when nothing is selected and enabled for one or more rows.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
        }

        protected void DeviceRequestsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Only data rows carry a DataRowView; header, footer and other grid items are skipped.
            if (e.Item is GridDataItem)
            {
                DataRowView dataRow = e.Item.DataItem as DataRowView;

                // Icon
                Image iconImage = e.Item.FindControl("icon") as Image;
                if (iconImage != null)
                {
                    CMSGrid.ConfigureRowIconImage(iconImage, Resources.Grid.DeviceRequestsImgUrl);
                }

                // Comms client
                Image commsClientIcon = e.Item.FindControl("commsClientIcon") as Image;
                CMSGridLink commsClientLink = e.Item.FindControl("commsClientLink") as CMSGridLink;
                // Icon and link are configured only when both DeviceType and CommsClientID are
                // non-null; otherwise the cells keep their template defaults.
                if (commsClientLink != null && commsClientIcon != null &&
                    !(dataRow["DeviceType"] is DBNull) &&
                    !(dataRow["CommsClientID"] is DBNull))
                {
                    DeviceType deviceType = (DeviceType)dataRow["DeviceType"];
                    // A server link needs only the client ID, while a device link also takes the
                    // device type and the site ID, which may be null.
                    if (deviceType == DeviceType.CloudBaseServer)
                    {
                        CMSGrid.ConfigureRowIconImage(commsClientIcon, Resources.Grid.CloudBaseServerImgUrl);
                        commsClientIcon.ToolTip = UIDescriptionAttribute.GetString(deviceType);

                        commsClientLink.ConfigureAsGotoCloudBaseServer(Convert.ToInt32(dataRow["CommsClientID"]));
                    }
                    else
                    {
                        CMSGrid.ConfigureRowIconImage(commsClientIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                        // Unlike the cloud base server branch, the description passes through
                        // Utils.RemoveTag with "i" before it becomes the tooltip.
                        commsClientIcon.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(deviceType), "i");

                        commsClientLink.ConfigureAsGotoDevice(
                            Convert.ToInt32(dataRow["CommsClientID"]),
                            deviceType,
                            CMSGrid.GetNullableIdFromRowData(dataRow["SiteID"]));
                    }
                }

                // Request
                Literal requestLabel = e.Item.FindControl("requestLabel") as Literal;
                object requestData = dataRow["Request"];
                if (requestLabel != null && !(requestData is DBNull))
                {
                    // Only the first M_ACTION element value of the decompressed request XML is
                    // shown in the grid.
                    string requestText = CompressionHelper.DecompressString((byte[])requestData);
                    if (!string.IsNullOrEmpty(requestText))
                    {
                        requestLabel.Text = WebCommon.GetFirstXMLElementValue(requestText, "M_ACTION");
                    }
                }
            }
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                CommsDeviceRequest commsDeviceRequest = settings.GetCommsDeviceRequestDomain();

                foreach (CMSGridRowData row in this.ContentGrid.SelectedRows)
                {
                    // The audit entry is opened before the delete and closed in the finally block.
                    // A failure other than RowDoesNotExistException is recorded as false and then
                    // leaves the loop, so later selected rows are not deleted.
                    int logRecordID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.DeviceRequest, row.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    bool success = false;

                    try
                    {
                        // Update runs after each DeleteRequest, once per row.
                        commsDeviceRequest.DeleteRequest(row.RecordIDAsInt);
                        commsDeviceRequest.Update();
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // Ignore this exception completely. We just want to delete the record
                        success = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(logRecordID, success, AuditLog.iCMSManager);
                    }
                }
            }

            // finally reset mode to base and rebind grid
            this.ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Here RowDoesNotExistException counts as success, unlike the Delete All handler in
        /// CommsRequests. Any other failure is audited as false and propagates, skipping the
        /// deselect and rebind.
        /// </summary>
        protected void DeleteAllButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                bool success = false;

                try
                {
                    settings.GetCommsDeviceRequestDomain().DeleteAllRequests();
                    success = true;
                }
                catch (RowDoesNotExistException)
                {
                    // Ignore this exception completely. We just want to delete the record
                    success = true;
                }
                finally
                {
                    // Log AuditLog
                    AuditLogHelper.Audit(
                        AuditLog.DeleteAllDeviceRequests,
                        string.Empty,
                        success,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
           
            ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
            ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
        }

        #endregion

        #endregion
    }
}
