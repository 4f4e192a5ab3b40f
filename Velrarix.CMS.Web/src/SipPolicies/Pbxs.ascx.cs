/*
 * Shows a grid of PBXs for the SIP policy held in SipPoliciesContentHelper and lets the user
 * assign that policy to the selected PBXs. The data source query receives the policy id and type,
 * and each bound row gets an icon plus links to its PBX and call region. GridRowSelectionChanged
 * enables the assign button only when every selected row reports IsMember 0. AssignButton_Click
 * picks the business call from the policy type, resets the view on success and writes one audit
 * entry per selected PBX whether or not the assignment worked.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.SipPolicies
{
    public class Pbxs : ContentControlGrid
    {
        protected RadSplitter PbxsSplitter;
        protected RadPane PbxsGridPane;
        protected SipPoliciesNavigationBar spNavBar;
        protected ToolbarControl PbxsToolbar;
        protected ToolbarButton AssignButton;
        protected FilterBarControl PbxsFilterBar;
        protected MembershipFilter membershipFilter;
        protected CMSGrid PbxsGrid;
        protected CMSSqlDataSource PbxsGrid_SqlDS;

        public override string HelpUrl
        {
            get 
            { 
                return Resources.Help.HelpUrlSipPolicyRtpMediaPBXs; 
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return this.spNavBar.NavigationBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return this.PbxsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return this.PbxsSplitter; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.PBXsText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return this.PbxsToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return this.PbxsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return PbxsGrid; }
        }

        /// <summary>
        /// Both policy properties cast DomainContentHelper with "as", so they rely on it being a
        /// SipPoliciesContentHelper. Any other helper gives null and the access throws.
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

        protected override ContentHelper CreateHelper()
        {
            // The policy helper is wrapped in a ClusteredContentHelper, and both use this
            // control's view state.
            return new ClusteredContentHelper(this, this.ViewState, new SipPoliciesContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Works out membership of a group of selected rows.
        /// [0,1] if not all view states equal then [-1], else, return viewstate
        /// </summary>
        /// <returns></returns>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // Seeds the comparison from GetRowData(0, "IsMember"). A null or DBNull IsMember
            // counts as theDefaultValue. With default -1: rows 0 and 0 give 0, rows 0 and 1 give
            // -1, and rows 0 and null give -1 because null becomes -1. An empty list returns the
            // seed.
            object theObj = this.GetRowData(0, "IsMember");
            int membership = theDefaultValue;
            if (theObj != null && theObj is DBNull == false)
            {
                membership = Convert.ToInt32(theObj);
            }

            foreach (CMSGridRowData rowData in theSelectedRows)
            {
                theObj = rowData.GetValue("IsMember");
                int memberValue = theDefaultValue;
                if (theObj != null && theObj is DBNull == false)
                {
                    memberValue = Convert.ToInt32(theObj);
                }

                if (memberValue.Equals(membership) == false)
                {
                    return -1;
                }
            }
            return membership;
        }

        #region ContentControl

        protected override void GridRowSelectionChanged()
        {
            if (this.SelectedGridRowCount > 0)
            {

                int membership = this.GetMembership(this.ContentGrid.SelectedRows, -1);
                // Assignment is allowed only when all selected rows share IsMember 0. Mixed rows
                // give -1 and leave the button disabled.
                AssignButton.Enabled = (membership == 0);
            }
            else
            {
                AssignButton.Enabled = false;
            }
        }

        #endregion

        #region Events

        #region Load Events

        protected void PbxsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The query is filtered by the current policy id and by the policy type as an integer.
            e.Command.Parameters["@policyId"].Value = this.SipPolicyID;
            e.Command.Parameters["@policyType"].Value = (int)this.SipPolicyType;
        }

        protected void PbxsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            DataRowView drv = e.Item.DataItem as DataRowView;

            if (drv == null)
            {
                return;
            }

            System.Web.UI.WebControls.Image icon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");

            if (icon != null)
            {
                // Every PBX row gets the same icon.
                Velrarix.CMS.Web.Controls.CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.PBXICSImgUrl);
            }

            CMSGridLink pbxLink = (CMSGridLink)e.Item.FindControl("pbxLink");

            // Links are set up only when the row carries a non-null id. Otherwise they are left
            // unconfigured.
            if (pbxLink != null && drv["ID"] is DBNull == false)
            {
                pbxLink.ConfigureAsGotoPBX(Convert.ToInt32(drv["ID"]));
            }

            CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("callRegionLink");

            if (regionLink != null && drv["CallRegionID"] is DBNull == false)
            {
                regionLink.ConfigureAsGotoRegion(Convert.ToInt32(drv["CallRegionID"]));
            }
        }

        #endregion

        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // The selected ids are captured before the try block so the finally block can audit
            // them even if the assignment throws.
            var pbxIds = this.ContentGrid.GetSelectedIDs();

            bool success = false;

            try
            {
                using (Velrarix.CMS.BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
                {
                    // Only MediaRtpSip and SNMP policies lead to an assignment call. SNMP goes
                    // through the ICS domain cast to VelrarixPbx.
                    if (this.SipPolicyType == SipPolicyType.MediaRtpSip)
                    {
                        settings.GetSipPolicies_MediaRtpSipDomain().AssignPolicyToPbxs(this.SipPolicyID, pbxIds);
                    }
                    else if (this.SipPolicyType == SipPolicyType.SNMP)
                    {
                        ((BusinessProcess.Pbxs.VelrarixPbx)settings.GetDomain(PBXType.ICS)).AssignPolicyToPbxs(this.SipPolicyID, this.SipPolicyType, pbxIds);
                    }
                }

                // Reached only if no exception was thrown, so success is set after the mode
                // change.
                this.ChangeMode(ContentControl.ContentState.Empty);
                success = true;
            }
            catch (VelrarixException ex)
            {
                // Only VelrarixException is caught and shown. Any other exception propagates after
                // the finally block has audited with success false.
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // One audit entry per selected PBX, all sharing the success flag. For example,
                // assigning to 3 PBXs writes 3 entries.
                foreach (int pbxId in pbxIds)
                {
                    var cmsRecordType = SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(SipPolicyType);
                    AuditLogHelper.AuditPolicyAssignment(AuditLog.PolicyAssigned, success, 
                        cmsRecordType, SipPolicyID, CMSRecordType.PBX, pbxId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        #endregion

    }
}
