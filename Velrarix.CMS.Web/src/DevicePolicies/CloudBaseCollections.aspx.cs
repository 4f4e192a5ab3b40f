using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.DevicePolicies
{
	/// <summary>
	/// Page for working with CMS CloudBase Collections for policies
	/// </summary>
	public partial class CloudBaseCollections : ContentControlGrid
	{
		#region Properties

		public override string HelpUrl => Resources.Help.HelpUrlDevicePolicyCloudBaseCollections;

		public override NavigationBarControl ContentNavBar
		{
			get { return this.DPNavBar.NavigationBar; }
		}
		
		public override FilterBarControl ContentFilterBar
		{
			get { return this.CollectionsFilterBar; }
		}

		public override RadSplitter ContentSplitter
		{
			get { return this.CollectionsSplitter; }
		}

		public override string TitleBarText
		{
			get { return Resources.TitleBar.CloudBaseCollectionsText; }
		}

		public override ToolbarControl ContentToolbar
		{
			get { return this.CollectionsToolbar; }
		}

		public override RadPane ContentGridPane
		{
			get { return this.CollectionsGridPane; }
		}

		public override CMSGrid ContentGrid
		{
			get { return this.CollectionsGrid; }
		}

		/// <summary>
		/// Gets the ID of the policy this control is displaying data for
		/// </summary>
		/// <value>The ID of the policy.</value>
		private int PolicyID
		{
			get { return (this.DomainContentHelper as DevicePoliciesContentHelper).PolicyID; }
		}

		/// <summary>
		/// Gets the type of the device policy data being displayed
		/// </summary>
		/// <value>The type of the policy.</value>
		private DevicePolicyType PolicyType
		{
			get { return (this.DomainContentHelper as DevicePoliciesContentHelper).PolicyType; }
		}

        #endregion Properties

        #region Overrides

        protected override ContentHelper CreateHelper()
		{
			// need the helper for the site domain objects as well so that hyperlinks from this page can be used and ModeState works 
			return new ClusteredContentHelper(this, this.ViewState, new DevicePoliciesContentHelper(this, this.ViewState), false);
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// If all the selected rows have the same membership status, returns it, or returns -1
        /// if they aren't all the same
        /// </summary>
        /// <param name="theSelectedRows">a list of selected row data which gets the IsMember value
        /// from the Grid (eg. CMSGrid.SelectedRows)</param>
        /// <param name="theDefaultValue">Value to return if there are no IsMember values for any of the rows</param>
        /// <returns>-1 if the rows do not all have the same membership, otherwise the shared membership value</returns>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // When accessing the IsMember val from the GridRowData, may get returned as a byte instead of an int, hence the
            // need to create output and convert the value...
            object o = GetRowData(0, "IsMember");
            // The baseline comes from grid row 0 and falls back to the default when that row has
            // no IsMember value. Every selected row is compared against this baseline.
            int membership = theDefaultValue;

            if (o != null && !(o is DBNull))
            {
                // Convert.ToInt32 accepts IsMember whether it arrives boxed as a byte or as an
                // int. A direct (int) cast of a boxed byte would throw.
                membership = Convert.ToInt32(o);
            }

            // An empty selection skips the loop and returns the baseline unchanged.
            foreach (CMSGridRowData rowData in theSelectedRows)
            {
                o = rowData.GetValue("IsMember");
                // A row with a null or DBNull IsMember counts as the default value.
                int rowValue = theDefaultValue;   // set as dflt to start with...

                if (o != null && !(o is DBNull))
                {
                    rowValue = Convert.ToInt32(o);
                }

                // This returns on the first mismatch. For example, values 0,0,1 give -1, and 0,0,0
                // give 0.
                if (!rowValue.Equals(membership))
                    return -1;
            }

            return membership;
        }

        /// <summary>
        /// Gets the Collection column from Enterprise Sites table to reference based on the policy type
        /// </summary>
        private string GetCollectionColumnForPolicy(DevicePolicyType policyType)
        {
			// The returned name is substituted into the SQL text as placeholder {0}, so it must be
			// a bracketed column name. An unknown policy type throws instead of producing a
			// malformed query.
			switch (policyType)
			{
				case DevicePolicyType.CMSConnection:
					return "[CMSConnectionID]";

				case DevicePolicyType.MediaSbRTP:
					return "[MediaSbRTPID]";

				case DevicePolicyType.MediaSIPRTP:
					return "[MediaRTPSIPID]";

				case DevicePolicyType.DeviceRecording:
					return "[RecordingID]";

				case DevicePolicyType.CallLogging:
					return "[CallLoggingID]";

				case DevicePolicyType.VLAN:
					return "[PrimaryVLAN]";

				default:
					throw new BadLogicException("GetCollectionColumnForPolicy called for invalid DevicePolicyType");
			}
		}

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// This event handles items selection events in the Grid.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            if (this.SelectedGridRowCount > 0)
            {
                // With -1 as the default, a row with no membership value never counts as 0. Assign
                // is enabled only when every selected collection has membership 0, so mixed or
                // unknown membership disables it.
                int membership = GetMembership(this.ContentGrid.SelectedRows, -1);
                this.AssignButton.Enabled = (membership == 0);
            }
            else
            {
                this.AssignButton.Enabled = false;
            }
        }

		/// <summary>
		/// Handles the <see cref="CMSRadControls.CMSSqlDataSource.Selecting"/> event of the <see cref="CollectionsGrid_SqlDS"/> control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="SqlDataSourceSelectingEventArgs"/> instance containing the event data.</param>
		protected void CollectionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// This runs before the command executes. The command text still holds format
			// placeholders at this point: {0} for the collection column and {1} for the WHERE
			// clause.
			e.Command.Parameters["@policyId"].Value = this.PolicyID;
			// This limits rows to the sites the current user may access for this page. The
			// sub-clause is placed first inside the bracket and is followed directly by [SiteID]
			// IN, so it must end in a form that joins with that condition.
			string whereClause = string.Format(" WHERE ({0}[SiteID] IN ({1}))",
				CloudBaseContentControl.GetCloudBaseRecordsNotOnSiteSubClause(),
				CMSAccessControl.GetAllowedSiteIds(ContentUrl.DevicePolicyCloudBaseCollections));
			// String.Format fills the placeholders in the data source text. Any literal braces in
			// that SQL would have to be doubled or this call throws.
			e.Command.CommandText = String.Format(e.Command.CommandText, GetCollectionColumnForPolicy(PolicyType), whereClause);
		}
		
		/// <summary>
		/// This event handles DataBinding events for various objects during a Grid Edit operation.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void CollectionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			// Only data rows carry the icon and links; header, footer and other grid items are
			// skipped.
			if (e.Item is GridDataItem)
			{
				//first process the image, as this can be done without doing any data checks
				Image colIcon = (Image)e.Item.FindControl("icon");
				if (colIcon != null)
				{
					CMSGrid.ConfigureRowIconImage(colIcon, Resources.Grid.CloudBaseCollectionImgUrl);
				}

				DataRowView bound = e.Item.DataItem as DataRowView;
				if (bound != null)
				{
					CMSGridLink collectionLink = (CMSGridLink)e.Item.FindControl("collectionLink");
					// Each link is configured only when its key column has a value, so a DBNull
					// leaves the link unset instead of making Convert.ToInt32 throw.
					if (collectionLink != null && !(bound["ID"] is DBNull))
					{
						collectionLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(bound["ID"]));
					}

					CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
					if (siteLink != null && !(bound["SiteID"] is DBNull))
					{
						siteLink.ConfigureAsGotoSite(Convert.ToInt32(bound["SiteID"]));
					}

					CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
					if (regionLink != null && !(bound["RegionID"] is DBNull))
					{
						regionLink.ConfigureAsGotoRegion(Convert.ToInt32(bound["RegionID"]));
					}
				}
			}
		}

        /// <summary>
        /// For each selected row calls the methods to assign the policy to it.
        /// </summary>
        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // The IDs are read before the try block so the finally block can audit every selected
            // collection whatever the outcome.
            ReadOnlyCollection<int> selectedIDs = this.ContentGrid.GetSelectedIDs();
            bool isAssignSuccesful = false;

            try
            {
                using (var session = new RequestSettings())
                {
                    BusinessProcess.DevicePolicies.IDevicePolicyDomain domain = session.GetDevicePolicyDomainByType(this.PolicyType);
                    domain.AssignPolicyToCollections(PolicyID, PolicyType, selectedIDs);
                }

				// This is reached only when the assignment threw nothing, after the session has
				// been disposed.
				ChangeMode(ContentState.Empty);
				isAssignSuccesful = true;
			}
            catch (RowDoesNotExistException ex)
            {
				WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException rippexc)
            {
				// The assignment is treated as having taken effect here: only a warning is shown,
				// and the audit records success.
				isAssignSuccesful = true;
				WebCommon.ShowWarningDialog(
                    DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(rippexc), true, "gridDAR", false);
            }
            catch (PortOverrideAllocationOutOfPortsException piaopexc)
            {
                WebCommon.ShowAlertDialog(
                    DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnAssign(piaopexc), true, "gridSDNE", false);
            }
            catch (UniquePortOverrideException piopexc)
            {
                WebCommon.ShowAlertDialog(piopexc.Message, true);
            }
            catch (UserRecordingValidationException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // One audit entry is written per selected collection, on success and on failure.
                // Exceptions not caught above still propagate after auditing, and they are logged
                // with isAssignSuccesful still false.
                foreach (int collectionId in selectedIDs)
                {
                    AuditLogHelper.AuditPolicyAssignment(AuditLog.PolicyAssigned, isAssignSuccesful,
                        DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(this.PolicyType), this.PolicyID,
                        CMSRecordType.CloudBaseCollection, collectionId, WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        #endregion Event Handlers
    }
}
