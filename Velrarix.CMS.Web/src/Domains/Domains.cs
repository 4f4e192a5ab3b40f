/*
 * Manages the list of domains, with a grid for selection and a single-field form for a domain's
 * name. Selecting exactly one row stores its ID in the DomainsContentHelper's view state, fills
 * the form, and enables the navigation bar. Any other selection stores -1 and clears the form.
 * OnPreRender switches the toolbar between the Add-mode buttons (OK, Cancel) and the normal ones
 * (New, Delete, Apply). The create, update and delete handlers each call the Domain business
 * process in one RequestSettings scope and write their audit records in a finally block, so an
 * outcome is logged even when the call throws.
 */
namespace Velrarix.CMS.Web.Domains
{
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Business.Audit;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Controls.Filters;
    using Telerik.Web.UI;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
    using Velrarix.CMS.Business.Common;

    public partial class Domains : ContentControlGridAndForm
    {
        public override string HelpUrl { get { return Resources.Help.HelpUrlDomains; } }
        public override NavigationBarControl ContentNavBar { get { return DomainsNavBar.NavigationBar; } }
        public override String TitleBarText { get { return Resources.TitleBar.DomainsText; } }
        public override ToolbarControl ContentToolbar { get { return DomainsToolbar; } }
        public override RadSplitter ContentSplitter { get { return DomainsSplitter; } }
        public override RadPane ContentGridPane { get { return DomainsGridPane; } }
        public override CMSGrid ContentGrid { get { return DomainsGrid; } }
        public override RadSplitBar ContentSplitBar { get { return DomainsSplitBar; } }
        public override RadPane ContentFormPane { get { return DomainsFormPane; } }
        public override Panel ContentFormPanel { get { return DomainsFormPanel; } }
        public override CMSMultiPage ContentMultiPage { get { return DomainsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return DomainsTabStrip; } }
        /// <summary>
        /// Backed by view state through the DomainsContentHelper; the setter is what makes the
        /// selected domain the current one for the navigation bar and secondary pages.
        /// </summary>
        private int DomainID
        {
            get { return (DomainContentHelper as DomainsContentHelper).DomainID; }
            set { (DomainContentHelper as DomainsContentHelper).DomainID = value; }
        }
        protected override ContentHelper CreateHelper()
        {
            // Same helper construction as DomainMemberships, except that the final argument is
            // true.
            return new ClusteredContentHelper(
                this,
                ViewState,
                new DomainsContentHelper(this, ViewState),
                true);
        }
        protected override void GridRowSelectionChanged()
        {
            // Update the state of buttons and display context sensitive confirmation messages
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            // Apply edits a single record, so it needs exactly one selected row, while Delete
            // works on any non-empty selection.
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

            if (SelectedGridRowCount > 0)
            {
                DeleteButton.AddDeleteConfirmation(CMSRecordType.Domain.GetString(), SelectedGridRowCount);
            }

            // The ID must be stored before ConfigureNavigationBarButtons runs, since the
            // navigation links are built from the helper's DomainID.
            if (SelectedGridRowCount == 1)
            {
                // One row selected, so populate the form and navigation bar
                DomainID = ContentGrid.FirstSelectedRecordIDAsInt;
                GeneralDEC.Name = ContentGrid.FirstSelectedRecordName;
                (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
                ContentNavBar.EnableAllButtons();
            }
            else
            {
                // Multiple or no rows selected so empty the form.
                DomainID = -1;
                GeneralDEC.Name = String.Empty;
                ContentNavBar.DisableAllButtons();
            }
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // Runs after the base mode change so the name box starts empty for a new domain.
            GeneralDEC.Name = String.Empty;
        }
        
        protected void DomainsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.DomainImgUrl);
                }
            }
        }
        
        protected override void OnPreRender(EventArgs e)
        {
            // Set before base.OnPreRender so the base rendering sees the chosen button set; Add
            // mode shows only OK and Cancel.
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(
                    OKButton,
                    CancelButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(
                    NewButton,
                    DeleteButton,
                    ApplyButton);
            }

            base.OnPreRender(e);
        }

        protected void NewButton_Click(Object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(Object sender, EventArgs e)
        {
            ReadOnlyCollection<int> selectedRowIDs = ContentGrid.GetSelectedIDs();
            List<int> auditLogIDs = new List<int>();
            bool actionSuccess = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Domain domainProcess = settings.GetDomainDomain();

                    // An audit entry is created for each ID before anything is deleted, and its
                    // returned ID is kept. If the delete later throws, the entries still exist and
                    // can be marked failed. Example: selecting 4 and 7 creates two entries and
                    // then deletes both in one DeleteDomain call.
                    foreach (int domainID in selectedRowIDs)
                    {
                        int auditID = AuditLogHelper.AuditDeleteRecord(
                            CMSRecordType.Domain,
                            domainID, 
                            WebCommon.GetAuditLogIPAddress(), 
                            WebCommon.GetAuditLogAccount(), 
                            AuditLog.iCMSManager);

                        auditLogIDs.Add(auditID);
                    }

                    // All selected IDs go to one call, not one call per domain.
                    domainProcess.DeleteDomain(
                        selectedRowIDs);

                    actionSuccess = true;
 
                }

                actionSuccess = true;
            }

            finally
            {
                // Only the entries created so far are updated. If auditing stops partway through
                // the loop, the later IDs get no entry.
                foreach(var operationID in auditLogIDs)
                {
                    AuditLogHelper.UpdateAuditLog(operationID, actionSuccess, AuditLog.iCMSManager);
                }
            }
              
            // Outside the try, so it runs only when no exception escaped; there is no catch here
            // and failures propagate.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(Object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool actionSuccess = false;
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        Domain domainProcess = settings.GetDomainDomain();
                        // The selected row's version goes with the new name so that UpdateDomain
                        // can detect a change made by someone else, which shows up as
                        // ConcurrencyException.
                        domainProcess.UpdateDomain(
                            DomainID,
                            ContentGrid.FirstSelectedRowVersion,
                            GeneralDEC.Name);
                    }

                    // Reselecting the row after saving makes the grid and form reflect the stored
                    // values.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);

                    actionSuccess = true;
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    if (ContentGrid.SelectedRows != null && SelectedGridRowCount == 1)
                    {
                        // After a concurrency conflict, the alert is shown and the single selected
                        // row is selected again by DomainID.
                        ContentGrid.SelectRow(DomainID.ToString());
                    }
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                finally
                {
                    // The audited ID is the grid's first selected row, the same record that was
                    // edited.
                    AuditLogHelper.AuditAmendRecord(
                        actionSuccess,
                        CMSRecordType.Domain,
                        ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(Object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool actionSuccess = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        Domain domainProcess = settings.GetDomainDomain();
                        Velrarix.CMS.BusinessModel.Domain newDomain = domainProcess.CreateDomain(
                            GeneralDEC.Name);

                        // Selecting the new row before the finally block means
                        // FirstSelectedRecordIDAsInt there is the created domain's ID. If
                        // CreateDomain throws, the audit records whatever was selected before,
                        // with a failed outcome.
                        ContentGrid.SelectRow(newDomain.Id.ToString());
                        actionSuccess = true;
                    }
                }
                finally
                {
                    AuditLogHelper.AuditCreateRecord(
                        actionSuccess,
                        CMSRecordType.Domain,
                        ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(Object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }
    }
}
