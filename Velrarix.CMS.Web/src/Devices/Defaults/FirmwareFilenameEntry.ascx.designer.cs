namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class FirmwareFilenameEntry
    {
        protected global::System.Web.UI.WebControls.Label lblFirmwareFilename;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnabled;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFirmwareFilename;

        protected global::System.Web.UI.WebControls.CustomValidator validFirmwareFilename;

        protected global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList ddlFileServer;
    }
}
