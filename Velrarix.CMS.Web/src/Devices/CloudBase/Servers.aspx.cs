/*
 * Runs the Cloud Base servers page: a filtered, sortable grid of servers next to a tabbed form
 * with a general tab and one tab for each server role (device, DSP, codec). Selecting exactly one
 * row loads that server from the servers domain into the tab controls and shows only the tabs for
 * its roles. The toolbar then edits, deletes, synchronises or toggles out-of-service for the
 * selection. The grid's SQL is completed at select time by splicing filter predicates into the
 * data source command and by rewriting a status sort. The selected row's collection ID is held on
 * the server content helper, and the role tabs read it lazily through delegates wired in OnInit.
 * Create, amend, delete and sync attempts are written to the audit log with their outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Controls.OutOfService;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using CommsAction = Velrarix.CMS.BusinessProcess.CommsAction;
using ToggleOutOfServiceHelper = Velrarix.CMS.Web.Controls.OutOfService.ToggleOutOfServiceHelper;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    /// <summary>
	/// The Cloud Base Servers page.
	/// </summary>
    public class Servers : CloudBaseContentControl, IOptionalValidation
	{
        
        #region Fields (1)

        /// <summary>
        /// The Status column sorts on six flag columns. This plain list is set on the grid column
        /// in OnInit and recognised again in the Selecting handler.
        /// </summary>
        private const string kStatusColumn_SortExpressionNatural = "OutOfSync, StoredRequests, DeviceServerError, DSPServerError, CodecServerError, OutOfService";
        /// <summary>
        /// Used when the grid asks for a descending status sort: each flag column then sorts
        /// ascending, so rows with lower flag values come first.
        /// </summary>
        private const string kStatusColumn_SortExpressionDesc = "OutOfSync ASC, StoredRequests ASC, DeviceServerError ASC, DSPServerError ASC, CodecServerError ASC, OutOfService ASC";
        /// <summary>
        /// Used when the grid asks for an ascending status sort: each flag column then sorts
        /// descending, so rows with higher flag values come first, column by column.
        /// </summary>
        private const string kStatusColumn_SortExpressionAsc = "OutOfSync DESC, StoredRequests DESC, DeviceServerError DESC, DSPServerError DESC, CodecServerError DESC, OutOfService DESC";

        protected RadSplitter cbsSplitter;
        protected RadPane cbsGridPane;
        protected CloudBaseNavigationBar CloudBaseNavBar;
        protected ToolbarControl cbsToolBar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteTBButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton SyncButton;
        protected ToolbarButton OutOfServiceTBButton;
        protected FilterBarControl cbsFilterBar;
        protected CloudBaseCollectionFilter collectionFilter;
        protected CloudBaseServerRoleFilter roleFilter;
        protected CloudBaseServerStatusFilter statusFilter;
        protected CMSGrid cbsGrid;
        protected CMSSqlDataSource cbsGrid_SqlDS;
        protected RadSplitBar cbsSplitBar;
        protected RadPane cbsFormPane;
        protected Panel cbsFormPanel;
        protected CMSTabStrip cbsTabStrip;
        protected CMSMultiPage cbsMultiPage;
        protected CMSPageView GeneralPage;
        protected ServerDataEntry GeneralDEC;
        protected CMSPageView DeviceServerPage;
        protected DeviceServerDataEntry DeviceServerDEC;
        protected CMSPageView DSPServerPage;
        protected DSPServerDataEntry DSPServerDEC;
        protected CMSPageView CodecServerPage;
        protected CodecServerDataEntry CodecServerDEC;

        #endregion Fields 

        #region Properties (16)

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlCloudBaseServers; }
        }

        public override string TitleBarText
		{
			get { return Resources.TitleBar.CloudBaseServersText; }
		}

        public override NavigationBarControl ContentNavBar
        {
            get { return NavigationBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return this.cbsToolBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return this.cbsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return this.cbsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return this.cbsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return this.cbsGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return this.cbsSplitBar; }
        }

        public override Panel ContentFormPanel
        {
            get { return this.cbsFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return this.cbsFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return this.cbsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return this.cbsTabStrip; }
        }

        protected override CloudBaseNavigationBar NavigationBar
        {
            get { return CloudBaseNavBar; }
        }

        protected override ToolbarButton DeleteButton
        {
            get { return DeleteTBButton; }
        }

        protected ToolbarButton OutOfServiceButton
        {
            get { return OutOfServiceTBButton; }
        }

        /// <summary>
        /// The value is stored on the server content helper, not on the page. The cast requires
        /// DomainContentHelper to be a ServerContentHelper and throws InvalidCastException
        /// otherwise. A value of -1 means no single server is selected.
        /// </summary>
        private int CollectionID
        {
            get { return ((ServerContentHelper)DomainContentHelper).CollectionID; }
            set { ((ServerContentHelper)DomainContentHelper).CollectionID = value; }
        }

        /// <summary>
        /// Returns null when the collection filter shows its no-filter item. Otherwise it returns
        /// the selected value parsed as an int, which throws FormatException if the value is not
        /// numeric.
        /// </summary>
        private int? CollectionFilterID
        {
            get
            {
                if (collectionFilter.IsNoFilterItemSelected)
                {
                    return null;
                }
                return int.Parse(collectionFilter.SelectedValue);
            }
        }

        #endregion Properties 

        #region Methods (18)

        protected override ContentHelper CreateHelper()
		{
            return new ClusteredContentHelper(this, this.ViewState, new ServerContentHelper(this, this.ViewState), false);
		}

        /// <summary>
        /// The general control always receives the argument, even null. The role controls are
        /// called only for a non-null server, and each gets the server if it holds that role or
        /// null if not. For example, a DSP-only server gives the device control null, the DSP
        /// control the server and the codec control null.
        /// </summary>
        private void LoadServer(CloudBaseServer server)
        {
            GeneralDEC.LoadServer(server);
            if (server != null)
            {
                DeviceServerDEC.LoadServer(server.IsDeviceServer ? server : null);
                DSPServerDEC.LoadServer(server.IsDSPServer ? server : null);
                CodecServerDEC.LoadServer(server.IsCodecServer ? server : null);
            }
        }

        /// <summary>
        /// Hides every tab and its page view, then scans the page view's controls for the first one
        /// that decides visibility. The general server tab is always shown, but its page is shown
        /// only outside Empty mode. Each role tab is shown only when its flag is true.
        /// </summary>
        private void SetTabVisibility(bool isDeviceServer, bool isDSPServer, bool isCodecServer)
        {
            foreach (RadTab tab in cbsTabStrip.Tabs)
            {
                tab.Visible = false;
                tab.PageView.Visible = false;
                // The first matching control ends the scan for this tab. A tab whose controls
                // match none of the checks stays hidden.
                foreach (Control ctrl in tab.PageView.Controls)
                {
                    if (ctrl is ServerDataEntry)
                    {
                        tab.Visible = true;
                        if (CurrentMode == ContentControl.ContentState.Empty)
                        {
                            break;
                        }
                        tab.PageView.Visible = true;
                        break;
                    }
                    if ((ctrl is DeviceServerDataEntry) && isDeviceServer)
                    {
                        tab.Visible = true;
                        tab.PageView.Visible = true;
                        break;
                    }
                    if ((ctrl is DSPServerDataEntry) && isDSPServer)
                    {
                        tab.Visible = true;
                        tab.PageView.Visible = true;
                        break;
                    }
                    if ((ctrl is CodecServerDataEntry) && isCodecServer)
                    {
                        tab.Visible = true;
                        tab.PageView.Visible = true;
                        break;
                    }
                }
            }
            // The tab strip is indexed with the multipage's selected index, so tabs and page views
            // must stay in the same order. If the selected tab has just been hidden, both fall
            // back to the first tab.
            if (!cbsTabStrip.Tabs[cbsMultiPage.SelectedIndex].Visible)
            {
                cbsMultiPage.SelectedIndex = 0;
                cbsTabStrip.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only the DSP and codec data entry controls are asked to set up optional validators; the
        /// general and device server controls are not called.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            DSPServerDEC.InitialiseOptionalValidators();
            CodecServerDEC.InitialiseOptionalValidators();
        }

        /// <summary>
        /// Clears the form for a new server and presets its collection from the collection filter
        /// when one is chosen. All role tabs stay hidden until roles are picked, when
        /// GeneralDEC_RoleChanged shows them.
        /// </summary>
        protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();

            LoadServer(null);
            if (CollectionFilterID.HasValue)
            {
                GeneralDEC.CollectionId = CollectionFilterID.Value;
            }
            SetTabVisibility(false, false, false);
        }

        /// <summary>
        /// With the mode now Empty, SetTabVisibility hides every role tab and also hides the
        /// general page while keeping its tab.
        /// </summary>
        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();

            SetTabVisibility(false, false, false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Reset before the base handler runs, so the role tabs, which read CollectionID
            // through their delegates, see -1 unless exactly one row is selected below.
            CollectionID = -1;
            base.GridRowSelectionChanged();

            if (SelectedGridRowCount > 0)
            {
                // The confirmation text names the record type and the number of selected rows.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseServer), SelectedGridRowCount);
            }
            if (SelectedGridRowCount == 1)
            {
                // With one row selected, index 0 of the returned values is that row's
                // CollectionID, cast straight to int.
                CollectionID = (int)ContentGrid.GetSelectedValues("CollectionID")[0];
                using (RequestSettings settings = new RequestSettings())
                {
                    // Loads the full server record by the selected ID. Its role flags then decide
                    // which tabs are shown.
                    CloudBaseServer server = settings.GetCloudBaseServersDomain().LoadServer(ContentGrid.FirstSelectedRecordIDAsInt);

                    LoadServer(server);

                    SetTabVisibility(server.IsDeviceServer, server.IsDSPServer, server.IsCodecServer);
                }
            }

            // Delete, sync and out-of-service act on any number of selected rows, but Apply edits
            // exactly one.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);
            SyncButton.Enabled = (SelectedGridRowCount > 0);
            OutOfServiceButton.Enabled = (SelectedGridRowCount > 0);
            // The client click opens the out-of-service window. The selected rows' out-of-service
            // data, JS-encoded, goes in as DeviceData and the content URL as parentcontent. The
            // trailing return false stops the button from posting back.
            OutOfServiceButton.OnClientClick = String.Format("OpenCMSWindow('Controls/OutOfService/ToggleOutOfServiceWindow.aspx?{0}={1}&{2}={3}'); return false;", "DeviceData", WebCommon.EncodeJsString(Utils.JaggedArrayToString(ToggleOutOfServiceHelper.GetSelectedDeviceOutOfServiceValueFromCMSGrid(ContentGrid))), "parentcontent", DomainContentHelper.ContentUrl.ToString());
        }

        /// <summary>
        /// Fills the placeholder in the data source command with AND-joined predicates built from
        /// site access and the three filters, then rewrites a status sort before the query runs.
        /// </summary>
        protected void cbsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The base predicate keeps only collections whose SiteID is among the sites the
            // current user may access for this content, combined with the records-not-on-site
            // sub-clause.
            string filterClause = String.Format("AND ({0}cbCollection.[SiteID] IN ({1}))", CloudBaseContentControl.GetCloudBaseRecordsNotOnSiteSubClause(), CMSAccessControl.GetAllowedSiteIds(DomainContentHelper.ContentUrl));

            if (!roleFilter.IsNoFilterItemSelected)
            {
                int roleMask;
                // A role value that does not parse as an int adds no predicate, so the role filter
                // is silently ignored.
                if (int.TryParse(roleFilter.SelectedValue, out roleMask))
                {
                    // Keeps servers that hold every role bit in the mask. With mask 5, Roles 7
                    // matches (7 & 5 = 5), but Roles 4 does not (4 & 5 = 4).
                    filterClause += String.Format("AND ((cbServer.[Roles] & {0}) = {0})", roleMask);
                }
            }
            if (!statusFilter.IsNoFilterItemSelected)
            {
                // The selected value is parsed as an int and cast to the status enum. A
                // non-numeric value throws FormatException, and a value matching no case adds no
                // predicate.
                switch ((CloudBaseServerStatusFilter.CloudBaseServerStatus)int.Parse(statusFilter.SelectedValue))
                {
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.OutOfService:
                        filterClause += " AND status.[OutOfService] = 1";
                        break;
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.OutOfSync:
                        filterClause += " AND status.[OutOfSync] = 1";
                        break;
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.StoredRequests:
                        filterClause += " AND status.[StoredRequests] = 1";
                        break;
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.DeviceServerError:
                        filterClause += " AND status.[DeviceServerError] = 1";
                        break;
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.DSPServerError:
                        filterClause += " AND status.[DSPServerError] = 1";
                        break;
                    case CloudBaseServerStatusFilter.CloudBaseServerStatus.CodecServerError:
                        filterClause += " AND status.[CodecServerError] = 1";
                        break;
                }
            }

            // The command text is treated as a format string, so the filter clause lands wherever
            // its {0} placeholder sits.
            e.Command.CommandText = String.Format(e.Command.CommandText, filterClause);

            // The Status column sorts based on a set of columns returned from the DB
            // but only one sort direction (ASC or DESC) is applied to all of these, so
            // change the column back to something entirely natural for ASC and DESC
            if (e.Arguments.SortExpression.StartsWith(kStatusColumn_SortExpressionNatural))
            {
                // Example: a request arriving as the plain list followed by " ASC" is replaced
                // with kStatusColumn_SortExpressionAsc. One ending " DESC" is replaced with the
                // descending form, since "DESC" does not end with "ASC". Any other ending is left
                // unchanged.
                if (e.Arguments.SortExpression.EndsWith("ASC"))
                {
                    e.Arguments.SortExpression = kStatusColumn_SortExpressionAsc;
                }
                else if (e.Arguments.SortExpression.EndsWith("DESC"))
                {
                    e.Arguments.SortExpression = kStatusColumn_SortExpressionDesc;
                }
            }
        }

        /// <summary>
        /// For each data row, sets the row icon and formats the MAC address text. It points the
        /// collection and IPv4/IPv6 links at their targets only when the matching column is not
        /// DBNull. Controls that are not found are skipped.
        /// </summary>
        protected void cbsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView dataRow = e.Item.DataItem as DataRowView;
                if (dataRow != null)
                {
                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.CloudBaseServerImgUrl);
                    }

                    CMSGridLink collectionLink = (CMSGridLink)e.Item.FindControl("collectionLink");
                    if (collectionLink != null && !(dataRow["CollectionID"] is DBNull))
                    {
                        collectionLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(dataRow["CollectionID"]));
                    }

                    CMSGridLink ipAddressLink = (CMSGridLink)e.Item.FindControl("ipAddressLink");
                    if (ipAddressLink != null && !(dataRow["IPAddress"] is DBNull))
                    {
                        ipAddressLink.ConfigureAsGotoAddressUrl(true, dataRow["IPAddress"].ToString(), Resources.iManager.ICBWebSite);
                    }

                    CMSGridLink ip6AddressLink = (CMSGridLink)e.Item.FindControl("ip6AddressLink");
                    if (ip6AddressLink != null && !(dataRow["IP6Address"] is DBNull))
                    {
                        ip6AddressLink.ConfigureAsGotoAddressUrl(true, dataRow["IP6Address"].ToString(), Resources.iManager.ICBWebSite);
                    }

                    Literal MACText = e.Item.FindControl("itemMACText") as Literal;
                    if (MACText != null)
                    {
                        // A DBNull MAC address becomes an empty string through ToString before it
                        // is formatted.
                        MACText.Text = MacAddress.Format(dataRow["MACAddress"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Lets the role tabs follow the role choices in the general tab before anything is saved;
        /// this is how Add mode reveals role tabs.
        /// </summary>
        protected void GeneralDEC_RoleChanged(object sender, EventArgs e)
        {
            SetTabVisibility(GeneralDEC.IsDeviceServer, GeneralDEC.IsDSPServer, GeneralDEC.IsCodecServer);
        }

        protected override void OnInit(EventArgs e)
        {
            // Each delegate reads CollectionID when it is called, not when it is assigned, so the
            // role controls see the value for the current selection, including the -1 reset.
            DeviceServerDEC.GetCollectionIDMethod = delegate()
            {
                return this.CollectionID;
            };

            DSPServerDEC.GetCollectionIDMethod = delegate()
            {
                return this.CollectionID;
            };

            CodecServerDEC.GetCollectionIDMethod = delegate()
            {
                return this.CollectionID;
            };

            GeneralDEC.GetAjaxTargetsDelegateMethod = delegate()
            {
                return new Control[] { cbsFormPanel };
            };

            // Apply the Status column SortExpression to the Grid column here instead of
            // directly to CMSSqlDataSource control as changes made to the CMSSqlDataSource
            // in ASPX markup are not preserved in the Designer
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = kStatusColumn_SortExpressionNatural;

            // The IPv6 column is shown only when IPv6 support is enabled; if the grid has no such
            // column, nothing changes.
            GridColumn ipv6AddressColumn = ContentGrid.Columns.FindByUniqueName("IP6Address");
            if (ipv6AddressColumn != null)
            {
                ipv6AddressColumn.Visible = WebCommon.IPv6SupportEnabled();
            }

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // In Add mode only OK and Cancel are shown. In other modes the selection toolbar is
            // shown, with enabled states set in GridRowSelectionChanged.
            if (CurrentMode == ContentControl.ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, ToolbarSeparator1, SyncButton, OutOfServiceButton);
            }
            base.OnPreRender(e);
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentControl.ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            // Refuses the whole delete if any selected record lies outside the user's write
            // access; nothing is then deleted or audited.
            if (!CanDeleteSelectedCloudBaseRecords())
            {
                DeleteButton.HandleRestrictedAccess();
                return;
            }

            using (RequestSettings settings = new RequestSettings())
            {
                CloudBaseServersDomain domain = settings.GetCloudBaseServersDomain();
                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    // Each row is audited before its delete, and the entry is updated with the
                    // outcome afterwards, so a failing delete still leaves an audit entry marked
                    // as failed.
                    int auditID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.CloudBaseServer, rowData.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    bool actionSucceeded = false;
                    try
                    {
                        domain.DeleteServer(rowData.RecordIDAsInt);
                        actionSucceeded = true;
                    }
                    catch (RowDoesNotExistException)
                    {   // record already deleted
                        // A row that no longer exists counts as deleted. Any other exception
                        // leaves the flag false, is recorded by finally and propagates, so the
                        // remaining rows are not processed.
                        actionSucceeded = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditID, actionSucceeded, AuditLog.iCMSManager);
                    }
                }
            }

            ChangeMode(ContentControl.ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited when validation fails.
            if (Page.IsValid)
            {
                bool actionSucceeded = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        CloudBaseServerParams serverParams = new CloudBaseServerParams();
                        // General values are always written. Role sections are filled only for
                        // roles now ticked in the general tab, so a tab's values are ignored when
                        // its role is off.
                        GeneralDEC.UpdateServerParamValues(ref serverParams);
                        if (GeneralDEC.IsDeviceServer)
                        {
                            DeviceServerDEC.UpdateServerParamValues(ref serverParams.DeviceServerParams);
                        }
                        if (GeneralDEC.IsDSPServer)
                        {
                            DSPServerDEC.UpdateServerParamValues(ref serverParams.DSPServerParams);
                        }
                        if (GeneralDEC.IsCodecServer)
                        {
                            CodecServerDEC.UpdateServerParamValues(ref serverParams.CodecServerParams);
                        }
                        // Passing the row version read with the grid means a record changed since
                        // loading raises ConcurrencyException instead of being overwritten.
                        settings.GetCloudBaseServersDomain().UpdateServer(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, serverParams);

                    }
                    actionSucceeded = true;

                    // Reselecting the row reloads the saved server into the form and tabs.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    // After a concurrency conflict, reselecting the row loads the currently stored
                    // version into the form.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (NonUniqueMACAddressException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (AccessDeniedException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Page.IsValid does not change inside the try, so the amend is audited
                    // whenever an update was attempted. Exceptions that are not caught are still
                    // audited as failed before they propagate.
                    if (Page.IsValid)   // audit on success or handled failure
                    {
                        AuditLogHelper.AuditAmendRecord(actionSucceeded, CMSRecordType.CloudBaseServer, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Checks write access to the site of the collection chosen in the general tab before
            // creating anything. Without access, the button's restricted-access handling runs and
            // nothing is saved or audited.
            if (!CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(OKButton.MinimumRequiredWritePermission, CMSAccessControl.GetAccessForContent(DomainContentHelper.ContentUrl, new List<int>() { CMSAccessControl.GetRestrictedRecordIdForSiteId(CollectionsContentHelper.GetSiteId(GeneralDEC.CollectionId)) })))
            {
                OKButton.HandleRestrictedAccess();
                return;
            }

            if (Page.IsValid)
            {
                bool actionSucceeded = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        CloudBaseServerParams serverParams = new CloudBaseServerParams();
                        // Only the general tab's values feed CreateServer.
                        GeneralDEC.UpdateServerParamValues(ref serverParams);
                        CloudBaseServer server = settings.GetCloudBaseServersDomain().CreateServer(serverParams);
                        if (server != null)
                        {
                            // Clears a collection filter that would hide the new server, and any
                            // status filter, so that SelectRow can find the new row in the grid.
                            if (!collectionFilter.IsNoFilterItemSelected && (collectionFilter.SelectedValue != server.CollectionId.ToString()))
                            {
                                collectionFilter.SetSelectedItemToNoFilterValueItem();
                            }
                            if (!statusFilter.IsNoFilterItemSelected)
                            {
                                statusFilter.SetSelectedItemToNoFilterValueItem();
                            }
                            ContentGrid.SelectRow(server.Id.ToString());

                            actionSucceeded = true;
                        }
                        else
                        {
                            // A null result returns the page to Empty mode without marking
                            // success.
                            ChangeMode(ContentControl.ContentState.Empty);
                        }
                    }
                }
                catch (NonUniqueMACAddressException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (ArgumentException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    if (Page.IsValid)   //audit on success or handled failure
                    {
                        // The audited ID is the grid's first selected record, which is the new
                        // server after a successful SelectRow.
                        AuditLogHelper.AuditCreateRecord(actionSucceeded, CMSRecordType.CloudBaseServer, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentControl.ContentState.Empty);
        }

        /// <summary>
        /// One comms action covers all selected server IDs, and each ID is then audited with the
        /// same outcome.
        /// </summary>
        protected void SyncButton_Click(object sender, EventArgs e)
        {
            using (Settings settings = new Settings())
            {
                CommsAction commsActionDomain = settings.GetCommsActionDomain();
                int[] serverIdArray = ContentGrid.GetArrayOfSelectedIDs();
                bool actionSucceeded = false;
                try
                {
                    commsActionDomain.CreateSyncCloudBaseServerCommsAction(CommsActionType.CloudBaseServerSync, serverIdArray);
                    actionSucceeded = true;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    foreach (int serverId in serverIdArray)
                    {
                        AuditLogHelper.AuditCloudBaseServerSynchronise(actionSucceeded, serverId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }

            // Returns to Empty mode after the action is created or a handled failure has been
            // shown.
            ChangeMode(ContentControl.ContentState.Empty);
        }

        #endregion Methods 

    }
}
