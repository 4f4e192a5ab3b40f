namespace Velrarix.CMS.Web.Regions
{
    public partial class Regions534NDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblSystemController;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSystemController;
        protected global::System.Web.UI.WebControls.Label lblClientNumber;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtClientNumber;
        protected global::System.Web.UI.WebControls.Label lblSiteNumber;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSiteNumber;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTranslationService;
        protected global::System.Web.UI.WebControls.Label lblTranslationService;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTranslationService;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlTranslationService;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource TranslationServiceList_SqlDS;
    }
}
