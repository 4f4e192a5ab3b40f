/*
 * Declares protected fields for a day label and checkbox, a scheduled-time picker with its
 * required-field validator, a table cell, and text boxes for a UTC time and last execution time.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public class DayOfTheWeekControl : AbstractWebControl
    {
        #region Controls
        protected Label lblDay;
        protected CMSCheckBox chkDay;
        protected CMSDateTimePicker dtpScheduledTime;
        protected RequiredFieldValidator validRequiredScheduledTime;
        protected HtmlTableCell tdTimeInUTC;
        protected CMSTextBox txtTimeInUTC;
        protected CMSTextBox txtLastExecutionTime;
        #endregion
    }
}
