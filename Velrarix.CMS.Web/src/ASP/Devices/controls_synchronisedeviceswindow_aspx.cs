// Compiled form of ~/Controls/SynchroniseDevicesWindow.aspx, written from its code-behind
// (Velrarix.CMS.Web.Controls.SynchroniseDevicesWindow) in the form of the other window pages: a header and
// the "Reset devices" check box.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_synchronisedeviceswindow_aspx : Velrarix.CMS.Web.Controls.SynchroniseDevicesWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public controls_synchronisedeviceswindow_aspx() {
            this.AppRelativeVirtualPath = "~/Controls/SynchroniseDevicesWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            checkBox.Checked = true;
            return checkBox;
        }

        private static HtmlTableRow BuildRow(Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell labelCell = new HtmlTableCell();
            labelCell.Controls.Add(label);
            row.Cells.Add(labelCell);
            HtmlTableCell valueCell = new HtmlTableCell();
            foreach (Control control in controls) {
                valueCell.Controls.Add(control);
            }
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            HtmlTableRow headerRow = new HtmlTableRow();
            HtmlTableCell headerCell = new HtmlTableCell();
            headerCell.ColSpan = 2;
            this.lblHeader = BuildLabel("lblHeader", "HeaderText");
            this.lblHeader.CssClass = "wnd-section-top";
            this.lblHeader.EnableTheming = false;
            headerCell.Controls.Add(this.lblHeader);
            this.validExceptionThrown = new CustomValidator();
            this.validExceptionThrown.ApplyStyleSheetSkin(this.Page);
            this.validExceptionThrown.ID = "validExceptionThrown";
            this.validExceptionThrown.EnableTheming = false;
            this.validExceptionThrown.Display = ValidatorDisplay.Dynamic;
            this.validExceptionThrown.EnableClientScript = false;
            headerCell.Controls.Add(this.validExceptionThrown);
            headerRow.Cells.Add(headerCell);
            @__parser.AddParsedSubObject(headerRow);

            this.lblReset = BuildLabel("lblReset", "ResetText");
            this.chkReset = BuildCheckBox("chkReset");
            @__parser.AddParsedSubObject(BuildRow(this.lblReset, this.chkReset));
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.controls_synchronisedeviceswindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
