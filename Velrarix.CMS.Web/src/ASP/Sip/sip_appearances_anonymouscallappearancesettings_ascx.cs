// Compiled form of ~/SIP/Appearances/AnonymousCallAppearanceSettings.ascx, written from its code-behind (AnonymousCallAppearanceSettings).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_anonymouscallappearancesettings_ascx : global::Velrarix.CMS.Web.Appearances.AnonymousCallAppearanceSettings {

        public sip_appearances_anonymouscallappearancesettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/Appearances/AnonymousCallAppearanceSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_appearances_anonymouscallappearancesettings_ascx @__ctrl) {
            this.lblShortLabel = new global::System.Web.UI.WebControls.Label();
            this.lblShortLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblShortLabel.ID = "lblShortLabel";
            this.txtShortLabel = new global::ASP.CMSTextBox();
            this.txtShortLabel.ID = "txtShortLabel";
            this.validRequiredShortLabel = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredShortLabel.ID = "validRequiredShortLabel";
            this.validRequiredShortLabel.ControlToValidate = "txtShortLabel";
            this.lblLongLabel = new global::System.Web.UI.WebControls.Label();
            this.lblLongLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblLongLabel.ID = "lblLongLabel";
            this.txtLongLabel = new global::ASP.CMSTextBox();
            this.txtLongLabel.ID = "txtLongLabel";
            this.lblMaxAppearances = new global::System.Web.UI.WebControls.Label();
            this.lblMaxAppearances.Text = System.Convert.ToString(base.GetLocalResourceObject("MaxAppearancesText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblMaxAppearances.ID = "lblMaxAppearances";
            this.txtMaxAppearances = new global::ASP.CMSNumericTextBox();
            this.txtMaxAppearances.ID = "txtMaxAppearances";
            this.rvMaxAppearances = new global::System.Web.UI.WebControls.RangeValidator();
            this.rvMaxAppearances.ID = "rvMaxAppearances";
            this.rvMaxAppearances.ControlToValidate = "txtMaxAppearances";
            @__ctrl.AddParsedSubObject(this.lblShortLabel);
            @__ctrl.AddParsedSubObject(this.txtShortLabel);
            @__ctrl.AddParsedSubObject(this.validRequiredShortLabel);
            @__ctrl.AddParsedSubObject(this.lblLongLabel);
            @__ctrl.AddParsedSubObject(this.txtLongLabel);
            @__ctrl.AddParsedSubObject(this.lblMaxAppearances);
            @__ctrl.AddParsedSubObject(this.txtMaxAppearances);
            @__ctrl.AddParsedSubObject(this.rvMaxAppearances);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
