/*
 * Page listing security roles of both site and system types, with navigation to a role's sub-pages
 * enabled only while exactly one role is selected. Selecting a row stores its ID and type in the
 * role helper's view state, and the navigation bar buttons are then configured from the helper.
 * The grid query receives the two record type values as parameters. Each row's icon and type label
 * come from its RoleType column.
 */
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;

namespace Velrarix.CMS.Web.Security
{
	public class SecurityRoles : ContentControlGrid
	{
		#region Page controls
		protected Telerik.Web.UI.RadSplitter SecurityRolesSplitter;
		protected Telerik.Web.UI.RadPane SecurityRolesGridPane;
		protected SecurityRolesNavigationBar SecurityRolesNavBar;
		protected FilterBarControl SecurityRolesFilterBar;
		protected RoleTypeFilter roleTypeFilter;
		protected CMSGrid SecurityRolesGrid;
		protected CMSSqlDataSource SecurityRolesGrid_SqlDS;
		#endregion

		#region Resource refs
		public override string HelpUrl { get { return Resources.Help.HelpUrlSecurityRoles; } }
		#endregion


		#region Page container accessor
		public override string TitleBarText { get { return Resources.TitleBar.SecurityRolesText; } }
		public override NavigationBarControl ContentNavBar { get { return SecurityRolesNavBar.NavigationBar; } }
		public override ToolbarControl ContentToolbar { get { return null; } }
		public override FilterBarControl ContentFilterBar { get { return SecurityRolesFilterBar; } }
		public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return SecurityRolesSplitter; } }
		public override Telerik.Web.UI.RadPane ContentGridPane { get { return SecurityRolesGridPane; } }
		public override CMSGrid ContentGrid { get { return SecurityRolesGrid; } }
		#endregion


		#region ContentHelper handling
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, this.ViewState, new SecurityRolesContentHelper(this, this.ViewState), true);
		}
		#endregion
		
		#region GridRowSelectionChanged
		protected override void GridRowSelectionChanged()
		{
			// The role ID and type are stored before ConfigureNavigationBarButtons, so anything it
			// builds from the helper sees the new selection. Zero or several selected rows disable
			// every navigation button.
			if (SelectedGridRowCount == 1)
			{
				// Get the selected role's details
				(DomainContentHelper as SecurityRolesContentHelper).RoleId = ContentGrid.FirstSelectedRecordID;
				(DomainContentHelper as SecurityRolesContentHelper).RoleType = (CMSRecordType)ContentGrid.GetSelectedValues("RoleType")[0];
				(ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
				
				// Enable the buttons
				ContentNavBar.EnableAllButtons();
			}
			else
			{
				ContentNavBar.DisableAllButtons();
			}
		}
		#endregion

		#region Data binding code
		protected void SecurityRolesGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
		{
			// Add record type filtering
			e.Command.Parameters["@SiteRoleRecordType"].Value = (int)CMSRecordType.SiteRole;
			e.Command.Parameters["@SystemRoleRecordType"].Value = (int)CMSRecordType.SystemRole;
		}
		
		protected void SecurityRolesGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			// Make sure EVERYTHING that uses this grid handles row data binding with this logic
			if (e.Item is Telerik.Web.UI.GridDataItem)
			{
				DataRowView row = e.Item.DataItem as DataRowView;
				if (row != null)
				{
					// Rows with a null RoleType get neither an icon nor a type label.
					if (!(row["RoleType"] is System.DBNull))
					{
						// The unboxing cast needs the column to hold an int-typed value; any other
						// numeric type throws InvalidCastException.
						CMSRecordType type = (CMSRecordType)row["RoleType"];
						
						var iconImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
						if(iconImage != null)
							CMSGrid.ConfigureRowIconImage(iconImage, SecurityRolesContentHelper.RoleGridIconImgUrl(type));
	
					    // The label shows the text from the enum value's UI description attribute
					    // rather than its name.
					    var lblRoleType = e.Item.FindControl("lblRoleType") as Literal;
					    if (lblRoleType != null)
					        lblRoleType.Text = UIDescriptionAttribute.GetString(type);
					}
				}
			}
		}
		#endregion
	}
}
