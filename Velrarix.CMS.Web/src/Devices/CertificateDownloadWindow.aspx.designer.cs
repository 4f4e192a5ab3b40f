namespace Velrarix.CMS.Web.Devices
{
    public partial class CertificateDownloadWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblFileServer;
        protected global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList ddlFileServer;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource FileServerList_SqlDS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomServerProtocol;
        protected global::System.Web.UI.WebControls.Label lblProtocol;
        protected global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList ddlFileServerProtocol;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomFileServer;
        protected global::System.Web.UI.WebControls.Label lblCustomFileServer;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFileServer;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequireFileServer;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validIPAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomFileServerPort;
        protected global::System.Web.UI.WebControls.Label lblPort;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqPort;
        protected global::System.Web.UI.WebControls.RangeValidator rngPort;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomServerUsername;
        protected global::System.Web.UI.WebControls.Label lblUsername;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUsername;
        protected global::System.Web.UI.WebControls.CustomValidator validUsername;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomServerPassword;
        protected global::System.Web.UI.WebControls.Label lblPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;
        protected global::System.Web.UI.WebControls.CustomValidator validPassword;
        protected global::System.Web.UI.WebControls.Label lblCount;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCount;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCertificateFilename;
        protected global::System.Web.UI.WebControls.Label lblCertificateFilename;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCertificateFilename;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredFilename;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarningLabel;
        protected global::System.Web.UI.WebControls.Label lblWarning;
        protected global::System.Web.UI.WebControls.HiddenField hdnAllDevicesSupportSFTPProtocol;
        protected global::System.Web.UI.WebControls.HiddenField hdnLastEnteredSFTPPort;
        protected global::System.Web.UI.WebControls.HiddenField hdnLastEnteredTFTPPort;
    }
}
