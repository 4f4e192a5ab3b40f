namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class NewTileControls
    {
        protected global::System.Web.UI.WebControls.Panel NewTilePanel;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewSpeedDialTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewPBXAppearanceTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewVoiceServiceTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewVPWTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewCallActivityTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewIntercomAppearanceTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewGroupTalkTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewSpeakerChannelTileControls;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.NewTileControl NewHandsetTileControls;
    }
}
