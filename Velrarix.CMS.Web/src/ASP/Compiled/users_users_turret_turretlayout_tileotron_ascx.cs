using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class users_users_turret_turretlayout_tileotron_ascx : global::Velrarix.CMS.Web.Users.TurretLayout.Tileotron
    {
        private const string TileTemplate =
            "\r\n        <!-- ko foreach:tileotronVM.tiles -->" +
            "\r\n        <div data-bind=\"css: tileCss, attr: { style: inlineStyle, 'data-position': dataPosition, title: tileTooltip }, click: select \">" +
            "\r\n            <div class=\"tile-icons\">" +
            "\r\n                <div class=\"tile-locked\" data-bind=\"visible: isLockVisible\"></div>" +
            "\r\n                <div class=\"speaker-tile-pin\" data-bind=\"visible: isSpeakerPinVisible\"></div>" +
            "\r\n                <div class=\"tile-pin\" data-bind=\"visible: isPinVisible\"></div>" +
            "\r\n            </div>" +
            "\r\n            <div data-bind=\"css: tileTypeCss, visible: isTileTypeVisible\"></div>" +
            "\r\n            <span data-bind=\"text: tileText\"></span>" +
            "\r\n        </div>" +
            "\r\n        <!-- /ko -->" +
            "\r\n    ";

        public users_users_turret_turretlayout_tileotron_ascx()
        {
            AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/Tileotron.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ((IParserAccessor)this).AddParsedSubObject(BuildTileotronPanel());
        }

        private Panel BuildTileotronPanel()
        {
            Panel panel = new Panel();
            TileotronPanel = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "TileotronPanel";
            panel.CssClass = "tileotronPanel";

            IParserAccessor panelParser = panel;
            panelParser.AddParsedSubObject(new LiteralControl("\r\n    "));
            panelParser.AddParsedSubObject(BuildTileotron());
            panelParser.AddParsedSubObject(new LiteralControl("\r\n"));
            return panel;
        }

        private HtmlGenericControl BuildTileotron()
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            tileotron = container;
            container.ID = "tileotron";
            ((IAttributeAccessor)container).SetAttribute("class", "tileotron");
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl(TileTemplate));
            return container;
        }
    }
}
