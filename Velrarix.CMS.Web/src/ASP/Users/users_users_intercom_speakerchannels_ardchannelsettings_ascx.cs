// Compiled form of ~/Users/Users/Intercom/SpeakerChannels/ARDChannelSettings.ascx, written from its code-behind in the
// form of its sibling MRDChannelSettings.ascx (part 101): the ring settings field set.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speakerchannels_ardchannelsettings_ascx : Velrarix.CMS.Web.Users.SpeakerChannels.ARDChannelSettings {

        public users_users_intercom_speakerchannels_ardchannelsettings_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeakerChannels/ARDChannelSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            return @__table;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblDuration() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDuration";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RingDurationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlDuration() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDuration";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblVolume() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVolume = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVolume";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RingVolumeText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlVolume() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlVolume = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVolume";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblTone() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTone";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RingToneText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTone";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblOnSpeaker() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOnSpeaker = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOnSpeaker";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("OnSpeakerText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkOnSpeaker() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkOnSpeaker = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOnSpeaker";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control1() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            System.Web.UI.HtmlControls.HtmlTable @__table1 = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblDuration());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControlddlDuration());
            @__row2.Cells.Add(@__row2_1);
            @__table1.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblVolume());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControlddlVolume());
            @__row3.Cells.Add(@__row3_1);
            @__table1.Rows.Add(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblTone());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControlddlTone());
            @__row4.Cells.Add(@__row4_1);
            @__table1.Rows.Add(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblOnSpeaker());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControlchkOnSpeaker());
            @__row5.Cells.Add(@__row5_1);
            @__table1.Rows.Add(@__row5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table1);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_intercom_speakerchannels_ardchannelsettings_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control1());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
