namespace Velrarix.CMS.Web.Devices
{
    public partial class iG330ChannelFlags
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChannelFlags;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsChannelFlags;
        protected global::System.Web.UI.WebControls.Label lblChannelTop;
        protected global::System.Web.UI.WebControls.Label lblChannel25;
        protected global::System.Web.UI.WebControls.Label lblChannel26;
        protected global::System.Web.UI.WebControls.Label lblChannel27;
        protected global::System.Web.UI.WebControls.Label lblChannel28;
        protected global::System.Web.UI.WebControls.Label lblChannel29;
        protected global::System.Web.UI.WebControls.Label lblChannel30;
        protected global::System.Web.UI.WebControls.Label lblFlagsTop;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk1;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk2;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk3;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk4;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk5;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk6;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk7;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk8;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk9;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk10;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk11;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk12;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk13;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk14;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk15;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk16;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk17;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk18;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk19;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk20;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk21;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk22;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk23;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk24;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk25;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk26;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk27;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk28;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk29;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chk30;
    }
}
