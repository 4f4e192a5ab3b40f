/*
 * Lists the domains that can be members of the current domain and lets the user add or remove the
 * selected ones. The current domain's ID is read from the view state held by a
 * DomainsContentHelper built in CreateHelper, and the grid's SQL data source uses it as a query
 * parameter. When the grid selection changes, GetMembership reduces the rows' IsMember values to
 * member, non-member or mixed, and that result decides which of the two toolbar buttons is
 * enabled. Each button handler calls the Domain business process in one RequestSettings scope. It
 * then writes one audit entry per selected ID, whether the call succeeded or not.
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
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

    public partial class DomainMemberships : ContentControlGrid
    {
        public override string HelpUrl { get { return Resources.Help.HelpUrlDomainDomainMemberships; } }
        public override NavigationBarControl ContentNavBar { get { return DomainsNavBar.NavigationBar; } }
        public override RadSplitter ContentSplitter { get { return DomainMembershipsSplitter; } }
        public override String TitleBarText { get { return Resources.TitleBar.DomainDomainMembershipsText; } }
        public override ToolbarControl ContentToolbar { get { return DomainMembershipsToolbar; } }
        public override FilterBarControl ContentFilterBar { get { return MembershipsFilterBar; } }
        public override RadPane ContentGridPane { get { return DomainMembershipsGridPane; } }
        public override CMSGrid ContentGrid { get { return DomainMembershipsGrid; } }
        /// <summary>
        /// Reads the ID from the DomainsContentHelper that CreateHelper wraps; the getter returns
        /// -1 when no ID is held in view state. If DomainContentHelper is some other type, the cast
        /// yields null and the access throws.
        /// </summary>
        private int DomainID
        {
            get { return (DomainContentHelper as DomainsContentHelper).DomainID; }
        }

        protected override ContentHelper CreateHelper()
        {
            // Wraps a DomainsContentHelper, which shares this control's ViewState, in a
            // ClusteredContentHelper; the last argument is false here, while the Domains page
            // passes true.
            return new ClusteredContentHelper(
                this,
                ViewState,
                new DomainsContentHelper(this, ViewState),
                false);
        }

        /// <summary>
        /// Returns the membership status of the collection of selected rows
        /// </summary>
        /// <param name="theSelectedRows">selection collection</param>
        /// <param name="theDefaultValue">Value if unable to find a value from the selected rows</param>
        /// <returns>Returns 0 (non-member), 1 (member), -1 (mixed member/non-member)</returns>
        protected Int32 GetMembership(List<CMSGridRowData> theSelectedRows, Int32 theDefaultValue)
        {
            Int32 result;
            // The starting value comes from GetRowData(0, "IsMember"), not from theSelectedRows;
            // every entry of theSelectedRows, the first included, is then compared against it.
            Object val = GetRowData(0, "IsMember");

            // Initialise result with value form the first row or the default
            result = theDefaultValue;
            if (val != null && !(val is System.DBNull))
            {
                result = Convert.ToInt32(val);
            }

            // Compare the result against any remaining rows
            foreach (CMSGridRowData gridRow in theSelectedRows)
            {
                val = gridRow.GetValue("IsMember");

                Int32 tmpVal = theDefaultValue;
                if (val != null && !(val is System.DBNull))
                {
                    tmpVal = Convert.ToInt32(val);
                }

                // Example: IsMember values 1, 1, 0 give a starting result of 1, the third row
                // differs, and -1 is returned; all 1s return 1. A null or DBNull value counts as
                // theDefaultValue.
                if (!tmpVal.Equals(result))
                {
                    return -1;
                }
            }
            return result;
        }

        protected override void GridRowSelectionChanged()
        {
            // Update the state of buttons and display context sensitive confirmation messages

            if (SelectedGridRowCount > 0)
            {
                // The default of -1 means that any row with no IsMember value makes the result -1.
                // Mixed or unknown selections therefore leave both buttons disabled. Only an
                // all-non-member selection enables Add, and only an all-member selection enables
                // Remove.
                int memberVal = GetMembership(ContentGrid.SelectedRows, -1);
                AddMembershipButton.Enabled = (memberVal == 0);
                RemoveMembershipButton.Enabled = (memberVal == 1);
            }
            else
            {
                AddMembershipButton.Enabled = false;
                RemoveMembershipButton.Enabled = false;
            }

            if (RemoveMembershipButton.Enabled)
            {
                // The confirmation is attached only while Remove is enabled, and the local
                // resource text is formatted with the number of selected rows.
                RemoveMembershipButton.AddGeneralConfirmation(String.Format(GetLocalResourceObject("ConfRemoveDomainMsg").ToString(), SelectedGridRowCount), Resources.iManager.ConfirmUpdateTitle, true);
            }
        }

        protected void DomainMembershipsGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The query is always filtered by the current domain, so with no domain held it runs
            // with -1.
            e.Command.Parameters["@DomainId"].Value = DomainID;
        }

        protected void DomainMembershipsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                System.Data.DataRowView row = e.Item.DataItem as System.Data.DataRowView;

                if (row != null)
                {
                    // Int32.Parse throws if the ID column's text is not an integer; the parsed ID
                    // makes the row's link go to that domain.
                    int iD = Int32.Parse(row["ID"].ToString());

                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.DomainImgUrl);
                    }

                    CMSGridLink domainLink = (CMSGridLink)e.Item.FindControl("domainLink");
                    if (domainLink != null)
                    {
                        domainLink.ConfigureAsGotoDomain(iD);
                    }
                }
            }
        }

        protected void AddMembershipButton_Click(Object sender, EventArgs e)
        {
            ReadOnlyCollection<int> selectedRowIDs = ContentGrid.GetSelectedIDs();
            bool actionSuccess = false;
             
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Domain domainProcess = settings.GetDomainDomain();

                    domainProcess.AddDomainDomainMembers(
                        DomainID,
                        selectedRowIDs);
                }

                // Reached only when the business call returns normally, so actionSuccess stays
                // false if it throws.
                ChangeMode(ContentState.Empty);
                actionSuccess = true;
            }
            catch (RowDoesNotExistException ex)
            {
                // A RowDoesNotExistException is reported in an alert and not rethrown. Any other
                // exception still reaches the finally block and then propagates.
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Audit logging
                foreach (int ID in selectedRowIDs)
                {
                    // One audit entry per selected domain, recorded as a membership of DomainID
                    // and marked failed when the add did not complete.
                    AuditLogHelper.AuditMembershipChange(
                        AuditLog.MembershipAdded,
                        actionSuccess,
                        CMSRecordType.Domain,
                        ID,
                        CMSRecordType.Domain,
                        DomainID,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }
        
        protected void RemoveMembershipButton_Click(Object sender, EventArgs e)
        {
            ReadOnlyCollection<int> selectedRowIDs = ContentGrid.GetSelectedIDs();
            bool actionSuccess = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Domain domainProcess = settings.GetDomainDomain();

                    domainProcess.RemoveDomainDomainMembers(
                        DomainID,
                        selectedRowIDs);
                }

                // Clears the content state only after a successful removal, as in
                // AddMembershipButton_Click.
                ChangeMode(ContentState.Empty);
                actionSuccess = true;
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {

                // Audit logging
                foreach (int ID in selectedRowIDs)
                {
                    // Mirrors the add handler's audit loop with MembershipRemoved, so every
                    // selected ID gets an entry even when the removal failed.
                    AuditLogHelper.AuditMembershipChange(
                        AuditLog.MembershipRemoved,
                        actionSuccess,
                        CMSRecordType.Domain,
                        ID,
                        CMSRecordType.Domain,
                        DomainID,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }
        
    }
}
