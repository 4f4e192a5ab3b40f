namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class CAS_SignallingSettings
    {
        protected global::System.Web.UI.WebControls.Label lblCASSignallingType;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCASSignallingType;
        protected CAS_FlagsDataEntry OnHookFlagsDEC;
        protected CAS_FlagsDataEntry OffHookFlagsDEC;
    }
}
