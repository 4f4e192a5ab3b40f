namespace Velrarix.CMS.Web.Pages
{
    public partial class CMSWindowMaster
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder headContentPH;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl wndBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm wndForm;
        protected global::System.Web.UI.WebControls.PlaceHolder dynamicControls;
        protected global::Telerik.Web.UI.RadStyleSheetManager stylesMgr;
        protected global::Telerik.Web.UI.RadScriptManager wndScriptMgr;
        protected global::Telerik.Web.UI.RadAjaxManager wndAjxMgr;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPGeneral;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPSingleControl;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPCloak;
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPStatusPanel;
        protected global::System.Web.UI.WebControls.Panel wndPanel;
        protected global::System.Web.UI.WebControls.Button btnProcessAction;
        protected global::System.Web.UI.WebControls.Button btnProcessImport;
        protected global::System.Web.UI.WebControls.MultiView cmsWndViews;
        protected global::System.Web.UI.WebControls.View viewInput;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder inputContentPH;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnInputViewOK;
        protected global::System.Web.UI.WebControls.CustomValidator validRestrictedAction;
        protected global::System.Web.UI.WebControls.CustomValidator validBlockedOnSB534NIntegratedAction;
        protected global::System.Web.UI.WebControls.View viewProcessingAction;
        protected global::System.Web.UI.WebControls.Literal ProcessingLiteral;
        protected global::System.Web.UI.WebControls.Image imgProcessingAction;
        protected global::System.Web.UI.WebControls.View viewError;
        protected global::System.Web.UI.WebControls.Image imgErrorIcon;
        protected global::System.Web.UI.WebControls.ValidationSummary wndText;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnErrorViewOK;
        protected global::System.Web.UI.WebControls.View viewSuccess;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnSuccessViewOK;
    }
}
