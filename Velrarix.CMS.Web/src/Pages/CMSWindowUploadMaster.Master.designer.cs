namespace Velrarix.CMS.Web.Pages
{
    public partial class CMSWindowUploadMaster
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder headContentPH;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder inputContentAboveUploadPH;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileUploadName;

        protected global::System.Web.UI.WebControls.Label lblFileName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFileName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredFile;

        protected global::System.Web.UI.WebControls.CustomValidator validFileUploaded;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileUpload;

        protected global::Telerik.Web.UI.RadAsyncUpload fileUploader;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileUploadVS;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder inputContentBelowUploadPH;
    }
}
