using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	public partial class KeyDataEntry
	{
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divKeyDataEntry;
		protected CMSFieldSet generalGroupBox;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trFixedKeyEditingPrivilege;
		protected global::System.Web.UI.WebControls.Label lblFixedKeyEditingPrivilege;
		protected CMSTextBox txtFixedKeyEditingPrivilege;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserPageEditingPrivilege;
		protected global::System.Web.UI.WebControls.Label lblUserPageEditingPrivilege;
		protected CMSTextBox txtUserPageEditingPrivilege;
		protected global::System.Web.UI.WebControls.Label lblType;
		protected global::System.Web.UI.WebControls.HiddenField CurrentTypeIndex;
		protected CMSDropDownList ddlType;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredType;
		protected global::System.Web.UI.WebControls.Panel statusPanel;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trTileSize;
		protected global::System.Web.UI.WebControls.Label lblTileSize;
		protected CMSComboBox cbTileSize;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trReadOnly;
		protected global::System.Web.UI.WebControls.Label lblReadOnly;
		protected CMSCheckBox chkReadOnly;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trStyle;
		protected global::System.Web.UI.WebControls.Label lblStyle;
		protected CMSDropDownList ddlStyle;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLineMode;
		protected global::System.Web.UI.WebControls.Label lblLineMode;
		protected CMSDropDownList ddlLineMode;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trAudioDeviceID;
		protected global::System.Web.UI.WebControls.Label lblAudioDeviceID;
		protected CMSTextBox txtAudioDeviceID;
		protected global::System.Web.UI.WebControls.Label lblAliasedPageNumbers;
		protected CMSTextBox txtAliasedPageNumbers;
		protected global::System.Web.UI.HtmlControls.HtmlTable indexingTable;
		protected global::System.Web.UI.WebControls.Label lblFixedKeyIndex;
		protected global::System.Web.UI.WebControls.Label lblARIAClickKeyPosition;
		protected CMSTextBox txtARIAClickKeyPosition;
		protected CMSTextBox txtFixedKeyIndex;
		protected global::System.Web.UI.WebControls.Label lblPagedKeyIndex;
		protected CMSTextBox txtPagedKeyIndex;
		protected global::System.Web.UI.WebControls.Panel keyTypeSettingsPanel;
	}
}
