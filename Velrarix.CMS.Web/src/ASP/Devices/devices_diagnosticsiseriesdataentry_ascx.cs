// Compiled form of ~/Devices/DiagnosticsISeriesDataEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.DiagnosticsISeriesDataEntry and its designer fields).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_diagnosticsiseriesdataentry_ascx : global::Velrarix.CMS.Web.Devices.DiagnosticsISeriesDataEntry {

        public devices_diagnosticsiseriesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/DiagnosticsISeriesDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private CMSCheckBox BuildCheckBox(string id) {
            CMSCheckBox checkBox = new CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }

        private CMSDropDownList BuildDropDownList(string id) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            return list;
        }

        private HtmlTableRow BuildRow(params Control[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            foreach (Control control in cells) {
                HtmlTableCell cell = new HtmlTableCell("td");
                cell.Controls.Add(control);
                row.Cells.Add(cell);
            }
            return row;
        }

        private CMSFieldSet BuildFieldSet(string id, string textKey, HtmlTable table) {
            CMSFieldSet fieldSet = new CMSFieldSet();
            if (id != null) {
                fieldSet.ID = id;
            }
            fieldSet.Text = LocalText(textKey);
            ((IParserAccessor)fieldSet).AddParsedSubObject(table);
            return fieldSet;
        }

        private void @__BuildControlTree(global::ASP.devices_diagnosticsiseriesdataentry_ascx @__ctrl) {
            HtmlTable muting = new HtmlTable();
            this.lblTxMute = BuildLabel("lblTxMute", "TxMuteText");
            this.chkTxMute = BuildCheckBox("chkTxMute");
            this.trTxMute = BuildRow(this.lblTxMute, this.chkTxMute);
            this.trTxMute.ID = "trTxMute";
            muting.Rows.Add(this.trTxMute);
            this.lblRxMute = BuildLabel("lblRxMute", "RxMuteText");
            this.chkRxMute = BuildCheckBox("chkRxMute");
            muting.Rows.Add(BuildRow(this.lblRxMute, this.chkRxMute));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(BuildFieldSet(null, "MutingSettingsText", muting));

            HtmlTable ipTones = new HtmlTable();
            this.lblIpChannel = BuildLabel("lblIpChannel", "ChannelText");
            ipTones.Rows.Add(BuildRow(this.lblIpChannel, BuildLabel(null, "Channel1Text"), BuildLabel(null, "Channel2Text"), BuildLabel(null, "Channel3Text"), BuildLabel(null, "Channel4Text")));
            this.lblEnableIpTone = BuildLabel("lblEnableIpTone", "EnableToneText");
            this.chkIpChannel1 = BuildCheckBox("chkIpChannel1");
            this.chkIpChannel2 = BuildCheckBox("chkIpChannel2");
            this.chkIpChannel3 = BuildCheckBox("chkIpChannel3");
            this.chkIpChannel4 = BuildCheckBox("chkIpChannel4");
            ipTones.Rows.Add(BuildRow(this.lblEnableIpTone, this.chkIpChannel1, this.chkIpChannel2, this.chkIpChannel3, this.chkIpChannel4));
            this.fsIpTones = BuildFieldSet("fsIpTones", "IpTonesSettingsText", ipTones);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.fsIpTones);

            HtmlTable analogueTones = new HtmlTable();
            this.lblAnalogueChannel = BuildLabel("lblAnalogueChannel", "ChannelText");
            this.Label4 = BuildLabel("Label4", "Channel1Text");
            this.Label5 = BuildLabel("Label5", "Channel2Text");
            this.Label6 = BuildLabel("Label6", "Channel3Text");
            this.Label7 = BuildLabel("Label7", "Channel4Text");
            analogueTones.Rows.Add(BuildRow(this.lblAnalogueChannel, this.Label4, this.Label5, this.Label6, this.Label7));
            this.lblEnableAnalogueTone = BuildLabel("lblEnableAnalogueTone", "EnableToneText");
            this.chkAnalogueChannel1 = BuildCheckBox("chkAnalogueChannel1");
            this.chkAnalogueChannel2 = BuildCheckBox("chkAnalogueChannel2");
            this.chkAnalogueChannel3 = BuildCheckBox("chkAnalogueChannel3");
            this.chkAnalogueChannel4 = BuildCheckBox("chkAnalogueChannel4");
            analogueTones.Rows.Add(BuildRow(this.lblEnableAnalogueTone, this.chkAnalogueChannel1, this.chkAnalogueChannel2, this.chkAnalogueChannel3, this.chkAnalogueChannel4));
            this.fsAnalogueTones = BuildFieldSet("fsAnalogueTones", "AnalogueTonesSettingsText", analogueTones);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.fsAnalogueTones);

            HtmlTable toneSettings = new HtmlTable();
            this.lblToneLevel = BuildLabel("lblToneLevel", "ToneLevelText");
            this.ddlToneLevel = BuildDropDownList("ddlToneLevel");
            toneSettings.Rows.Add(BuildRow(this.lblToneLevel, this.ddlToneLevel));
            this.lblToneFreq = BuildLabel("lblToneFreq", "ToneFreqText");
            this.ddlToneFreq = BuildDropDownList("ddlToneFreq");
            toneSettings.Rows.Add(BuildRow(this.lblToneFreq, this.ddlToneFreq));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(BuildFieldSet(null, "RtpTonesSettingsText", toneSettings));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
