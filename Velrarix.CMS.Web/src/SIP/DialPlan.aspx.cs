/*
 * Backs the screen that lists one PBX's dial rules in a grid and edits them in a form beside it.
 * The base grid-and-form class reaches this page's controls through the overridden properties, and
 * the grid query is limited to the PBX id held by the PBX content helper. Selecting exactly one
 * row loads that rule into GeneralDEC for Apply, New switches to Add mode where OK creates a rule,
 * and Delete removes every selected row. Each create, amend and delete is written to the audit log
 * with its outcome. OnPreRender picks the toolbar buttons for the current mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;

using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Exceptions;
using Telerik.Web.UI;

using DialPlanBP = Velrarix.CMS.BusinessModel.DialPlan;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.SIP
{
    public partial class DialPlan : ContentControlGridAndForm
    {
        #region Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlDialPlan; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return PBXsNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return DialPlanToolbar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return DialPlanSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return DialPlanGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return DialPlanGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return DialPlanSplitBar; }
        }

        public override Panel ContentFormPanel
        {
            get { return DialPlanFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return DialPlanFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return DialPlanMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return DialPlanTabStrip; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.DialPlanText; }
        }

        /// <summary>
        /// The as cast gives null when DomainContentHelper is not a PBXsContentHelper, and reading
        /// PbxId then throws NullReferenceException. The value is used both to filter the grid and
        /// to create and update rules.
        /// </summary>
        private int PbxId
        {
            get { return (DomainContentHelper as PBXsContentHelper).PbxId; }
        }
        #endregion Properties

        #region Protected and Private Methods

        protected override ContentHelper CreateHelper()
        {
            // Wraps a PBXsContentHelper that shares this page's ViewState with the outer helper.
            return new ClusteredContentHelper(this, ViewState, new PBXsContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Delete works on any number of rows, but Apply and the form work on a single record
        /// through FirstSelectedRecordIDAsInt. With three rows selected, Delete is enabled with a
        /// confirmation for three, Apply is disabled, and the form is not reloaded.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings rs = new RequestSettings())
                {
                    // Loads the rule from the PBX domain object rather than from grid row data, so
                    // the form shows the stored values.
                    DialPlanBP bp = (rs.GetSIP_PBXDomain().LoadDialPlan(ContentGrid.FirstSelectedRecordIDAsInt));

                    GeneralDEC.LoadDialRule(bp);
                }
            }

            // The confirmation text is built from the DialRule record type description and the
            // selected row count.
            if (SelectedGridRowCount > 0)
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.DialRule), SelectedGridRowCount);
        }
        
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // Passing null gives the form an empty rule for a new entry, after the base class has
            // handled the switch to Add mode.
            GeneralDEC.LoadDialRule(null);
        }

        #endregion Protected and Private Methods

        #region Event Handlers

        #region Grid Event Handlers

        protected void DialPlanGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                Image icon = (Image) e.Item.FindControl("icon");
                if (icon != null) CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.DialRuleImgUrl);
            }
        }

        /// <summary>
        /// Runs each time the grid's data source queries, so the grid only ever asks for the
        /// current PBX's rules.
        /// </summary>
        protected void DialPlanGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            //Suppy PBX Id
            e.Command.Parameters["@pbxId"].Value = PbxId;
        }

        #endregion Grid Event Handlers

        #region Toolbar Event Handlers

        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// Deletes the selected rows one at a time. Each row gets its own audit record, and the
        /// delete shares one domain object taken from the request settings.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings rs = new RequestSettings())
            {
                //Get BP from cache - don't call Load() first
                SIP_PBX sipPbxBP = rs.GetSIP_PBXDomain();

                foreach (CMSGridRowData dataRow in ContentGrid.SelectedRows)
                {
                    // The audit record is created before the delete and completed in the finally
                    // block. A delete that throws is therefore still recorded, as failed.
                    int auditLogId = AuditLogHelper.AuditDeleteRecord(
                        CMSRecordType.DialRule,
                        dataRow.RecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);

                    bool updateSuccessful = false;
                    try
                    {
                        sipPbxBP.DeleteDialPlan(dataRow.RecordIDAsInt);

                        //Avoid Finally if exception thrown below, e.g. with ContentValidationFailedException.
                        updateSuccessful = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // A row that no longer exists counts as deleted and is audited as
                        // successful. Any other exception is audited as failed and then
                        // propagates, leaving the rows after it undeleted and skipping the
                        // ChangeMode call below.
                        updateSuccessful = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditLogId, updateSuccessful, AuditLog.iCMSManager);
                    }
                }
            }

            // Once every selected row is handled, the form is cleared and the page returns to
            // Empty mode.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is updated or audited when any validator on the page, including the data
            // entry control's, has failed.
            if (Page.IsValid)
            {
                bool updateSuccessful = false;
                try
                {
                    using (RequestSettings rs = new RequestSettings())
                    {
                        //Get BP from cache - don't call Load() first
                        SIP_PBX sipPbxBP = rs.GetSIP_PBXDomain();

                        // The row version read from the grid goes along with the id, and a stale
                        // version surfaces as the ConcurrencyException handled below.
                        sipPbxBP.UpdateDialPlan(
                            ContentGrid.FirstSelectedRecordIDAsInt,
                            ContentGrid.FirstSelectedRowVersion,
                            PbxId, 
                            GeneralDEC.DialRule);
                    }

                    //Avoid Finally if exception thrown below, e.g. with ContentValidationFailedException.
                    updateSuccessful = true;

                    // Keeps the edited row selected in the grid after a successful update.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    // After a concurrency conflict, the alert is shown and the same row is
                    // selected again.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (DuplicateDialRuleException ex)
                {
                    // A duplicate rule is reported on the form's dial rule field instead of in a
                    // dialog. This catch must come before the VelrarixException catch to be
                    // reached.
                    GeneralDEC.SetDialRuleError(ex.Message);
                }                    
                catch (VelrarixException ex)
                {
                    // Any other application exception is shown in an alert dialog and audited as a
                    // failed amend.
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // The amend is always audited, with its outcome; an exception not derived from
                    // VelrarixException is still audited as failed and then passed on.
                    AuditLogHelper.AuditAmendRecord(
                        updateSuccessful, 
                        CMSRecordType.DialRule, 
                        ContentGrid.FirstSelectedRecordIDAsInt, 
                        WebCommon.GetAuditLogIPAddress(), 
                        WebCommon.GetAuditLogAccount(), 
                        AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // Mirrors ApplyButton_Click for creation: the outcome flag is set only after both
                // the create and the row selection succeed.
                bool updateSuccessful = false;
                using (RequestSettings rs = new RequestSettings())
                {
                    SIP_PBX sipPbxBP = rs.GetSIP_PBXDomain();

                    try
                    {
                        // The new rule is created under the current PBX from the form's values.
                        // Its id is then used to select the new row.
                        DialPlanBP dp = sipPbxBP.CreateDialPlan(PbxId, GeneralDEC.DialRule);

                        ContentGrid.SelectRow(dp.Id.ToString());

                        //Avoid Finally if exception thrown below, e.g. with ContentValidationFailedException.
                        updateSuccessful = true;
                    }
                    catch (DuplicateDialRuleException ex)
                    {
                        GeneralDEC.SetDialRuleError(ex.Message);
                    }
                    catch (VelrarixException ex)
                    {
                        WebCommon.ShowAlertDialog(ex.Message, true);
                    }
                    finally
                    {
                        // The audit takes the record id from the grid selection. After a
                        // successful create, that is the new rule because of the SelectRow call
                        // above. After a failure, it is whatever row is selected at that moment.
                        AuditLogHelper.AuditCreateRecord(
                            updateSuccessful, 
                            CMSRecordType.DialRule, 
                            ContentGrid.FirstSelectedRecordIDAsInt, 
                            WebCommon.GetAuditLogIPAddress(), 
                            WebCommon.GetAuditLogAccount(), 
                            AuditLog.iCMSManager);
                    }
                }
            }
        }

        /// <summary>
        /// Leaves Add mode without saving, and nothing is audited.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        #endregion Toolbar Event Handlers
        
        /// <summary>
        /// Add mode shows only OK and Cancel. Every other mode shows New, Delete and Apply, whose
        /// enabled state comes from GridRowSelectionChanged.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(new Control[]
                {
                    OKButton,
                    CancelButton
                });
            }
            else
            {
                ContentToolbar.SetVisibleComponents(new Control[]
                {
                    NewButton,
                    DeleteButton,
                    ApplyButton
                });
            }
            // Runs after the visible buttons are chosen, so the base render step sees the final
            // toolbar.
            base.OnPreRender(e);
        }
        #endregion Event Handlers
    }
}
