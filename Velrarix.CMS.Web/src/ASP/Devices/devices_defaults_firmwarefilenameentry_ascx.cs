// Compiled form of ~/Devices/Defaults/FirmwareFilenameEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.Defaults.FirmwareFilenameEntry). Each entry is one row of the firmware table in
// GeneralDataEntry.ascx (type, enabled, file name, file server columns).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_firmwarefilenameentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.FirmwareFilenameEntry {

        private const string CellBreak = "</td>\r\n    <td>";

        public devices_defaults_firmwarefilenameentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/FirmwareFilenameEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.devices_defaults_firmwarefilenameentry_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("<tr>\r\n    <td>"));

            this.lblFirmwareFilename = new Label();
            this.lblFirmwareFilename.ApplyStyleSheetSkin(this.Page);
            this.lblFirmwareFilename.ID = "lblFirmwareFilename";
            @__parser.AddParsedSubObject(this.lblFirmwareFilename);
            @__parser.AddParsedSubObject(new LiteralControl(CellBreak));

            this.chkEnabled = new CMSCheckBox();
            this.chkEnabled.ApplyStyleSheetSkin(this.Page);
            this.chkEnabled.ID = "chkEnabled";
            this.chkEnabled.AutoPostBack = true;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            @__parser.AddParsedSubObject(this.chkEnabled);
            @__parser.AddParsedSubObject(new LiteralControl(CellBreak));

            this.txtFirmwareFilename = new global::ASP.CMSTextBox();
            this.txtFirmwareFilename.InitializeAsUserControl(this.Page);
            this.txtFirmwareFilename.ApplyStyleSheetSkin(this.Page);
            this.txtFirmwareFilename.ID = "txtFirmwareFilename";
            this.txtFirmwareFilename.Width = new Unit(220D, UnitType.Pixel);
            @__parser.AddParsedSubObject(this.txtFirmwareFilename);

            this.validFirmwareFilename = new CustomValidator();
            this.validFirmwareFilename.SkinID = "Default_CustomValidator";
            this.validFirmwareFilename.ApplyStyleSheetSkin(this.Page);
            this.validFirmwareFilename.ID = "validFirmwareFilename";
            this.validFirmwareFilename.ControlToValidate = "txtFirmwareFilename";
            this.validFirmwareFilename.ValidateEmptyText = true;
            this.validFirmwareFilename.ServerValidate += new ServerValidateEventHandler(this.ValidateFirmwareFilename);
            @__parser.AddParsedSubObject(this.validFirmwareFilename);
            @__parser.AddParsedSubObject(new LiteralControl(CellBreak));

            this.ddlFileServer = new FileServerAddressDropDownList();
            this.ddlFileServer.ApplyStyleSheetSkin(this.Page);
            this.ddlFileServer.ID = "ddlFileServer";
            this.ddlFileServer.EnableNoSelectionItem = true;
            this.ddlFileServer.Width = new Unit(220D, UnitType.Pixel);
            @__parser.AddParsedSubObject(this.ddlFileServer);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n</tr>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
