namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class FindDirectoryEntryWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblUserName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblNameFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtNameFilter;

        protected global::System.Web.UI.WebControls.Label lblAddressFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAddressFilter;

        protected global::Velrarix.CMS.Web.Controls.FormButton btnApplyFilter;

        protected global::System.Web.UI.WebControls.Label lblEntryName;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEntry;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredEntry;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Entry_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblEntryLongLabel;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtEntryLongLabel;

        protected global::System.Web.UI.WebControls.Label lblEntryAddress;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtEntryAddress;
    }
}
