namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class MergeAllUsersWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblAddEntryCount;

        protected global::Velrarix.CMS.Web.Controls.CMSInputControl txtAddEntryCount;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblAddSubEntryCount;

        protected global::Velrarix.CMS.Web.Controls.CMSInputControl txtAddSubEntryCount;

        protected global::System.Web.UI.WebControls.Label lblUpdateSubEntryCount;

        protected global::Velrarix.CMS.Web.Controls.CMSInputControl txtUpdateSubEntryCount;

        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get
            {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
    }
}
