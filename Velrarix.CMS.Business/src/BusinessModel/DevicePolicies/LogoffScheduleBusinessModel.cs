using Velrarix.CMS.DataAccess.Models;
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// This class is a wrapper around the <see cref="LogoffSchedule"/> data model.
    /// </summary>
    public class LogoffScheduleBusinessModel : IDevicePolicyBusinessModel
    {
        #region Data

        /// <summary>
        /// The wrapper keeps no copy of its own. Every getter and setter works directly on this
        /// data model instance, so any change shows up in the object the caller passed in.
        /// </summary>
        private LogoffSchedule _dataModel;
        #endregion

        #region Policy Specific Business Model Properties

        /// <summary>
        /// The data model is not null-checked. A null model, or a null Schedule, fails on the first
        /// member that reads it.
        /// </summary>
        public LogoffScheduleBusinessModel(LogoffSchedule dataModel)
        {
            _dataModel = dataModel;
        }

        /// <summary>
        /// The policy ID
        /// </summary>
        public int Id
        {
            get { return _dataModel.Id; }
        }

        /// <summary>
        /// The last modified rowversion (or timestamp) value of of the policy.
        /// </summary>
        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_dataModel.Rv); }
        }

        /// <summary>
        /// The Name of the policy
        /// </summary>
        public string Name
        {
            get => _dataModel.Name;
            set => _dataModel.Name = value;
        }

        /// <summary>
        /// The system timezone.
        /// </summary>
        public string Timezone
        {
            // The per-day times are stored as UTC, so this stored zone is what a caller needs to
            // convert them back to local time.
            get => this._dataModel.Schedule.Timezone;
            set => this._dataModel.Schedule.Timezone = value;
        }

        /// <summary>
        /// Gets the enabled setting for a specific day of the week.
        /// </summary>
        /// <param name="day">The day of the week</param>
        /// <returns>The enabled setting</returns>
        public bool GetDayOfWeekEnabled(DayOfWeek day)
        {
            // The stored day flags are nullable. A null flag reads as disabled, so a day that was
            // never set behaves the same as one set to false.
            switch (day)
            {
                case DayOfWeek.Sunday:
                    return _dataModel.Schedule.Sunday ?? false;
                case DayOfWeek.Monday:
                    return _dataModel.Schedule.Monday ?? false;
                case DayOfWeek.Tuesday:
                    return _dataModel.Schedule.Tuesday ?? false;
                case DayOfWeek.Wednesday:
                    return _dataModel.Schedule.Wednesday ?? false;
                case DayOfWeek.Thursday:
                    return _dataModel.Schedule.Thursday ?? false;
                case DayOfWeek.Friday:
                    return _dataModel.Schedule.Friday ?? false;
                case DayOfWeek.Saturday:
                    return _dataModel.Schedule.Saturday ?? false;
                // An integer cast to DayOfWeek outside Sunday..Saturday ends up here and reads as
                // disabled instead of throwing.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Sets the enabled value for a specified day of the week.
        /// </summary>
        /// <param name="day">The day of the week</param>
        public void SetDayOfWeekEnabled(DayOfWeek day, bool value)
        {
            // A setter always stores a non-null flag, so once a day has been set it never reads
            // back as null again. Day values outside the enum are ignored and no exception is
            // raised.
            switch (day)
            {
                case DayOfWeek.Sunday:
                    _dataModel.Schedule.Sunday = value;
                    break;
                case DayOfWeek.Monday:
                    _dataModel.Schedule.Monday = value;
                    break;
                case DayOfWeek.Tuesday:
                    _dataModel.Schedule.Tuesday = value;
                    break;
                case DayOfWeek.Wednesday:
                    _dataModel.Schedule.Wednesday = value;
                    break;
                case DayOfWeek.Thursday:
                    _dataModel.Schedule.Thursday = value;
                    break;
                case DayOfWeek.Friday:
                    _dataModel.Schedule.Friday = value;
                    break;
                case DayOfWeek.Saturday:
                    _dataModel.Schedule.Saturday = value;
                    break;
            }
        }

        /// <summary>
        /// Gets the date/time value for a specified day of the week (UTC).
        /// </summary>
        /// <param name="day">The day of the week</param>
        /// <returns>The time</returns>
        public DateTime GetDayOfWeekTime(DayOfWeek day)
        {
            // Times are returned exactly as stored, with no timezone conversion. The caller has to
            // apply Timezone.
            switch (day)
            {
                case DayOfWeek.Sunday:
                    return _dataModel.Schedule.SundayTime;
                case DayOfWeek.Monday:
                    return _dataModel.Schedule.MondayTime;
                case DayOfWeek.Tuesday:
                    return _dataModel.Schedule.TuesdayTime;
                case DayOfWeek.Wednesday:
                    return _dataModel.Schedule.WednesdayTime;
                case DayOfWeek.Thursday:
                    return _dataModel.Schedule.ThursdayTime;
                case DayOfWeek.Friday:
                    return _dataModel.Schedule.FridayTime;
                case DayOfWeek.Saturday:
                    return _dataModel.Schedule.SaturdayTime;
                default:
                    return DateTime.Parse("1984-09-01 00:00"); // Random date.
            }
        }

        /// <summary>
        /// Sets the time value for a specified day of the week (should already be converted to UTC using the timezone).
        /// </summary>
        /// <param name="day">The day of the week</param>
        public void SetDayOfWeekTime(DayOfWeek day, DateTime value)
        {
            // The value is stored without conversion. A local time passed in here would be treated
            // as UTC and run at the wrong moment. Day values outside the enum are ignored.
            switch (day)
            {
                case DayOfWeek.Sunday:
                    _dataModel.Schedule.SundayTime = value;
                    break;
                case DayOfWeek.Monday:
                    _dataModel.Schedule.MondayTime = value;
                    break;
                case DayOfWeek.Tuesday:
                    _dataModel.Schedule.TuesdayTime = value;
                    break;
                case DayOfWeek.Wednesday:
                    _dataModel.Schedule.WednesdayTime = value;
                    break;
                case DayOfWeek.Thursday:
                    _dataModel.Schedule.ThursdayTime = value;
                    break;
                case DayOfWeek.Friday:
                    _dataModel.Schedule.FridayTime = value;
                    break;
                case DayOfWeek.Saturday:
                    _dataModel.Schedule.SaturdayTime = value;
                    break;
            }
        }

        #endregion
        #region Read Only Properties

        /// <summary>
        /// Gets the last execution time of a specified day.
        /// </summary>
        /// <param name="day">The day to retrieve the last execution time for</param>
        /// <returns>The last timestamp this day of the week was executed on. Null if this policy hasn't been executed for this day.</returns>
        public DateTime? GetLastExecutionTime(DayOfWeek day)
        {
            // ScheduleStatus can be null when there is no status record. The null-conditional
            // access then returns null for every day instead of throwing.
            ScheduleStatus scheduleStatus = _dataModel.Schedule.ScheduleStatus;
            switch (day)
            {
                case DayOfWeek.Sunday:
                    return scheduleStatus?.LastSundayExecution;
                case DayOfWeek.Monday:
                    return scheduleStatus?.LastMondayExecution;
                case DayOfWeek.Tuesday:
                    return scheduleStatus?.LastTuesdayExecution;
                case DayOfWeek.Wednesday:
                    return scheduleStatus?.LastWednesdayExecution;
                case DayOfWeek.Thursday:
                    return scheduleStatus?.LastThursdayExecution;
                case DayOfWeek.Friday:
                    return scheduleStatus?.LastFridayExecution;
                case DayOfWeek.Saturday:
                    return scheduleStatus?.LastSaturdayExecution;
                default:
                    return null;
            }
        }
        #endregion
    }
}
