/*
 * Runs the SIP policy page: a grid of policies, a tabbed edit form and a toolbar. Selecting one
 * grid row stores that row's ID and type on the SipPoliciesContentHelper, and GeneralDEC loads the
 * policy with them. The tabs, navigation bar and Apply confirmation then follow from the loaded
 * policy. The toolbar handlers create, update, copy and delete through GeneralDEC or through
 * domains from RequestSettings, and each writes an audit entry whether the action succeeds or
 * fails. OnInit hands GeneralDEC delegates that read this control's ID, mode, access list and AJAX
 * target when they are called. OnPreRender shows a different set of toolbar buttons for Add mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.SipPolicies;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPolicies : ContentControlGridAndForm, IOptionalValidation
    {
        public override string HelpUrl { get { return Resources.Help.HelpUrlSipPolicies; } }
        public override string TitleBarText { get { return Resources.TitleBar.SipPoliciesText; } }
        public override NavigationBarControl ContentNavBar { get { return this.spNavBar.NavigationBar; } }
        public override FilterBarControl ContentFilterBar { get { return this.spFilterBar; } }
        public override ToolbarControl ContentToolbar { get { return this.spToolbar; } }
        public override RadSplitter ContentSplitter { get { return this.spSplitter; } }
        public override RadPane ContentGridPane { get { return this.spGridPane; } }
        public override CMSGrid ContentGrid { get { return this.SipPoliciesGrid; } }
        public override RadSplitBar ContentSplitBar { get { return this.spSplitBar; } }
        public override Panel ContentFormPanel { get { return this.spFormPanel; } }
        public override RadPane ContentFormPane { get { return this.spFormPane; } }
        public override CMSMultiPage ContentMultiPage { get { return this.spMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return this.spTabStrip; } }

        /// <summary>
        /// Kept on the SipPoliciesContentHelper built in CreateHelper, so the grid handler that
        /// sets it and the button handlers that read it share one value.
        /// </summary>
        private int SipPolicyID
        {
            get { return (this.DomainContentHelper as SipPoliciesContentHelper).SipPolicyID; }
            set { (this.DomainContentHelper as SipPoliciesContentHelper).SipPolicyID = value; }
        }

        private SipPolicyType SipPolicyType
        {
            get { return (this.DomainContentHelper as SipPoliciesContentHelper).SipPolicyType; }
            set { (this.DomainContentHelper as SipPoliciesContentHelper).SipPolicyType = value; }
        }

        /// <summary>
        /// Null means the "no filter" item is selected. Otherwise the selected value is parsed as
        /// an integer and cast to the enum, so the filter's item values must be the enum's numeric
        /// values.
        /// </summary>
        private SipPolicyType? SipPolicyFilterType
        {
            get { return this.spTypeFilter.IsNoFilterItemSelected ? null : (SipPolicyType?)int.Parse(this.spTypeFilter.SelectedValue); }
            set { this.spTypeFilter.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// The SIP-specific helper is wrapped in a ClusteredContentHelper. Both are given this
        /// control's ViewState, and the property accessors above reach the inner helper through
        /// DomainContentHelper.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new SipPoliciesContentHelper(this, ViewState), true);
        }

        void IOptionalValidation.InitialiseOptionalValidators()
        {
            GeneralDEC.InitialiseOptionalValidators();
        }

        /// <summary>
        /// Each tab is hidden first and made visible only if its page view holds a
        /// SipPoliciesDataEntry. In Empty mode the tab header is shown but its page view stays
        /// hidden, so no form content appears when nothing is selected.
        /// </summary>
        private void SetTabVisibility(SipPolicyType? theType)
        {
            foreach (RadTab tab in this.spTabStrip.Tabs)
            {
                tab.Visible = false;
                tab.PageView.Visible = false;

                foreach (Control ctrl in tab.PageView.Controls)
                {
                    SipPoliciesDataEntry cms = ctrl as SipPoliciesDataEntry;
                    if (cms != null)
                    {
                        tab.Visible = true;

                        if (this.CurrentMode == ContentState.Empty)
                            break; //Do not need to switch views

                        tab.PageView.Visible = true;
                        break;
                    }
                }
            }

            // If the tab for the page now showing was hidden, the tab strip and the multipage are
            // both reset to index 0. This keeps them in step and stops a page whose tab is hidden
            // from staying on screen.
            if (!this.spTabStrip.Tabs[this.spMultiPage.SelectedIndex].Visible)
            {
                this.spMultiPage.SelectedIndex = 0;
                this.spTabStrip.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only the two trunk types are cast to SipTrunkPolicy. When the loaded policy's call type
        /// supports voice services, Apply gets an extra confirmation that is tied to the
        /// client-side expression passed as the third argument.
        /// </summary>
        private void ConfigureOptionalConfirmations(ISipPolicy sipPolicy)
        {
            if (sipPolicy.SipPolicyType == SipPolicyType.VelrarixSipTrunk || sipPolicy.SipPolicyType == SipPolicyType.SipTrunk)
            {
                var lan = sipPolicy as Velrarix.CMS.BusinessModel.SipPolicies.SipTrunkPolicy;

                if (lan.CallTypeSupportsVoiceServices)
                {
                    string message = Resources.iManager.ConfirmAreYouSureYouWantToContinue + 
                        this.GetLocalResourceObject("ConfirmClearingOfVoiceServiceOutboundCallType").ToString();

                    this.ApplyButton.AddOptionalGeneralConfirmation(message, Resources.iManager.ConfirmUpdateTitle, "!isVoiceServiceOutboundCallTypeEnabled()", false);
                }
            }
        }

        protected override void GridRowSelectionChanged()
        {
            // Delete works on any number of selected rows, while Apply and Copy need exactly one
            // row because they act on a single stored policy ID.
            this.DeleteButton.Enabled = (this.SelectedGridRowCount > 0);
            this.ApplyButton.Enabled = (this.SelectedGridRowCount == 1);
            this.CopyButton.Enabled = (this.SelectedGridRowCount == 1);
            // Client click script is cleared before each selection, so a confirmation added for an
            // earlier policy does not stay on Apply. ConfigureOptionalConfirmations below adds it
            // back when the new policy needs it.
            this.ApplyButton.OnClientClick = string.Empty;

            if (this.SelectedGridRowCount == 1)
            {
                // The ID and type must be stored before PopulateData, which loads by them. The
                // GeneralDEC delegates set in OnInit also read the stored ID.
                this.SipPolicyID = SipPoliciesContentHelper.GetRecordIdFromGridId(this.ContentGrid.FirstSelectedRecordID);
                this.SipPolicyType = SipPoliciesContentHelper.GetGridRowSipPolicyType(this.ContentGrid.SelectedRows[0]);
                
                ISipPolicy policy = this.GeneralDEC.PopulateData(CurrentMode, this.SipPolicyID, this.SipPolicyType);
                this.SetTabVisibility(this.GeneralDEC.PolicyType);
                // All navigation buttons are enabled first, and then the clustered helper adjusts
                // them for the policy type just given to the navigation bar.
                this.ContentNavBar.EnableAllButtons();
                this.spNavBar.SipPolicyType = this.SipPolicyType;
                (this.ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(this.ContentNavBar);

                ConfigureOptionalConfirmations(policy);
            }
            else
            {
                this.ContentNavBar.DisableAllButtons();
            }

            if (this.SelectedGridRowCount > 0)
            {
                // Added for any selection of one or more rows, with the row count passed along;
                // for example, three selected rows produce a confirmation for three SIP policies.
                this.DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_SipPolicy,SelectedGridRowCount);
            }
        }

        /// <summary>
        /// A new form is reset to the type in the type filter, or to no type when the filter is
        /// clear, so a new policy starts as the type the user is viewing.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            this.GeneralDEC.ResetData(CurrentMode, this.SipPolicyFilterType);
            this.SetTabVisibility(this.SipPolicyFilterType);
        }

        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();
            // Passing null goes through the same tab pass as a selection. Because the mode is now
            // Empty, tab headers stay visible and their pages stay hidden.
            this.SetTabVisibility(null);
        }

        protected void SipPoliciesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows bound from a DataRowView are decorated; header and footer items are
            // skipped. The "Type" column holds the policy type as a number, which picks both the
            // row icon and the type label text.
            if (e.Item is GridDataItem)
            {
                var dataRowView = e.Item.DataItem as System.Data.DataRowView;
                if (dataRowView != null)
                {
                    SipPolicyType policyType = (SipPolicyType)Convert.ToInt32(dataRowView["Type"]);

                    var icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, SipPoliciesContentHelper.GetSipPolicyGridIconByType(policyType));
                    }

                    Literal itemTypeLabel = e.Item.FindControl("itemTypeLabel") as Literal;
                    if (itemTypeLabel != null)
                    {                        
                        itemTypeLabel.Text = UIDescriptionAttribute.GetString(policyType);
                    }
                }
            }
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            // One RequestSettings serves every selected row. An audit entry is opened before each
            // delete and closed in the finally block with the outcome, so a failed delete still
            // leaves an audit record marked incomplete.
            using (var settings = new RequestSettings())
            {
                try
                {                    
                    foreach (CMSGridRowData row in this.ContentGrid.SelectedRows)
                    {
                        SipPolicyType gridSipPolicyType   = SipPoliciesContentHelper.GetGridRowSipPolicyType(row);
                        int           gridSipPolicyId = SipPoliciesContentHelper.GetGridRowId(row);
                        int auditResult = AuditLogHelper.AuditDeleteRecord(
                            SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(gridSipPolicyType),
                            gridSipPolicyId,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);

                        bool auditResultComplete = false;
                        try
                        {                    
                            try
                            {
                                // Trunk types go to the SIP trunk domain, which also takes the
                                // type. MediaRtpSip goes to its own domain, and SNMP rows are
                                // deleted through the SNMP device policy domain.
                                switch(gridSipPolicyType)
                                {
                                    case SipPolicyType.SipTrunk:
                                    case SipPolicyType.VelrarixSipTrunk:
                                        settings.GetSipTrunkPoliciesDomain().Delete(gridSipPolicyId, gridSipPolicyType);
                                        break;

                                    case SipPolicyType.MediaRtpSip:
                                        settings.GetSipPolicies_MediaRtpSipDomain().DeleteMediaRtpSipPolicy(gridSipPolicyId);
                                        break;
                                
                                    case SipPolicyType.SNMP:
                                        (settings.GetDevicePolicyDomainByType(DevicePolicyType.Snmp) as DevicePoliciesDomain).DeletePolicy(gridSipPolicyId, DevicePolicyType.Snmp);
                                        break;
                                }

                                auditResultComplete = true;
                            }
                            catch (RowDoesNotExistException)
                            {
                                // A row that no longer exists counts as deleted, and the loop goes
                                // on to the next selected row.
                                auditResultComplete = true;
                            }
                        }
                        finally
                        {
                            AuditLogHelper.UpdateAuditLog(
                                auditResult,
                                auditResultComplete,
                                AuditLog.iCMSManager);
                        }
                    }
                }
                catch (VelrarixException se)
                {
                    WebCommon.ShowAlertDialog(se.Message, true);
                }
            }
            this.ChangeMode(ContentState.Empty);
        }

        protected void CopyButton_Click(object sender, EventArgs e)
        {            
            var wasCopyActionSuccessful = false;
            // The source ID and type are read into locals before copying, so the audit in finally
            // names the source policy whatever selecting the new row does to the stored values.
            int policyId = this.SipPolicyID;
            var sipPolicyType = this.SipPolicyType;
            
            try
            {
                ISipPolicy result = this.GeneralDEC.CopySipPolicy(policyId);
                // If a type filter is active and the copy's type differs from it, the filter is
                // cleared so the new row is in the grid when SelectRow looks for it.
                if (!this.spTypeFilter.IsNoFilterItemSelected && this.SipPolicyFilterType != this.GeneralDEC.PolicyType)
                {
                    this.spTypeFilter.SetSelectedItemToNoFilterValueItem();
                }
                // Selecting the new copy by its grid ID moves the form onto the copy. The success
                // flag is set only after this selection works.
                this.ContentGrid.SelectRow(SipPoliciesContentHelper.GetGridIdForSipPoliciesPolicy(result));
                wasCopyActionSuccessful = true;
            }
            catch (RowDoesNotExistException e2)
            {
                WebCommon.ShowAlertDialog(e2.Message, true, "gridSDNE", true);
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
			finally
			{
                AuditLogHelper.AuditCopyRecord(
                    wasCopyActionSuccessful,
                    SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(sipPolicyType),
                    policyId,
                    WebCommon.GetAuditLogIPAddress(),
                    WebCommon.GetAuditLogAccount(),
                    AuditLog.iCMSManager);
			}
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing runs and nothing is audited when page validation fails.
            if (Page.IsValid)
            {
                bool wasUpdateActionSuccessful = false;
                try
                {
                    // The first selected row's version is passed along, so a record changed since
                    // it was loaded raises ConcurrencyException instead of being overwritten.
                    this.GeneralDEC.UpdateSipPolicy(this.SipPolicyID, this.ContentGrid.FirstSelectedRowVersion);
                    wasUpdateActionSuccessful = true;
                    // Reselecting the row reloads the form from the saved record.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException e2)
                {
                    WebCommon.ShowAlertDialog(e2);
                    // After a version clash the row is reselected, so the form shows the current
                    // stored data and the user can redo the edit.
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException e2)
                {
                    WebCommon.ShowAlertDialog(e2.Message, true, "gridSDNE", true);
                }
                catch (ArgumentException e2)
                {
                    WebCommon.ShowAlertDialog(e2.Message, true);
                }
                catch (VelrarixException se)
                {
                    WebCommon.ShowAlertDialog(se.Message, true);
                }
                finally
                {
                    // The amend audit is written in every case once validation has passed, with
                    // the flag telling success from failure.
                    AuditLogHelper.AuditAmendRecord(
                        wasUpdateActionSuccessful,
                        SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(this.SipPolicyType),
                        this.SipPolicyID,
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
                bool wasCreateActionSuccessful = false;
                try
                {
                    // GeneralDEC builds the new policy from the form. As with Copy, a type filter
                    // that does not match the new policy is cleared so the new row can be selected
                    // and shown.
                    ISipPolicy result = this.GeneralDEC.CreateSipPolicy();
                    if (!this.spTypeFilter.IsNoFilterItemSelected && this.SipPolicyFilterType != this.GeneralDEC.PolicyType)
                    {
                        this.spTypeFilter.SetSelectedItemToNoFilterValueItem();
                    }
                    this.ContentGrid.SelectRow(SipPoliciesContentHelper.GetGridIdForSipPoliciesPolicy(result));
                    wasCreateActionSuccessful = true;
                }                
                catch (ArgumentException e2)
                {
                    WebCommon.ShowAlertDialog(e2.Message, true);
                }
                catch (VelrarixException se)
                {
                    WebCommon.ShowAlertDialog(se.Message, true);
                }
                finally
                {
                    // The type audited here is the type chosen in the form. The ID is whatever
                    // SipPolicyID holds when the finally block runs.
                    AuditLogHelper.AuditCreateRecord(
                        wasCreateActionSuccessful,
                        SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(this.GeneralDEC.PolicyType),
                        this.SipPolicyID,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Empty);
        }

        protected override void OnInit(EventArgs e)
        {
            // These delegates read this control's state at the time GeneralDEC calls them rather
            // than copying it now, so later changes to the selected ID or mode reach the data
            // entry control.
            this.GeneralDEC.GetContentControlAccessControlListMethod   = new GetAccessControlListDelegate(this.DomainContentHelper.GetAccessList);
            this.GeneralDEC.GetSipPolicyIdMethod                       = delegate() { return this.SipPolicyID; };
            this.GeneralDEC.CurrentModeMethod                          = delegate() { return this.CurrentMode; };
            this.GeneralDEC.GetAjaxTargetsDelegateMethod               = delegate() { return new Control[] {this.spFormPanel}; };

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel. Every other mode shows the record buttons, whose
            // enabled state comes from GridRowSelectionChanged.
            if (this.CurrentMode == ContentState.Add)
            {
                this.ContentToolbar.SetVisibleComponents(this.OKButton, this.CancelButton);
            }
            else
            {
                this.ContentToolbar.SetVisibleComponents(this.NewButton, this.DeleteButton, this.ApplyButton, this.CopyButton);
            }
            base.OnPreRender(e);
        }
    }
}
