namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class AlertDataEntry
    {
        protected System.Web.UI.HtmlControls.HtmlTableRow trAlertEnabled;
        protected System.Web.UI.WebControls.Label lblAlertEnabled;
        protected CMSCheckBox chkAlertEnabled;
        protected System.Web.UI.HtmlControls.HtmlTableRow trAlertSelection;
        protected System.Web.UI.WebControls.Label lblAlert;
        protected CMSDropDownList ddlAlert;
    }
}
