/*
 * Edits a logoff schedule policy: one time zone list plus seven DayOfTheWeekControl instances, one
 * per day, each with an enabled flag, a time and a last run time. Page_Init creates the day
 * controls and keeps them in an array indexed by (int)DayOfWeek. LoadPolicy pushes the model's
 * values into them, and GetLogoffScheduleParams reads them back for CreatePolicy and UpdatePolicy,
 * each addressing a day by its enum value. Page_Init must run before any of these methods, because
 * the array slots are null until then.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common.DevicePolicies;
using Velrarix.CMS.Common.Scheduler;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// 
    /// The logoff schedule device policy settings UI
    /// 
    /// </summary>
    public partial class LogoffScheduleSettings : DevicePolicySettings
    {
        #region Constants

        private const string LogoffSchedule_ScriptBlockKey = "LogoffSchedule";
        /// <summary>
        /// Matches the seven DayOfWeek members, whose values 0 (Sunday) to 6 (Saturday) index the
        /// arrays below.
        /// </summary>
        private const int DaysOfTheWeekCount = 7;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Slot n holds the control for the day whose DayOfWeek value is n. The slots are null
        /// until CreateDaysOfTheWeekControls runs.
        /// </summary>
        private DayOfTheWeekControl[] _daysOfTheWeekControls = new DayOfTheWeekControl[DaysOfTheWeekCount];

        #endregion Fields

        #region Properties

        private String Timezone
        {
            get
            {
                // The selected value is a TimeZoneInfo id, since PopulateTimezone stores the id as
                // each item's value.
                return ddlTimezone.SelectedValue;
            }

            set
            {
                ddlTimezone.SelectedValue = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// 
        /// Dynamically Create DayOfTheWeekControls.
        /// </summary>
        private void CreateDaysOfTheWeekControls()
        {
            // The controls are created again on every request in Page_Init, so they exist before
            // ASP.NET restores posted values into them.
            foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
            {
                DayOfTheWeekControl daysOfTheWeekControl = (DayOfTheWeekControl)LoadControl("~/DevicePolicies/LogoffSchedule/DayOfTheWeekControl.ascx");
                // The label comes from a local resource named after the day, for example
                // MondayText. A missing entry makes GetLocalResourceObject return null, and
                // ToString then throws.
                daysOfTheWeekControl.Text = GetLocalResourceObject(String.Format("{0}Text", dayOfWeek)).ToString();
                phDaysOfTheWeek.Controls.Add(daysOfTheWeekControl);

                // Indexed by the enum value, so Sunday lands in slot 0 and Saturday in slot 6.
                this._daysOfTheWeekControls[(int)dayOfWeek] = daysOfTheWeekControl;
            }
        }

        /// <summary>
        /// 
        /// Populate DropDownList with value of Timezone
        /// </summary>
        private void PopulateTimezone()
        {
            // Filled only when empty, so a postback keeps both its items and the chosen zone.
            if (ddlTimezone.Items.Count == 0)
            {
                var timeZones = TimeZoneInfo.GetSystemTimeZones();
                foreach (var timeZone in timeZones)
                {
                    // The display name is shown and the system id is stored as the value.
                    ddlTimezone.AddItem(timeZone.DisplayName, timeZone.Id);
                }

            }
        }

        /// <summary>
        /// 
        /// Returns an instance of LogoffScheduleParams that contains the form data.
        /// </summary>
        /// <param name="theName">The name of the policy.</param>
        /// <returns>An instance of LogoffScheduleParams that contains the form data.</returns>
        private LogoffScheduleParams GetLogoffScheduleParams(string theName)
        {
            bool[] isEnabled = new bool[DaysOfTheWeekCount];
            DateTime[] scheduledTime = new DateTime[DaysOfTheWeekCount];

            foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
            {
                // Both arrays use the same day index. For example, Monday reads control 1 into
                // isEnabled[1] and scheduledTime[1].
                isEnabled[(int)dayOfWeek] = this._daysOfTheWeekControls[(int)dayOfWeek].Checked;
                scheduledTime[(int)dayOfWeek] = this._daysOfTheWeekControls[(int)dayOfWeek].Time;
            }

            // The selected zone id travels with the two arrays into ScheduleParams.
            return new LogoffScheduleParams(theName, new ScheduleParams(Timezone, isEnabled, scheduledTime));
        }

        #endregion Methods

        #region Event Handling

        #region Implementation of DevicePolicySettings

        
        /// <summary>
        /// 
        /// Loads values from IDevicePolicyBusinessModel onto controls.
        /// </summary>
        /// <param name="thePolicy"></param>
        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            if (thePolicy != null)
            {
                LogoffScheduleBusinessModel logoffScheduleBusinessModel = thePolicy as LogoffScheduleBusinessModel;
                // The model's zone selects the list item and is also handed to every day control.
                Timezone = logoffScheduleBusinessModel.Timezone;

                foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
                {
                    // TimezoneId must be set before Time and LastExecutionTime. Those setters read
                    // its Length when converting (Time only for developer access), and unset it
                    // would be null.
                    this._daysOfTheWeekControls[(int)dayOfWeek].TimezoneId = logoffScheduleBusinessModel.Timezone;
                    this._daysOfTheWeekControls[(int)dayOfWeek].Checked = logoffScheduleBusinessModel.GetDayOfWeekEnabled(dayOfWeek);
                    this._daysOfTheWeekControls[(int)dayOfWeek].Time = logoffScheduleBusinessModel.GetDayOfWeekTime(dayOfWeek);
                    this._daysOfTheWeekControls[(int)dayOfWeek].LastExecutionTime = logoffScheduleBusinessModel.GetLastExecutionTime(dayOfWeek);
                }
            }
            else
            {
                // With no policy, every day is enabled in UTC. Its time and last run are both set
                // from the same fixed timestamp, whose time of day is midnight.
                Timezone = "UTC";
                foreach (DayOfTheWeekControl dayOfTheWeekControl in this._daysOfTheWeekControls)
                {
                    dayOfTheWeekControl.TimezoneId = "UTC";
                    dayOfTheWeekControl.Checked = true;
                    dayOfTheWeekControl.Time = DateTime.Parse("1984-09-01 00:00");
                    dayOfTheWeekControl.LastExecutionTime = DateTime.Parse("1984-09-01 00:00");
                }
            }
        }

        /// <summary>
        /// 
        /// Call domain to create LogoffSechedule Policy.
        /// </summary>
        /// <param name="theDPDomain"></param>
        /// <param name="theName"></param>
        /// <param name="theType"></param>
        /// <returns></returns>
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            LogoffScheduleParams logoffScheduleParams = GetLogoffScheduleParams(theName);
            return (theDPDomain as LogoffScheduleDomain).CreatePolicy(logoffScheduleParams);
        }

        /// <summary>
        /// 
        /// Call domain to update LogoffSchedule Policy.
        /// </summary>
        /// <param name="theDPDomain"></param>
        /// <param name="theId"></param>
        /// <param name="theName"></param>
        /// <param name="theRowVersion"></param>
        /// <returns></returns>
        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            LogoffScheduleParams logoffScheduleParams = GetLogoffScheduleParams(theName);
            return (theDPDomain as LogoffScheduleDomain).UpdatePolicy(theId, theRowVersion, logoffScheduleParams);
        }

        #endregion Implementation of DevicePolicySettings

        #region Control events

        
        /// <summary>
        /// 
        /// Page_Init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Creating the day controls here, before Load, is what fills _daysOfTheWeekControls
            // for LoadPolicy and for the create and update paths.
            CreateDaysOfTheWeekControls();
        }

        /// <summary>
        /// 
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateTimezone();

            // Hides the UTC column header unless the user has developer debugging access, the same
            // check each day control applies to its own UTC cell.
            tdTimeInUTC.Style["display"] = DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer ? "" : "none";
        }

        /// <summary>
        /// 
        /// Page_PreRender
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Adds the logoff schedule script to the page under a fixed key on every request.
            WebCommon.RegisterClientScriptInclude(LogoffSchedule_ScriptBlockKey, "~/Scripts/LogoffSchedule.js");
        }

        #endregion Control events

        #endregion Event Handling
    }
}
