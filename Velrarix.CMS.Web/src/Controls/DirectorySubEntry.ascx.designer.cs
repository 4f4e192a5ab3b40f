namespace Velrarix.CMS.Web.Controls
{
	public partial class DirectorySubEntry
	{
		protected CMSDropDownList ddlType;
		protected CMSTextBox txtAddress;
		protected CMSRadioButton radioButtonDefault;
		protected System.Web.UI.WebControls.CustomValidator valDefaultSubEntryIsNotBlank;
		protected System.Web.UI.WebControls.CustomValidator valSubEntryAddress;
	}
}
