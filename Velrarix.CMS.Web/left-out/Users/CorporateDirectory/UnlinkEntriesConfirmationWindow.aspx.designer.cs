namespace Velrarix.CMS.Web.Users.CorporateDirectory
{
    public partial class UnlinkEntriesConfirmationWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblUnlinkEntriesWarning;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get
            {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
    }
}
