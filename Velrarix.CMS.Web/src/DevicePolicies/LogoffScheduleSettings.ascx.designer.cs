namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class LogoffScheduleSettings
    {
        protected global::System.Web.UI.WebControls.Label lblTimezone;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTimezone;
        protected global::System.Web.UI.WebControls.Label lblEnabledHeader;
        protected global::System.Web.UI.WebControls.Label lblTimeHeader;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTimeInUTC;
        protected global::System.Web.UI.WebControls.Label lblTimeInUTCHeader;
        protected global::System.Web.UI.WebControls.Label lblLastExecutionTimeHeader;
        protected global::System.Web.UI.WebControls.PlaceHolder phDaysOfTheWeek;
    }
}
