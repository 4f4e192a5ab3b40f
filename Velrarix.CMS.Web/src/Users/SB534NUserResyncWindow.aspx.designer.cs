namespace Velrarix.CMS.Web.Users
{
    public partial class SB534NUserResyncWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblUserCount;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserCount;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblUserSettings;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkUserSettings;

        protected global::System.Web.UI.WebControls.Label lblPrivateDirectory;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkPrivateDirectory;

        protected global::System.Web.UI.WebControls.Label lblSpeakerChannels;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSpeakerChannels;

        protected global::System.Web.UI.WebControls.Label lblSpeedDials;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSpeedDials;

        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get
            {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
    }
}
