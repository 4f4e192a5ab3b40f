// Compiled form of ~/Devices/CloudBase/CodecServerDataEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.CloudBase.CodecServerDataEntry).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_codecserverdataentry_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.CodecServerDataEntry {

        public devices_cloudbase_codecserverdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/CodecServerDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }

        private global::ASP.CMSNumericTextBox BuildNumericTextBox(string id) {
            global::ASP.CMSNumericTextBox textBox = new global::ASP.CMSNumericTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            return textBox;
        }

        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate) {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            return validator;
        }

        private RangeValidator BuildRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = new RangeValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }

        private HtmlTableRow BuildRow(string id, Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
            HtmlTableCell labelCell = new HtmlTableCell("td");
            labelCell.Controls.Add(label);
            HtmlTableCell valueCell = new HtmlTableCell("td");
            foreach (Control control in controls) {
                valueCell.Controls.Add(control);
            }
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlTree(global::ASP.devices_cloudbase_codecserverdataentry_ascx @__ctrl) {
            HtmlTable table = new HtmlTable();

            this.lblAutomaticCodecServerPortAllocation = BuildLabel("lblAutomaticCodecServerPortAllocation", "AutomaticPortAllocationText");
            this.chkAutomaticCodecServerPortAllocation = new CMSCheckBox();
            this.chkAutomaticCodecServerPortAllocation.ApplyStyleSheetSkin(this.Page);
            this.chkAutomaticCodecServerPortAllocation.ID = "chkAutomaticCodecServerPortAllocation";
            this.chkAutomaticCodecServerPortAllocation.OnClientClick = "CodecServerPortNumberVisibility();";
            table.Rows.Add(BuildRow(null, this.lblAutomaticCodecServerPortAllocation, this.chkAutomaticCodecServerPortAllocation));

            this.lblCodecServerPort = BuildLabel("lblCodecServerPort", "PortNumberText");
            global::ASP.CMSNumericTextBox portBox = BuildNumericTextBox("txtCodecServerPort");
            this.txtCodecServerPort = portBox;
            this.validCodecServerPort = BuildRequiredValidator("validCodecServerPort", "txtCodecServerPort");
            this.validRangeCodecServerPort = BuildRangeValidator("validRangeCodecServerPort", "txtCodecServerPort");
            this.trCodecServerPort = BuildRow("trCodecServerPort", this.lblCodecServerPort, portBox, this.validCodecServerPort, this.validRangeCodecServerPort);
            table.Rows.Add(this.trCodecServerPort);

            this.lblReservedRecordingResources = BuildLabel("lblReservedRecordingResources", "ReservedRecordingResourcesText");
            global::ASP.CMSNumericTextBox resourcesBox = BuildNumericTextBox("txtReservedRecordingResources");
            this.txtReservedRecordingResources = resourcesBox;
            this.validReservedRecordingResources = BuildRequiredValidator("validReservedRecordingResources", "txtReservedRecordingResources");
            this.validRangeReservedRecordingResources = BuildRangeValidator("validRangeReservedRecordingResources", "txtReservedRecordingResources");
            table.Rows.Add(BuildRow(null, this.lblReservedRecordingResources, resourcesBox, this.validReservedRecordingResources, this.validRangeReservedRecordingResources));

            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
