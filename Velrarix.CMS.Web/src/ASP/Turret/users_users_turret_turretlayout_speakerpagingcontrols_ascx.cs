// Compiled form of ~/Users/Users/Turret/TurretLayout/SpeakerPagingControls.ascx, written from its markup in
// part 086.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_speakerpagingcontrols_ascx : Velrarix.CMS.Web.Users.TurretLayout.SpeakerPagingControls {

        public users_users_turret_turretlayout_speakerpagingcontrols_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/SpeakerPagingControls.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string @__LocalText(string key) {
            return Convert.ToString(base.GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private Panel @__BuildControlPanel() {
            Panel @__ctrl = new Panel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "turretLayoutBottomBarElement";

            this.lblSpeakerPage = new Label();
            this.lblSpeakerPage.ApplyStyleSheetSkin(this.Page);
            this.lblSpeakerPage.ID = "lblSpeakerPage";
            this.lblSpeakerPage.Text = this.@__LocalText("SpeakerPagingLabelText");
            @__ctrl.Controls.Add(this.lblSpeakerPage);

            this.ddlSpeakerPage = new CMSDropDownList();
            this.ddlSpeakerPage.ApplyStyleSheetSkin(this.Page);
            this.ddlSpeakerPage.ID = "ddlSpeakerPage";
            this.ddlSpeakerPage.Width = Unit.Pixel(140);
            this.ddlSpeakerPage.MinimumRequiredWritePermission = eWritePermission.None;
            this.ddlSpeakerPage.AutoPostBack = true;
            this.ddlSpeakerPage.SelectedIndexChanged += new EventHandler(this.ddlSpeakerPage_SelectedIndexChanged);
            @__ctrl.Controls.Add(this.ddlSpeakerPage);

            this.btnEditSpeakerPage = new FormButton();
            this.btnEditSpeakerPage.ApplyStyleSheetSkin(this.Page);
            this.btnEditSpeakerPage.ID = "btnEditSpeakerPage";
            this.btnEditSpeakerPage.CausesValidation = false;
            this.btnEditSpeakerPage.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            this.btnEditSpeakerPage.Enabled = true;
            this.btnEditSpeakerPage.Text = this.@__LocalText("EditSpeakerPageButtonText");
            this.btnEditSpeakerPage.Click += new EventHandler(this.EditButton_Click);
            @__ctrl.Controls.Add(this.btnEditSpeakerPage);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlPanel());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
