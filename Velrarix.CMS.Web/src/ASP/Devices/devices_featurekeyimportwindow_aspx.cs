// Compiled form of ~/Devices/FeatureKeyImportWindow.aspx, written from its code-behind in the form of the
// other upload windows (~/Users/CorporateDirectory/CorporateDirectoryImportWindow.aspx, part 090): the
// counts of the imported file's MAC addresses below the upload box.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_featurekeyimportwindow_aspx : Velrarix.CMS.Web.Devices.FeatureKeyImportWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public devices_featurekeyimportwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Devices/FeatureKeyImportWindow.aspx";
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
            label.Text = System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }

        private global::ASP.CMSTextBox BuildCountBox(string id) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            return textBox;
        }

        private static HtmlTableRow BuildRow(Control label, Control value) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell labelCell = new HtmlTableCell();
            labelCell.Controls.Add(label);
            row.Cells.Add(labelCell);
            HtmlTableCell valueCell = new HtmlTableCell();
            valueCell.Controls.Add(value);
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            this.lblValidMACAddrCount = BuildLabel("lblValidMACAddrCount", "ValidMACAddrCountText");
            global::ASP.CMSTextBox validCount = BuildCountBox("txtValidMACAddrCount");
            this.txtValidMACAddrCount = validCount;
            @__parser.AddParsedSubObject(BuildRow(this.lblValidMACAddrCount, validCount));

            this.lblDevicesToUpdateCount = BuildLabel("lblDevicesToUpdateCount", "DevicesToUpdateCountText");
            global::ASP.CMSTextBox updateCount = BuildCountBox("txtDevicesToUpdateCount");
            this.txtDevicesToUpdateCount = updateCount;
            @__parser.AddParsedSubObject(BuildRow(this.lblDevicesToUpdateCount, updateCount));

            this.lblUnknownMACAddrCount = BuildLabel("lblUnknownMACAddrCount", "UnknownMACAddrCountText");
            global::ASP.CMSTextBox unknownCount = BuildCountBox("txtUnknownMACAddrCount");
            this.txtUnknownMACAddrCount = unknownCount;
            @__parser.AddParsedSubObject(BuildRow(this.lblUnknownMACAddrCount, unknownCount));
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.devices_featurekeyimportwindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindowUpload.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentBelowUploadPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
