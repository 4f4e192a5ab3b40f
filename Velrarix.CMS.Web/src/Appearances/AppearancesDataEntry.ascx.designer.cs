namespace Velrarix.CMS.Web.Appearances
{
    public partial class AppearancesDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPBX;
        protected global::Velrarix.CMS.Web.Controls.PBXDropDownList ddlPBX;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPBX;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPBX;
        protected global::System.Web.UI.WebControls.Panel statusPanel1;
        protected global::System.Web.UI.WebControls.Label lblType;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLineType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvLineType;
        protected global::System.Web.UI.WebControls.Panel statusPanel2;
        protected global::System.Web.UI.WebControls.Panel appearanceSettingsPanel;
    }
}
