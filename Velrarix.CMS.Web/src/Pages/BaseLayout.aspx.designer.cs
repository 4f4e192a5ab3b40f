namespace Velrarix.CMS.Web.Pages
{
    public partial class BaseLayout
    {
        protected global::System.Web.UI.WebControls.Localize localTitle;

        protected global::System.Web.UI.WebControls.PlaceHolder dynamicControls;

        protected global::System.Web.UI.WebControls.Button btnDoNothing;

        protected global::Telerik.Web.UI.RadStyleSheetManager stylesMgr;

        protected global::Telerik.Web.UI.RadScriptManager scriptMgr;

        protected global::Telerik.Web.UI.RadWindowManager winMgr;

        protected global::Telerik.Web.UI.RadAjaxManager ajxMgr;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPGeneral;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPSingleControl;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPCloak;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel ajxLPStatusPanel;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphBody;
    }
}
