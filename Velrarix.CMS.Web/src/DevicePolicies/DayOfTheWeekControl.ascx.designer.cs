namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class DayOfTheWeekControl
    {
        protected global::System.Web.UI.WebControls.Label lblDay;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkDay;
        protected global::Velrarix.CMS.Web.Controls.CMSDateTimePicker dtpScheduledTime;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredScheduledTime;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTimeInUTC;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtTimeInUTC;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLastExecutionTime;
    }
}
