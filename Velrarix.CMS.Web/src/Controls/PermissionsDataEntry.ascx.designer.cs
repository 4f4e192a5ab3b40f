namespace Velrarix.CMS.Web.Controls
{
	public partial class PermissionsDataEntry
	{
		protected System.Web.UI.WebControls.Label lblPermissions;
		protected CMSDropDownList ddlPermissions;
		protected System.Web.UI.WebControls.RequiredFieldValidator rfPermissions;
	}
}
