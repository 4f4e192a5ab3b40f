namespace Velrarix.CMS.Web.Users
{
    public partial class PersonalDirectoryImportWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblPreviousEntryCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPreviousEntryCount;
        protected global::System.Web.UI.WebControls.Label lblNewEntryCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtNewEntryCount;
        protected global::System.Web.UI.WebControls.Label lblInvalidEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtInvalidEntriesCount;
        protected global::System.Web.UI.WebControls.Label lblInsertedEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtInsertedEntriesCount;
        protected global::System.Web.UI.WebControls.Label lblUpdatedEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUpdatedEntriesCount;
        protected global::System.Web.UI.WebControls.Label lblDeletedEntriesCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDeletedEntriesCount;
    }
}
