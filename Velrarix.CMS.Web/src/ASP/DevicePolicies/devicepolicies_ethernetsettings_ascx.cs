// Compiled form of ~/DevicePolicies/EthernetSettings.ascx, written from its markup in part 091
// (src/Velrarix/CMS/Web/DevicePolicies/EthernetSettings.ascx).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_ethernetsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.EthernetSettings {

        public devicepolicies_ethernetsettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/EthernetSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GetText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = GetText(resourceKey);
            return label;
        }

        private HtmlTableRow BuildRow(string id, Control label, params Control[] entry) {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            HtmlTableCell labelCell = new HtmlTableCell("td");
            if (label != null) {
                ((IParserAccessor)(labelCell)).AddParsedSubObject(label);
            }
            row.Cells.Add(labelCell);
            HtmlTableCell entryCell = new HtmlTableCell("td");
            foreach (Control control in entry) {
                ((IParserAccessor)(entryCell)).AddParsedSubObject(control);
            }
            row.Cells.Add(entryCell);
            return row;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_ethernetsettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet ethernetSettings = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.ethernetSettings = ethernetSettings;
            ethernetSettings.ID = "ethernetSettings";
            ethernetSettings.Text = GetText("SettingsText");
            IParserAccessor content = ethernetSettings;

            HtmlGenericControl divMTUWarning = new HtmlGenericControl("div");
            this.divMTUWarning = divMTUWarning;
            divMTUWarning.ID = "divMTUWarning";
            divMTUWarning.Style["padding"] = "4px";
            Label lblWarning = BuildLabel("lblWarning", "LowMTUWarningText");
            this.lblWarning = lblWarning;
            lblWarning.CssClass = "cmsWarningLabel";
            lblWarning.EnableTheming = false;
            ((IParserAccessor)(divMTUWarning)).AddParsedSubObject(lblWarning);
            content.AddParsedSubObject(divMTUWarning);

            HtmlTable table = new HtmlTable();
            this.lblMTU = BuildLabel("lblMTU", "MTUText");
            global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMTU = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlMTU = ddlMTU;
            ddlMTU.ApplyStyleSheetSkin(this.Page);
            ddlMTU.ID = "ddlMTU";
            ddlMTU.OnClientSelectedIndexChanged = "EthernetMTUChanged(this);";
            HtmlTableRow trMTU = BuildRow(null, this.lblMTU, ddlMTU);
            trMTU.ID = null;
            table.Rows.Add(trMTU);

            global::ASP.CMSNumericTextBox txtMTU = new global::ASP.CMSNumericTextBox();
            this.txtMTU = txtMTU;
            txtMTU.InitializeAsUserControl(this.Page);
            txtMTU.ID = "txtMTU";
            RangeValidator validRangeMTU = new RangeValidator();
            this.validRangeMTU = validRangeMTU;
            validRangeMTU.ApplyStyleSheetSkin(this.Page);
            validRangeMTU.ID = "validRangeMTU";
            validRangeMTU.ControlToValidate = "txtMTU";
            validRangeMTU.Type = ValidationDataType.Integer;
            RequiredFieldValidator validRequiredMTU = new RequiredFieldValidator();
            this.validRequiredMTU = validRequiredMTU;
            validRequiredMTU.ApplyStyleSheetSkin(this.Page);
            validRequiredMTU.ID = "validRequiredMTU";
            validRequiredMTU.ControlToValidate = "txtMTU";
            this.trCustomMTU = BuildRow("trCustomMTU", null, txtMTU, validRangeMTU, validRequiredMTU);
            table.Rows.Add(this.trCustomMTU);

            this.lblEnableIPv6 = BuildLabel("lblEnableIPv6", "EnableIPv6Text");
            this.chkEnableIPv6 = BuildCheckBox("chkEnableIPv6");
            this.trEnableIPv6 = BuildRow("trEnableIPv6", this.lblEnableIPv6, this.chkEnableIPv6);
            table.Rows.Add(this.trEnableIPv6);

            this.lblSpanningTreeEnabled = BuildLabel("lblSpanningTreeEnabled", "SpanningTreeEnabledText");
            this.chkSpanningTreeEnabled = BuildCheckBox("chkSpanningTreeEnabled");
            this.trSpanningTreeEnabled = BuildRow("trSpanningTreeEnabled", this.lblSpanningTreeEnabled, this.chkSpanningTreeEnabled);
            table.Rows.Add(this.trSpanningTreeEnabled);

            content.AddParsedSubObject(table);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(ethernetSettings);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
