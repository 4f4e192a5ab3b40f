/*
 * Lists comms requests in a grid filtered by device, cloud base server and a top-N row count, and
 * shows the selected request's full XML in a form below the grid. On init both entity filters are
 * narrowed to IDs that occur in the CommsRequest table. At select time the data source's command
 * text receives the row limit and a WHERE clause, while the filter values are bound as parameters.
 * Each grid row decompresses the stored Request and Response blobs to show the M_ACTION and
 * M_STATUS values, and selecting one row loads the full record through the business domain. Delete
 * and Delete All appear only at developer debugging access, and each deletion writes an audit
 * entry.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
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

using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Debugging
{
    /// <summary>
    /// Grid-and-form content page; the Content* overrides below hand each base-class content
    /// property this page's own control.
    /// </summary>
    public class CommsRequests : ContentControlGridAndForm
    {
        #region Declarations

        protected RadSplitter CommsRequestsSplitter;
        protected RadPane CommsRequestsGridPane;
        protected DebuggingNavigationBar DebuggingNavBar;
        protected ToolbarControl CommsRequestsToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton DeleteAllButton;
        protected FilterBarControl CommsRequestsFilterBar;
        protected DeviceFilter deviceFilter;
        protected CloudBaseServerFilter cloudBaseServerFilter;
        protected NumericFilter topNRowsFilter;
        protected CMSGrid CommsRequestsGrid;
        protected CMSSqlDataSource CommsRequests_SqlDS;
        protected RadSplitBar CommsRequestsSplitBar;
        protected RadPane CommsRequestsFormPane;
        protected Panel CommsRequestsFormPanel;
        protected CMSTabStrip CommsRequestsTabStrip;
        protected CMSMultiPage CommsRequestsMultiPage;
        protected CMSPageView GeneralPage;
        protected CommsRequestDataEntry GeneralDEC;

        public override String HelpUrl { get { return Resources.Help.HelpUrlCommsRequests; } }
        public override string TitleBarText { get { return Resources.TitleBar.CommsRequestsText; } }

        #region Properties
        public override NavigationBarControl ContentNavBar { get { return DebuggingNavBar.NavigationBar; } }
        public override RadSplitter ContentSplitter { get { return CommsRequestsSplitter; } }
        /// <summary>
        /// Returns null instead of the toolbar below developer debugging access, the same check
        /// OnPreRender uses to hide the toolbar.
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return  (DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer ? CommsRequestsToolbar : null); } }
        public override FilterBarControl ContentFilterBar { get { return CommsRequestsFilterBar; } }
        public override RadPane ContentGridPane { get { return CommsRequestsGridPane; } }
        public override CMSGrid ContentGrid { get { return CommsRequestsGrid; } }
        public override RadSplitBar ContentSplitBar { get { return CommsRequestsSplitBar; } }
        public override Panel ContentFormPanel { get { return CommsRequestsFormPanel; } }
        public override RadPane ContentFormPane { get { return CommsRequestsFormPane; } }
        public override CMSMultiPage ContentMultiPage { get { return CommsRequestsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return CommsRequestsTabStrip; } }
        #endregion

        #endregion // Declarations

        #region Methods

        /// <summary>
        /// The inner DebuggingContentHelper supplies the navigation command and active nav link,
        /// and both helpers share this page's ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new DebuggingContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Any selected value that does not parse as a long, such as an empty selection, falls back
        /// to SqlInt64.MaxValue (9223372036854775807), which in practice means no limit; a selected
        /// value of "500" yields 500.
        /// </summary>
        private long GetMaximumRows()
        {
            long maxRows;
            if (Int64.TryParse(topNRowsFilter.SelectedValue, out maxRows))
            {
                return maxRows;
            }

            return SqlInt64.MaxValue.Value;
        }

        /// <summary>
        /// Builds the parameter from the command itself so it matches the provider of whatever
        /// DbCommand the data source created; a null value becomes DBNull.Value, the ADO.NET form
        /// of SQL NULL.
        /// </summary>
        private static void AddCommandParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        #endregion
        
        #region Events

        protected override void OnInit(EventArgs e)
        {
            // Narrows the device dropdown to devices that own at least one comms request; both
            // clauses are added before base.OnInit so they are in place when base initialisation
            // runs.
            deviceFilter.FilterSelectCommandWhereClauses.Add(@"[ID] IN (SELECT DISTINCT [DeviceID] FROM [CommsRequest])");
            cloudBaseServerFilter.FilterSelectCommandWhereClauses.Add(@"[ID] IN (SELECT DISTINCT [CloudBaseServerID] FROM [CommsRequest])");

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Non-developers never see Delete or Delete All, matching ContentToolbar.
            CommsRequestsToolbar.Visible = DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer;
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
                using (RequestSettings settings = new RequestSettings())
                {
                    // Loads the single selected record by its integer ID; when more than one row
                    // is selected, the detail form keeps what it last showed.
                    Velrarix.CMS.BusinessModel.CommsRequest commsRequest = settings.GetCommsRequestDomain().LoadRequest(ContentGrid.FirstSelectedRecordIDAsInt);

                    // A null compressed blob becomes an empty string instead of being passed to
                    // the decompressor; the same applies to the response below.
                    string request = commsRequest.Request == null ? string.Empty : CompressionHelper.DecompressString(commsRequest.Request);

                    string response = commsRequest.Response == null ? string.Empty : CompressionHelper.DecompressString(commsRequest.Response);

                    GeneralDEC.LoadData(request, response);
                }
            }

            // update delete button text and enable if required
            if (this.SelectedGridRowCount > 0)
            {
                // Passes the record-type description and the current count, for example 3 when
                // three rows are selected, so the prompt matches the selection.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.CommsRequest), SelectedGridRowCount);
            }
            // Disabled when nothing is selected and enabled for one or more rows.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
        }

        protected void CommsRequestsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Only data rows carry a DataRowView; header, footer and other grid items are skipped.
            if (e.Item is GridDataItem)
            {
                DataRowView dataRow = e.Item.DataItem as DataRowView;

                // Icon
                Image iconImage = e.Item.FindControl("icon") as Image;
                if (iconImage != null)
                {
                    CMSGrid.ConfigureRowIconImage(iconImage, Resources.Grid.CommsRequestsImgUrl);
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
                    // Cloud base servers and devices link to different pages: a server link needs
                    // only the client ID, while a device link also takes the device type and the
                    // site ID, which may be null.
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

                // Status
                Literal statusLabel = e.Item.FindControl("statusLabel") as Literal;
                if (statusLabel != null && !(dataRow["Status"] is DBNull))
                {
                    // The stored number is cast to CommsRequestStatus and shown by enum name; a
                    // number with no named member shows as its digits.
                    statusLabel.Text = ((CommsRequestStatus)dataRow["Status"]).ToString();
                }

                // Request
                Literal requestLabel = e.Item.FindControl("requestLabel") as Literal;
                object requestData = dataRow["Request"];
                if (requestLabel != null && !(requestData is DBNull))
                {
                    // The Request column holds compressed bytes, and the grid shows only the first
                    // M_ACTION element value from the decompressed XML, not the whole document.
                    string requestText = CompressionHelper.DecompressString((byte[])requestData);
                    if (!string.IsNullOrEmpty(requestText))
                    {
                        requestLabel.Text = WebCommon.GetFirstXMLElementValue(requestText, "M_ACTION");
                    }
                }

                // Response
                Literal responseLabel = e.Item.FindControl("responseLabel") as Literal;
                object responseData = dataRow["Response"];
                if (responseLabel != null && !(responseData is DBNull))
                {
                    string responseText = CompressionHelper.DecompressString((byte[])responseData);
                    if (!string.IsNullOrEmpty(responseText))
                    {
                        // For responses the grid shows the first M_STATUS element value instead.
                        responseLabel.Text = WebCommon.GetFirstXMLElementValue(responseText, "M_STATUS");
                    }
                }
            }
        }

        protected void CommsRequests_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Two OR-ed groups: each matches its chosen ID or, when that filter holds its
            // no-filter value, any non-null ID in that column.
            string subquery = "WHERE ([DeviceID] = @DeviceFilterValue OR (@DeviceFilterValue = @DeviceNoFilterValue AND [DeviceID] IS NOT NULL)) OR ([CloudBaseServerID] = @CloudBaseServerFilterValue OR (@CloudBaseServerFilterValue = @CloudBaseServerNoFilterValue AND [CloudBaseServerID] IS NOT NULL))";

            // Filter values are bound as parameters rather than formatted into the SQL, and each
            // no-filter value is passed too so that comparison happens inside the query.
            AddCommandParameter(e.Command, "@DeviceFilterValue", deviceFilter.SelectedValue);
            AddCommandParameter(e.Command, "@DeviceNoFilterValue", deviceFilter.NoFilterValue);
            AddCommandParameter(e.Command, "@CloudBaseServerFilterValue", cloudBaseServerFilter.SelectedValue);
            AddCommandParameter(e.Command, "@CloudBaseServerNoFilterValue", cloudBaseServerFilter.NoFilterValue);
            
            // The command text is used as a format string, with {0} receiving the row limit and
            // {1} the WHERE clause; any other unescaped brace in it makes string.Format throw
            // FormatException.
            e.Command.CommandText = string.Format(e.Command.CommandText, GetMaximumRows(), subquery);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                Velrarix.CMS.BusinessProcess.CommsRequest commsRequest = settings.GetCommsRequestDomain();

                foreach (CMSGridRowData row in this.ContentGrid.SelectedRows)
                {
                    // The audit entry is opened before the delete and closed in the finally block.
                    // A failure other than RowDoesNotExistException is recorded as false and then
                    // leaves the loop, so later selected rows are not deleted.
                    int logRecordID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.CommsRequest, row.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    bool success = false;

                    try
                    {
                        // Update runs after each DeleteRequest, once per row, rather than once
                        // after the loop.
                        commsRequest.DeleteRequest(row.RecordIDAsInt);
                        commsRequest.Update();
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
        /// There is no catch here, so any failure is audited as false and then propagates, skipping
        /// the deselect and rebind at the end.
        /// </summary>
        protected void DeleteAllButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                bool success = false;

                try
                {
                    // A single domain call removes every comms request, and the audit entry
                    // carries an empty detail string.
                    settings.GetCommsRequestDomain().DeleteAllRequests();
                    success = true;
                }
                finally
                {
                    // Log AuditLog
                    AuditLogHelper.Audit(
                        AuditLog.DeleteAllCommsRequests,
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
