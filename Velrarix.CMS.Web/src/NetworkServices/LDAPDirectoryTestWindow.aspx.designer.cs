namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class LDAPDirectoryTestWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblLDAPDirectory;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLDAPDirectory;
        protected global::System.Web.UI.WebControls.Label lblLDAPServerAddress;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLDAPServerAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredLDAPServerAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource LDAPServerAddresses_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLDAPDirectoryVS;
        protected global::System.Web.UI.WebControls.Label lblPreviousEntryCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPreviousEntryCount;
        protected global::System.Web.UI.WebControls.Label lblNewEntryCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtEntriesInImport;
        protected global::System.Web.UI.WebControls.Label lblInvalidEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtInvalidEntriesCount;
        protected global::System.Web.UI.WebControls.Label lblInsertedEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtInsertedEntriesCount;
        protected global::System.Web.UI.WebControls.Label lblUpdatedEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUpdatedEntriesCount;

        /// <summary>
        /// Gets the master page of this window.
        /// </summary>
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get { return (global::Velrarix.CMS.Web.Pages.CMSWindowMaster)base.Master; }
        }
    }
}
