namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class CorporateDirectorySubEntriesDataEntry
    {
        protected global::System.Web.UI.WebControls.CustomValidator validateSubEntries;
        protected global::System.Web.UI.WebControls.Label lblType;
        protected global::System.Web.UI.WebControls.Label lblAddress;
        protected global::System.Web.UI.WebControls.Label lblDefault;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry1;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry2;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry3;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry4;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry5;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry6;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry7;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry8;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry9;
        protected global::Velrarix.CMS.Web.Controls.DirectorySubEntry directorySubEntry10;
    }
}
