/*
 * Shows a grid of SIP trunks for the SIP trunk policy held in SipPoliciesContentHelper and lets
 * the user assign that policy to the selected trunks. The data source passes the policy id, its
 * type and two fixed policy-type values to the query. Bound rows get an icon chosen by destination
 * PBX type and links to their source and destination PBXs. When the selection is assignable, the
 * policy is loaded so that a confirmation can be added for call types without voice services.
 * AssignButton_Click assigns through the trunk policy domain and audits each trunk in a finally
 * block, and PreRender shows the outbound PBX filter only for VelrarixSipTrunk policies.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Business;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.SIP;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.SipPolicies
{
    public class SipTrunks : ContentControlGrid
    {
        protected RadSplitter SipTrunksSplitter;
        protected RadPane SipTrunksGridPane;
        protected SipPoliciesNavigationBar spNavBar;
        protected ToolbarControl SipTrunksToolbar;
        protected ToolbarButton AssignButton;
        protected FilterBarControl SipTrunksFilterBar;
        protected MembershipFilter membershipFilter;
        protected PbxFilter pbxFilter;
        protected OutboundPbxFilter outboundPbxFilter;
        protected CMSGrid SipTrunksGrid;
        protected CMSSqlDataSource SipTrunksGrid_SqlDS;

        public override string HelpUrl
        {
            get 
            { 
                return Resources.Help.HelpUrlSipTrunkPolicySipTrunks; 
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return this.spNavBar.NavigationBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return this.SipTrunksFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return this.SipTrunksSplitter; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.SipTrunksText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return this.SipTrunksToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return this.SipTrunksGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return this.SipTrunksGrid; }
        }

        /// <summary>
        /// Like SipPolicyType below, this casts DomainContentHelper with "as" and throws if it is
        /// not a SipPoliciesContentHelper.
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
            return new ClusteredContentHelper(this, this.ViewState, new SipPoliciesContentHelper(this, this.ViewState), false);
        }
        /// <summary>
        /// Works out membership of a group of selected rows.
        /// [0,1] if not all view states equal then [-1], else, return viewstate
        /// </summary>
        /// <returns></returns>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // IsMember is compared across the selected rows, seeded from GetRowData(0, ...). Null
            // or DBNull counts as theDefaultValue, and any mismatch returns -1. For example, rows
            // 0 and 1 return -1, while rows 0 and 0 return 0.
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

        private void AddAssignConfirmation(SipTrunkPolicy sipTrunkPolicy)
        {
            // A confirmation is added only when the policy's call type does not support voice
            // services. The message is the shared "are you sure" text followed by this control's
            // local resource text.
            if (!sipTrunkPolicy.CallTypeSupportsVoiceServices)
            {
                string strMessageDisplayed = Resources.iManager.ConfirmAreYouSureYouWantToContinue +
                        GetLocalResourceObject("ConfirmAssignSipTrunkPolicyMessage").ToString();
                AssignButton.AddGeneralConfirmation(strMessageDisplayed, Resources.iManager.ConfirmUpdateTitle, false);
            }
        }


        /// <summary>
        /// FUNCTION FOR GRID ROW SELECTION: Determining the status of buttons --
        /// dependent of content of selected rows.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Cleared on every selection change, before the enabled check, so client-side click
            // script from an earlier selection is dropped.
            AssignButton.OnClientClick = string.Empty;
            if (this.SelectedGridRowCount > 0)
            {
                bool isEnabled =
                    (this.GetMembership(this.ContentGrid.SelectedRows, -1) == 0);
                AssignButton.Enabled = isEnabled;
                if (isEnabled)
                {
                    // The policy is loaded on each selection change that enables the button, to
                    // decide whether a confirmation is needed.
                    using (Velrarix.CMS.BusinessProcess.Settings s = new Velrarix.CMS.BusinessProcess.Settings())
                    {
                        SipTrunkPolicy sipTrunkPolicy = s.GetSipTrunkPoliciesDomain().Load(this.SipPolicyID);

                        AddAssignConfirmation(sipTrunkPolicy);
                    }
                }
            }
            else
            {
                AssignButton.Enabled = false;
            }
        }
        #region Events

        #region Load Events


        protected void SipTrunksGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The policy type is passed as the enum value, together with the Velrarix and Other
            // values, for use by the query.
            e.Command.Parameters["@sipTrunkPolicyType"].Value = this.SipPolicyType;
            e.Command.Parameters["@sipVelrarixTypeValue"].Value = SipPolicyType.VelrarixSipTrunk;
            e.Command.Parameters["@sipOtherTypeValue"].Value = SipPolicyType.SipTrunk;
            // Filters the grid to the current policy id.
            e.Command.Parameters["@policyId"].Value = this.SipPolicyID;
        }

        protected void SipTrunksGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            DataRowView drv = e.Item.DataItem as DataRowView;

            if (drv == null)
            {
                return;
            }

            // Converted without a DBNull check, so every bound row must have a DestinationType. It
            // chooses the row icon through PBXsContentHelper.
            PBXType destinationType = (PBXType)Convert.ToInt32(drv["DestinationType"]);
            System.Web.UI.WebControls.Image icon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");

            if (icon != null)
            {
                Velrarix.CMS.Web.Controls.CMSGrid.ConfigureRowIconImage(icon, PBXsContentHelper.GetSipTrunkGridIconByDestinationType(destinationType));
            }

            //configure pbx source link
            Velrarix.CMS.Web.Controls.CMSGridLink pbxSourceLink =
                (Velrarix.CMS.Web.Controls.CMSGridLink)e.Item.FindControl("pbxSourceLink");

            // The source PBX link is set up only when SourcePbxId is present.
            if (pbxSourceLink != null && drv["SourcePbxId"] is DBNull == false)
            {
                pbxSourceLink.ConfigureAsGotoPBX(Convert.ToInt32(drv["SourcePbxId"]));
            }

            //configure pbx destination link
            Velrarix.CMS.Web.Controls.CMSGridLink pbxLink =
                (Velrarix.CMS.Web.Controls.CMSGridLink)e.Item.FindControl("pbxLink");

            // The destination PBX link is set up only when DestinationPbxId is present.
            if (pbxLink != null && drv["DestinationPbxId"] is DBNull == false)
            {
                pbxLink.ConfigureAsGotoPBX(Convert.ToInt32(drv["DestinationPbxId"]));
            }
        }

        #endregion

        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // Captured before the try block so the finally block can audit every selected trunk.
            var sipTrunkIds = this.ContentGrid.GetSelectedIDs();

            bool success = false;

            try
            {
                using (Velrarix.CMS.BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
                {
                    // The domain receives the policy type as well as the id, so one call covers
                    // each trunk policy type.
                    settings.GetSipTrunkPoliciesDomain().AssignPolicyToSipTrunks(this.SipPolicyType, this.SipPolicyID, sipTrunkIds);
                }

                // Runs only when the assignment did not throw. Success is recorded after it.
                this.ChangeMode(ContentControl.ContentState.Empty);
                success = true;
            }
            catch (VelrarixException ex)
            {
                // Only VelrarixException is caught and shown to the user. Other exceptions still
                // pass through the finally block's auditing with success false.
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // One audit record per selected trunk, sharing the success flag and the record
                // type converted from the policy type.
                foreach (int sipTrunkId in sipTrunkIds)
                {
                    var cmsRecordType = SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(SipPolicyType);
                    AuditLogHelper.AuditPolicyAssignment(AuditLog.PolicyAssigned, success, 
                        cmsRecordType, SipPolicyID, CMSRecordType.SipTrunk, sipTrunkId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
        /// <summary>
        /// Set at PreRender, after postback events have run, so visibility follows the final policy
        /// type. The outbound PBX filter appears only for VelrarixSipTrunk policies.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            //only show outbound pbx filter for signalling policies
            outboundPbxFilter.Visible = (this.SipPolicyType == SipPolicyType.VelrarixSipTrunk);
        }
        #endregion
    }
}
