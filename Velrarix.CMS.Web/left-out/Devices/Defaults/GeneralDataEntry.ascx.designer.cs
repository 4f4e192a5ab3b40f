namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class GeneralDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblSite;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSite;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSite;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource dsSite;

        protected global::System.Web.UI.WebControls.Label lblRegion;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRegion;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlRegion;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource dsRegion;

        protected global::System.Web.UI.WebControls.Label lblConfigurationMode;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlConfigurationMode;

        protected global::System.Web.UI.WebControls.PlaceHolder FirmwareFilenamesPH;
    }
}
