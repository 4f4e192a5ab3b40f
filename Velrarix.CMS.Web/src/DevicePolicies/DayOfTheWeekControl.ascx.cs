using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;

/// <summary>
/// 
/// DayOfTheWeek - defines a day of the week that contains a checkbox (for "enabled") and a TextBox for time of day
/// </summary>
namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class DayOfTheWeekControl : System.Web.UI.UserControl
    {
        #region Constants

        private const string DayOfTheWeekControl_StartupBlockKey = "DayOfTheWeekControl_Startup";

        #endregion Constants

        #region Properties

        /// <summary>
        /// 
        /// Label for checkbox.
        /// </summary>
        public string Text
        {
            get
            {
                return lblDay.Text;
            }
            set
            {
                lblDay.Text = value;
            }
        }

        /// <summary>
        /// 
        /// Indicates if the checkbox is checked.
        /// </summary>
        public bool Checked
        {
            get
            {
                return chkDay.Checked;
            }
            set
            {
                chkDay.Checked = value;
            }
        }

        /// <summary>
        /// The scheduled time.
        /// </summary>
        public DateTime Time
        {
            get
            {
                // Throws when the picker has no selected date; the required-field validator on the
                // picker is expected to have passed first.
                return (DateTime)dtpScheduledTime.SelectedDate;
            }
            set
            {
                dtpScheduledTime.SelectedDate = value;

                if (DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer)
                {
                    // The value is read as local time in TimezoneId, or in UTC when the id is
                    // empty. TimezoneId must be set before Time, because a null id throws here.
                    // Example: 17:00 in a UTC+2 zone shows as 15:00 UTC.
                    DateTime utcTimeSpan = TimeZoneInfo.ConvertTimeToUtc(value, TimeZoneInfo.FindSystemTimeZoneById((TimezoneId.Length > 0 ? TimezoneId : "UTC")));
                    txtTimeInUTC.Text = utcTimeSpan.ToShortTimeString();
                }
            }
        }

        /// <summary>
        /// The last execution date/time.
        /// </summary>
        public DateTime? LastExecutionTime
        {
            set
            {
                if (value.HasValue)
                {
                    // The stored value is UTC and is converted into the policy's time zone for
                    // display. An empty TimezoneId falls back to UTC.
                    DateTime date = TimeZoneInfo.ConvertTimeFromUtc(value.Value, TimeZoneInfo.FindSystemTimeZoneById((TimezoneId.Length > 0 ? TimezoneId : "UTC")));
                    txtLastExecutionTime.Text = String.Format("{0}, {1}", date.ToLongDateString(), date.ToShortTimeString());
                }
                else
                {
                    txtLastExecutionTime.Text = String.Empty;
                }

            }
        }

        /// <summary>
        /// 
        /// Days of the week bound to this control.
        /// </summary>
        public DayOfWeek Day { get; set; }

        /// <summary>
        /// Id of time zone that page is executing in.
        /// </summary>
        public String TimezoneId { private get; set; }

        #endregion Properties

        #region Event Handling

        /// <summary>
        /// 
        /// On Page load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            tdTimeInUTC.Style["display"] = DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer ? "" : "none";
        }

        /// <summary>
        /// 
        /// On Page PreRender
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The script key includes the day label so that each of the seven controls registers
            // its own startup call instead of all sharing one key. The call sets the picker's
            // initial state from the checkbox.
            WebCommon.RegisterClientStartupScript(String.Format("{0}_{1}", DayOfTheWeekControl_StartupBlockKey, Text), String.Format("updateDateTimeState('{0}','{1}');", chkDay.ClientID, dtpScheduledTime.ClientID), true);
            // The same call runs on every checkbox click, keeping the picker's state in step with
            // the checkbox.
            chkDay.OnClientClick = String.Format("updateDateTimeState('{0}','{1}');", chkDay.ClientID, dtpScheduledTime.ClientID);
        }

        #endregion Event Handling
    }
}
