namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class GatewayDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblMediaGatewayRtp;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMediaGatewayRtp;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlMediaGatewayRtp;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource MediaGatewayRtpList_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblDigitalTrunkType;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDigitalTrunkType;

        protected global::System.Web.UI.WebControls.Label lblT1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlT1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlT1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource T1_Trunk_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblE1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlE1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlE1_Trunk;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource E1_Trunk_SqlDS;
    }
}
