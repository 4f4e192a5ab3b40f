namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class ExpansionUnitSelector
    {
        protected System.Web.UI.WebControls.Label lblUnit;
        protected CMSDropDownList ddlUnit;
    }
}
