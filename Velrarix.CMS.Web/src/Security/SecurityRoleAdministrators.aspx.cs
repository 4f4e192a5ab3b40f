/*
 * Page listing every administrator with a flag showing whether each belongs to the role held in
 * the helper's view state, and letting the user add or remove the selected ones. Grid selection
 * decides which toolbar button is enabled. The button handlers pass the selection to the role
 * service, split by current membership, and reset the content state on success. They write one
 * audit entry per selected administrator whether or not the call succeeded. The grid query is
 * built at select time from the administrator record type's table metadata and bound to the
 * current role ID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Security
{
	public class SecurityRoleAdministrators : ContentControlGrid
	{
		#region Page controls
		protected Telerik.Web.UI.RadSplitter SecurityRoleAdminsSplitter;
		protected Telerik.Web.UI.RadPane SecurityRoleAdminsGridPane;
		protected SecurityRolesNavigationBar SecurityRolesNavBar;
		protected ToolbarControl SecurityRoleAdminsToolbar;
		protected ToolbarButton AddButton;
		protected ToolbarButton RemoveButton;
		protected FilterBarControl SecurityRolesFilterBar;
		protected MembershipFilter membershipFilter;
		protected CMSGrid SecurityRoleAdminsGrid;
		protected CMSSqlDataSource SecurityRoleAdminsGrid_SqlDS;
		#endregion

		#region Resource ref
		public override string HelpUrl { get { return Resources.Help.HelpUrlSecurityRoleAdministrators; } }
		public override string TitleBarText { get { return Resources.TitleBar.AdministratorsText; } }
		#endregion

		#region Page container accessor
		public override NavigationBarControl ContentNavBar { get { return SecurityRolesNavBar.NavigationBar; } }
		public override FilterBarControl ContentFilterBar { get { return SecurityRolesFilterBar; } }
		public override ToolbarControl ContentToolbar { get { return SecurityRoleAdminsToolbar; } }
		public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return SecurityRoleAdminsSplitter; } }
		public override Telerik.Web.UI.RadPane ContentGridPane { get { return SecurityRoleAdminsGridPane; } }
		public override CMSGrid ContentGrid { get { return SecurityRoleAdminsGrid; } }
		#endregion

		#region Role details accessors
		/// <summary>
		/// Both accessors cast DomainContentHelper to SecurityRolesContentHelper; with a helper of
		/// another type the as-cast gives null and the access throws. The values are the ones the
		/// role helper keeps in view state.
		/// </summary>
		string RoleId { get { return (DomainContentHelper as SecurityRolesContentHelper).RoleId; } }
		Velrarix.CMS.Common.CMSRecordType RoleType { get { return (DomainContentHelper as SecurityRolesContentHelper).RoleType; } }
		#endregion

		#region ContentHelper handling
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, base.ViewState, new SecurityRolesContentHelper(this, base.ViewState), false);
		}
		#endregion

		#region GetSelectedAdministrators
		/// <summary>
		/// Groups the selected grid rows by their IsInRole column: key true holds administrators
		/// already in the role and key false those not in it. Both keys are always present,
		/// possibly with empty collections, so callers can index either without checking. Each
		/// row's RecordID must parse as a Guid, or the constructor throws.
		/// </summary>
		Dictionary<bool, ReadOnlyCollection<AdministratorIdentity>> GetSelectedAdministrators()
		{
			//split administrators into 2 collections - those which are in the role and
			//those that aren't
			var administratorsInRole = new List<AdministratorIdentity>();
			var administratorsNotInRole = new List<AdministratorIdentity>();

			foreach (CMSGridRowData row in ContentGrid.SelectedRows)
			{
				var administrator = new AdministratorIdentity(new Guid(row.RecordID), row.RecordName);

				// Convert.ToBoolean turns a null value into false, so such a row counts as not in
				// the role.
				if (Convert.ToBoolean(row.GetValue("IsInRole")))
					administratorsInRole.Add(administrator);
				else
					administratorsNotInRole.Add(administrator);
			}

			//set up dictionary for return
			return new Dictionary<bool, ReadOnlyCollection<AdministratorIdentity>>(ContentGrid.SelectedRows.Count)
				{
					{true, new ReadOnlyCollection<AdministratorIdentity>(administratorsInRole)},
					{false, new ReadOnlyCollection<AdministratorIdentity>(administratorsNotInRole)}
				};
		}
		#endregion

		#region AddSelectedAdministratorsToRole
		void AddSelectedAdministratorsToRole()
		{
			var roleId = new Guid(RoleId);
			// The role name is looked up before the call so the RoleIdentity carries it together
			// with the ID and type.
			var roleName = SqlHelper.GetRecordName(RoleType, RoleId);

			IDictionary<bool, ReadOnlyCollection<AdministratorIdentity>> administrators = GetSelectedAdministrators();

			bool success = false;

			try
			{
				// Non-members (key false) are passed as the first collection and current members
				// (key true) as the second.
				CMSRoles.AddAdministratorsToRole(new RoleIdentity(roleId, roleName, RoleType), administrators[false],
				                                 administrators[true]);

				//all went well so
				ChangeMode(ContentState.Empty);

				// success becomes true only after ChangeMode returns, so an exception from either
				// call leaves it false for the audit below.
				success = true;
			}
			catch (ConcurrencyException cex)
			{
				// Concurrency and missing-row failures are shown to the user and not rethrown; any
				// other exception propagates but still passes through the finally block.
				WebCommon.ShowAlertDialog(cex);
			}
			catch (RowDoesNotExistException RDEXep)
			{
				WebCommon.ShowAlertDialog(RDEXep.Message, true, "gridSDNE", true);
			}
			finally
			{
				// Audits every selected administrator, members and non-members alike, as
				// MembershipAdded with the shared success flag. This also runs while an unhandled
				// exception is leaving the method.
				var administratorsChanged = new List<AdministratorIdentity>(administrators[false]);
				administratorsChanged.AddRange(administrators[true]);

				foreach (var administrator in administratorsChanged)
				{
					AuditLogHelper.AuditRoleMembershipChange(AuditLog.MembershipAdded,
															 success,
															 CMSAdministrators.DataAccess.GetRecordType(),
															 administrator.UserId,
															 RoleType,
															 roleId,
															 WebCommon.GetAuditLogIPAddress(),
															 WebCommon.GetAuditLogAccount(),
															 AuditLog.iCMSManager);
				}
			}
		}
		#endregion

		#region RemoveSelectedAdministratorsFromRole
		void RemoveSelectedAdministratorsFromRole()
		{
			var roleId = new Guid(RoleId);
			var roleName = SqlHelper.GetRecordName(RoleType, RoleId);

			IDictionary<bool, ReadOnlyCollection<AdministratorIdentity>> administrators = GetSelectedAdministrators();

			bool success = false;

			try
			{
				CMSRoles.RemoveAdministratorsFromRole(new RoleIdentity(roleId, roleName, RoleType), administrators[true],
				                                      administrators[false]);

				//all went well so
				ChangeMode(ContentState.Empty);

				success = true;
			}
			catch (ConcurrencyException cex)
			{
				WebCommon.ShowAlertDialog(cex);
			}
			catch (RowDoesNotExistException RDEXep)
			{
				WebCommon.ShowAlertDialog(RDEXep.Message, true, "gridSDNE", true);
			}
			catch (NoSecurityAdministratorException nsaex)
			{
                // Only the remove path handles this exception type; its message is shown in an
                // alert dialog.
                WebCommon.ShowAlertDialog(nsaex.Message, true);
			}
			finally
			{
				// Every selected administrator is logged as MembershipRemoved, members first and
				// then non-members, including those that were never in the role.
				var administratorsChanged = new List<AdministratorIdentity>(administrators[true]);
				administratorsChanged.AddRange(administrators[false]);

				foreach (var administrator in administratorsChanged)
				{
					AuditLogHelper.AuditRoleMembershipChange(AuditLog.MembershipRemoved,
															 success,
															 CMSAdministrators.DataAccess.GetRecordType(),
															 administrator.UserId,
															 RoleType,
															 roleId,
															 WebCommon.GetAuditLogIPAddress(),
															 WebCommon.GetAuditLogAccount(),
                                                             AuditLog.iCMSManager);
				}
			}
		}
		#endregion

		#region GridRowSelectionChanged
		/// <summary>
		/// Example: selecting one member and one non-member enables both buttons. Selecting nothing
		/// disables both, because both dictionary keys always exist with empty collections.
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			//which add/remove buttons are enabled is determined by the what is selected
			var administrators = GetSelectedAdministrators();

			AddButton.Enabled = administrators[false].Count > 0;
			RemoveButton.Enabled = administrators[true].Count > 0;
		}
		#endregion

		#region Data binding code
		protected void SecurityRoleAdminsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			StringBuilder query = new StringBuilder();
			query.AppendFormat("SELECT {0} as [ID], {1} as [Name], ", 
                SQLTableAttribute.GetIDColumn(CMSAdministrators.DataAccess.GetRecordType()), 
                SQLTableAttribute.GetNameColumn(CMSAdministrators.DataAccess.GetRecordType()));
			
            // The subquery correlates on u.[UserId], so the administrator table must have a UserId
            // column whatever its ID column is called.
            query.AppendFormat("CONVERT(BIT, CASE(SELECT count(*) FROM {0} WHERE [UserId] = u.[UserId] AND [RoleId] = {1}) WHEN 0 THEN 0 ELSE 1 END) AS [IsInRole] ",
                CMSAdministrators.DataAccess.GetRoleMembershipSQLTable(), "@roleId");
			
            query.AppendFormat("FROM {0} u ORDER BY u.{1}", 
                SQLTableAttribute.GetSQLTable(CMSAdministrators.DataAccess.GetRecordType()), 
                SQLTableAttribute.GetNameColumn(CMSAdministrators.DataAccess.GetRecordType()));
			
            e.Command.CommandText = query.ToString();
			// The @roleId parameter must already exist in the data source's parameter collection;
			// the indexer only sets its value.
			e.Command.Parameters["@roleId"].Value = RoleId;
		}
		
        protected void SecurityRoleAdminsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			// Make sure EVERYTHING that uses this grid handles row data binding with this logic
			if (e.Item is Telerik.Web.UI.GridDataItem)
			{
				// Rows without an "icon" control are left unchanged.
				var iconImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
				if(iconImage != null)
					CMSGrid.ConfigureRowIconImage(iconImage, Resources.Grid.AdministratorImgUrl);
			}
		}
		#endregion

		#region Main button handlers
		protected void AddButton_Click(object sender, EventArgs e)
		{
		    // Adding or removing runs only when page validation passes.
		    if (this.Page.IsValid)
		    {
		        AddSelectedAdministratorsToRole();
		    }
		}
	
        protected void RemoveButton_Click(object sender, EventArgs e)
		{
            if (this.Page.IsValid)
		    {
		        RemoveSelectedAdministratorsFromRole();
		    }
		}
		#endregion
	}
}
