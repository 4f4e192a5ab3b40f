/*
 * Runs the system services screen: a grid of services beside an edit form, with the type-specific
 * form fields held in GeneralDEC. Selecting one row stores its ID and type in the
 * SystemServicesContentHelper, loads the service through the domain for that type, and fills the
 * form. Apply later reads the same stored ID and type to update it, OK creates a new service from
 * the form, and Delete removes every selected row. Each create, amend and delete is written to the
 * audit log. Before the grid's SQL runs, the Selecting handler fills a placeholder in the query,
 * sets the status filter values and rewrites the status-column sort.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;

namespace Velrarix.CMS.Web.SystemServices
{
    public class Services : ContentControlGridAndForm, IOptionalValidation
    {
        /// <summary>
        /// The Status column's base sort expression, set on the column in OnInit. The grid adds "
        /// ASC" or " DESC" to it, and ServicesGrid_SqlDS_Selecting finds the sort by this prefix
        /// and replaces it.
        /// </summary>
        const string _statusColumn_SortExpressionNatural = "OutOfContact, LastICSSyncWarning, LastCloudBaseSyncWarning";
        /// <summary>
        /// Used when the grid asks for a DESC sort on the Status column, so each flag is sorted
        /// ascending.
        /// </summary>
        const string _statusColumn_SortExpressionDesc = "OutOfContact ASC, LastICSSyncWarning ASC, LastCloudBaseSyncWarning ASC";
        /// <summary>
        /// Used when the grid asks for an ASC sort on the Status column, so each flag is sorted
        /// descending.
        /// </summary>
        const string _statusColumn_SortExpressionAsc = "OutOfContact DESC, LastICSSyncWarning DESC, LastCloudBaseSyncWarning DESC";

        /// <summary>
        /// Types whose grid rows get the out-of-contact image in ServicesGrid_ItemDataBound.
        /// </summary>
        private SystemServiceType[] allowedSystemServices;
        /// <summary>
        /// Types that enable the Apply button when a single row of that type is selected.
        /// </summary>
        private SystemServiceType[] editableSystemServices;

        #region Controls

        protected RadSplitter ServicesSplitter;
        protected RadPane ServicesGridPane;
        protected ToolbarControl ServicesToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected FilterBarControl ServiceFilterBar;
        protected SystemServiceTypeFilter ServiceTypeFilter;
        protected SystemServiceStatusFilter ServiceStatusFilter;
        protected CMSGrid ServicesGrid;
        protected CMSSqlDataSource ServicesGrid_SqlDS;
        protected RadSplitBar ServicesSplitBar;
        protected RadPane ServicesFormPane;
        protected Panel ServicesFormPanel;
        protected CMSTabStrip ServicesTabStrip;
        protected CMSMultiPage ServicesMultiPage;
        protected CMSPageView GeneralPage;
        protected ServicesDataEntry GeneralDEC;

        #endregion

        #region Properties

        public override FilterBarControl ContentFilterBar { get { return ServiceFilterBar; } }
        public override RadPane ContentFormPane { get { return ServicesFormPane; } }
        public override Panel ContentFormPanel { get { return ServicesFormPanel; } }
        public override CMSGrid ContentGrid { get { return ServicesGrid; } }
        public override RadPane ContentGridPane { get { return ServicesGridPane; } }
        public override CMSMultiPage ContentMultiPage { get { return ServicesMultiPage; } }
        public override RadSplitBar ContentSplitBar { get { return ServicesSplitBar; } }
        public override RadSplitter ContentSplitter { get { return ServicesSplitter; } }
        public override CMSTabStrip ContentTabStrip { get { return ServicesTabStrip; } }
        public override ToolbarControl ContentToolbar { get { return ServicesToolbar; } }

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlSystemServices; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.SystemServerText; }
        }


        private int SystemServiceID
        {
            // The cast requires DomainContentHelper to yield a SystemServicesContentHelper. That
            // is the inner helper passed in CreateHelper, which keeps this value with the helper
            // between selection and Apply.
            get { return ((SystemServicesContentHelper)DomainContentHelper).SystemServiceID; }
            set { ((SystemServicesContentHelper)DomainContentHelper).SystemServiceID = value; }
        }

        private SystemServiceType? SystemServiceFilterType
        {
            // Null when the "no filter" item is selected; otherwise the selected value is parsed
            // as the integer value of the enum.
            get { return ServiceTypeFilter.IsNoFilterItemSelected ? null : (SystemServiceType?)(SystemServiceType)int.Parse(ServiceTypeFilter.SelectedValue); }
            set { ServiceTypeFilter.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private SystemServiceType SystemServiceType
        {
            get { return ((SystemServicesContentHelper)DomainContentHelper).SystemServiceType; }
            set { ((SystemServicesContentHelper)DomainContentHelper).SystemServiceType = value; }
        }

        #endregion

        #region Methods
        
        protected override ContentHelper CreateHelper()
        {
            // The SystemServicesContentHelper created here is the helper that the SystemServiceID
            // and SystemServiceType properties cast to.
            return new ClusteredContentHelper(this, ViewState, new SystemServicesContentHelper(this, ViewState), true);
        }

        void IOptionalValidation.InitialiseOptionalValidators()
        {
            GeneralDEC.InitialiseOptionalValidators();
        }

        protected override void GridRowSelectionChanged()
        {
            // Delete is enabled for any number of selected rows. Apply is first disabled and its
            // client script cleared, so it only becomes usable again for a single selection.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);

            ApplyButton.Enabled = false;
            ApplyButton.OnClientClick = string.Empty;
            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // The ID and type are stored before the load, so a later Apply postback
                    // updates this same record through the same typed domain.
                    SystemServiceID = SystemServicesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);
                    SystemServiceType = SystemServicesContentHelper.GetGridRowSystemServiceType(ContentGrid.SelectedRows[0]);
                    // Services are loaded through the domain that matches their type, so the type
                    // must be known before the load.
                    ISystemServiceBusinessModel theService = settings.GetSystemServiceDomainByType(SystemServiceType).LoadSystemService(SystemServiceID, SystemServiceType);
                    ApplyButton.Enabled = editableSystemServices.Contains(SystemServiceType);
                    // Passing the filter type lets the form pick a default type where the service
                    // carries none.
                    GeneralDEC.LoadSystemService(theService, SystemServiceType, SystemServiceFilterType);
                }
            }

            if (SelectedGridRowCount > 0)
            {
                // The confirmation text includes the number of selected rows, for example 3 when
                // three rows are chosen.
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_SystemService, SelectedGridRowCount);
            }
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // A null service makes the form clear the name, enable the type list and preselect the
            // current filter type.
            GeneralDEC.LoadSystemService(null, null, SystemServiceFilterType);
        }

        #endregion

        #region Event Handlers

        protected void ServicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            //Customise query for the selected filters and sort order.
            e.Command.CommandText = string.Format(e.Command.CommandText, 
@"AutoSyncConfig(ICSEnabled, ICSInterval, CloudBaseEnabled, CloudBaseInterval)
            AS
            (
	            SELECT [AutoICSSyncEnabled], [AutoICSSyncInterval], [AutoCloudBaseSyncEnabled], [AutoCloudBaseSyncInterval]
	            FROM [AutoSync]
                WHERE [ID] = 1
            )");

            // Add the filter parameter values for SystemServiceStatus
            foreach (SystemServiceStatusFilter.SystemServiceStatus option in Enum.GetValues(typeof(SystemServiceStatusFilter.SystemServiceStatus)))
            {
                // Each value of the status enum must have a filter parameter named after it. A
                // missing one throws rather than letting the query run without it.
                Parameter parameter = ServicesGrid_SqlDS.FilterParameters[option.ToString()];
                if (parameter == null)
                {
                    throw new BadLogicException(string.Format("Grid filter parameter not found for SystemServiceStatus value {0}.", option.ToString()));
                }
                parameter.DefaultValue = EnumHelper.ConvertToString(option);
            }

            // Replace the sorting parameter with values that access all the three checkboxes
            if (e.Arguments.SortExpression.StartsWith(_statusColumn_SortExpressionNatural))
            {
                // For example, "OutOfContact, LastICSSyncWarning, LastCloudBaseSyncWarning DESC"
                // does not end with "ASC", so it falls to the next branch and becomes the
                // three-column ascending list.
                if (e.Arguments.SortExpression.EndsWith("ASC"))
                {
                    e.Arguments.SortExpression = _statusColumn_SortExpressionAsc;
                }
                else if (e.Arguments.SortExpression.EndsWith("DESC"))
                {
                    e.Arguments.SortExpression = _statusColumn_SortExpressionDesc;
                }
            }
        }

        protected void ServicesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    // The Type column holds the integer value of the service type enum.
                    SystemServiceType rowSystemServiceType = (SystemServiceType)Convert.ToInt32(rowView["Type"]);
                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, SystemServicesContentHelper.GetSystemServiceGridIconByType(rowSystemServiceType));
                    }

                    Literal itemTypeLabel = e.Item.FindControl("itemTypeLabel") as Literal;
                    if (itemTypeLabel != null)
                    {
                        itemTypeLabel.Text = UIDescriptionAttribute.GetString(rowSystemServiceType);
                    }

                    // The out-of-contact image URL is set only for the listed types. Other rows
                    // keep whatever the grid template gives that image.
                    if (allowedSystemServices.Contains(rowSystemServiceType))
                    {
                        Image imgOutOfContact = (Image)e.Item.FindControl("imgOutOfContact");
                        if (imgOutOfContact != null)
                        {
                            imgOutOfContact.ImageUrl = Resources.Grid.CMSServerOutOfContactImgUrl;
                        }
                    }
                }
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is updated or audited when page validation fails.
            if (Page.IsValid)
            {
                bool success = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        ISystemServiceDomain domain = settings.GetSystemServiceDomainByType(SystemServiceType);
                        // The grid's row version is passed so that a concurrent change is reported
                        // as a ConcurrencyException.
                        GeneralDEC.UpdateSystemService(domain, SystemServiceID, ContentGrid.FirstSelectedRowVersion);
                    }
                    success = true;
                    // reselect now the name may have changed in a way that alters the sort-order 
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    // The row is reselected so the form shows the stored data again after the
                    // concurrency alert.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // The amend is audited in finally, so failed and rejected updates are also
                    // logged, with success false. Exceptions that are not VelrarixException still
                    // propagate after logging.
                    AuditLogHelper.AuditAmendRecord(success, Business.Common.SystemServiceTypeExtensionMethods.ConvertSystemServiceTypeToCMSRecordType(SystemServiceType), SystemServiceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaves the form empty without saving anything.
            ChangeMode(ContentState.Empty);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each row is deleted in its own RequestSettings scope with its own audit entry.
                // If one row fails with an VelrarixException, the loop stops: later rows are not
                // deleted, and earlier deletions stay.
                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    SystemServiceType rowSystemServiceType = SystemServicesContentHelper.GetGridRowSystemServiceType(rowData);
                    int rowID = SystemServicesContentHelper.GetGridRowId(rowData);

                    CMSRecordType recordTypeDeleted = rowSystemServiceType.ConvertSystemServiceTypeToCMSRecordType();
                    // The audit entry is written before the delete and then updated with the
                    // outcome in finally, so an exception still leaves a record.
                    int auditID = AuditLogHelper.AuditDeleteRecord(recordTypeDeleted, rowID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    bool success = false;
                    try
                    {
                        using (RequestSettings settings = new RequestSettings())
                        {
                            ISystemServiceDomain domain = settings.GetSystemServiceDomainByType(rowSystemServiceType);
                            domain.DeleteSystemService(rowID, rowSystemServiceType);
                        }
                        success = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // A row that is already gone is logged as a successful delete.
                        success = true; // by design. 
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditID, success, AuditLog.iCMSManager);
                    }
                }
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }

            // Runs after success and after a caught error alike, so the form is always cleared
            // once Delete is pressed.
            ChangeMode(ContentState.Empty);
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool success = false;
                // Stays 0 if creation fails, so a failed create is audited with ID 0.
                int newSystemServiceID = 0;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // The domain is chosen by the type picked in the form, not by the stored
                        // SystemServiceType.
                        ISystemServiceDomain domain = settings.GetSystemServiceDomainByType(GeneralDEC.Type);
                        ISystemServiceBusinessModel theNewSystemService = GeneralDEC.CreateSystemService(domain);
                        // If the grid is filtered to another type, the filter is cleared so the
                        // new row can be shown and selected.
                        if (!ServiceTypeFilter.IsNoFilterItemSelected && SystemServiceFilterType != GeneralDEC.Type)
                        {
                            ServiceTypeFilter.SetSelectedItemToNoFilterValueItem();
                        }
                        // The grid ID is turned back into the record ID for the audit entry.
                        newSystemServiceID = SystemServicesContentHelper.GetRecordIdFromGridId(SystemServicesContentHelper.GetGridIdForSystemServicesPolicy(theNewSystemService));
                        ContentGrid.SelectRow(SystemServicesContentHelper.GetGridIdForSystemServicesPolicy(theNewSystemService));
                        success = true;
                    }
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Exceptions other than VelrarixException still propagate, but only after this
                    // audit entry is written.
                    AuditLogHelper.AuditCreateRecord(success, GeneralDEC.Type.ConvertSystemServiceTypeToCMSRecordType(), newSystemServiceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // These delegates are set before base.OnInit, so GeneralDEC can call back into this
            // page during its own load and prerender.
            GeneralDEC.GetContentControlAccessControlListMethod = DomainContentHelper.GetAccessList;
            GeneralDEC.GetSystemServiceIdMethod = delegate() { return SystemServiceID; };
            GeneralDEC.CurrentModeMethod = delegate() { return CurrentMode; };
            GeneralDEC.GetAjaxTargetsDelegateMethod = delegate() { return new System.Web.UI.Control[] { ServicesFormPanel }; };

            // This sets the prefix that the Selecting handler looks for when it rewrites the
            // Status sort.
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = _statusColumn_SortExpressionNatural;

            base.OnInit(e);
        } 

        protected override void OnPreRender(EventArgs e)
        {
            if (CurrentMode == ContentState.Add)
            {
                // Add mode shows only OK and Cancel; every other mode shows Delete and Apply.
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] { OKButton, CancelButton });
            }
            else
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] { DeleteButton, ApplyButton });
            }

            base.OnPreRender(e);
        }

        #endregion
    }
}
