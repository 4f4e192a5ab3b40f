using System.Text;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Security
{
	/// <summary>
	/// Lists the administrators of the current authentication mode (Forms or Windows); the navigation bar
	/// (the administrator's roles) works only while exactly one administrator is selected.
	/// </summary>
	public class Administrators : ContentControlGrid
	{
		#region Page controls
		protected Telerik.Web.UI.RadSplitter AdministratorsSplitter;
		protected Telerik.Web.UI.RadPane AdministratorsGridPane;
		protected AdministratorsNavigationBar AdministratorsNavBar;
		protected CMSGrid AdministratorsGrid;
		protected CMSSqlDataSource AdministratorsGrid_SqlDS;
		#endregion

		#region Resource refs
		public override string HelpUrl
		{
			get
			{
				return CMSAdministrators.CurrentAuthenticationMode == System.Web.Configuration.AuthenticationMode.Windows
					? Resources.Help.HelpUrlAdministratorsWindows
					: Resources.Help.HelpUrlAdministratorsForms;
			}
		}
		#endregion

		#region Page container accessor
		public override string TitleBarText { get { return Resources.TitleBar.AdministratorsText; } }
		public override NavigationBarControl ContentNavBar { get { return AdministratorsNavBar.NavigationBar; } }
		public override ToolbarControl ContentToolbar { get { return null; } }
		public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return AdministratorsSplitter; } }
		public override Telerik.Web.UI.RadPane ContentGridPane { get { return AdministratorsGridPane; } }
		public override CMSGrid ContentGrid { get { return AdministratorsGrid; } }
		#endregion

		#region ContentHelper handling
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, this.ViewState, new AdministratorsContentHelper(this, this.ViewState), true);
		}
		#endregion

		/// <summary>
		/// The rows are the administrators of the current authentication mode.
		/// </summary>
		protected override void OnInit(System.EventArgs e)
		{
			AdministratorsGrid.RowType = CMSAdministrators.DataAccess.GetRecordType();

			base.OnInit(e);
		}

		#region GridRowSelectionChanged
		protected override void GridRowSelectionChanged()
		{
			// The administrator's ID is taken from the selection only when exactly one row is
			// selected, so that navigation carries a single administrator.
			if (SelectedGridRowCount == 1)
			{
				(DomainContentHelper as AdministratorsContentHelper).AdministratorId = ContentGrid.FirstSelectedRecordID;
				(ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);

				ContentNavBar.EnableAllButtons();
			}
			else
			{
				ContentNavBar.DisableAllButtons();
			}
		}
		#endregion

		#region Data binding code
		protected void AdministratorsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// Table and column names come from the record type attributes of the authentication mode.
			CMSRecordType recordType = CMSAdministrators.DataAccess.GetRecordType();
			StringBuilder query = new StringBuilder();
			query.AppendFormat("SELECT {0} as [ID], {1} as [Name] FROM {2} ORDER BY {1}",
				SQLTableAttribute.GetIDColumn(recordType),
				SQLTableAttribute.GetNameColumn(recordType),
				SQLTableAttribute.GetSQLTable(recordType));

			e.Command.CommandText = query.ToString();
		}

		protected void AdministratorsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			if (e.Item is Telerik.Web.UI.GridDataItem)
			{
				var iconImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
				if (iconImage != null)
					CMSGrid.ConfigureRowIconImage(iconImage, Resources.Grid.AdministratorImgUrl);
			}
		}
		#endregion
	}
}
