/*
 * Wraps the maintenance row of the system configuration data set. It exposes the automatic
 * maintenance switch, failure email settings, retention values and the daily maintenance time.
 * Setters write straight into the row and raise no events. The DataColumn attributes tie
 * properties to their table columns. Through IScheduledTask, a scheduler reads its enabled flag
 * from AutoMaintenanceEnabled and its schedule from DailyMaintenanceTime.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Scheduling;

namespace Velrarix.CMS.BusinessModel
{
    public class Maintenance :IScheduledTask
    {
        SystemConfigurationDataSet.MaintenanceRow _row;

        public Maintenance(SystemConfigurationDataSet.MaintenanceRow row) : base()
        {
            _row = row;
        }

        public bool AutoMaintenanceEnabled
        {
            get { return _row.AutoMaintenanceEnabled; }
            set { _row.AutoMaintenanceEnabled = value; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.FailureEmailNotificationEnabledColumn))]
        public bool FailureEmailNotificationEnabled
        {
            get { return _row.FailureEmailNotificationEnabled; }
            set { _row.FailureEmailNotificationEnabled = value; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.FailureRecipientEmailAddressesColumn))]
        public string FailureRecipientEmailAddresses
        {
            // A null column reads as an empty string, so this getter never returns null.
            get { return _row.IsFailureRecipientEmailAddressesNull() ? string.Empty : _row.FailureRecipientEmailAddresses; }
            set 
            { 
                // Assigning null sets the column to null, while assigning an empty string stores
                // it as is. Both read back as an empty string.
                if (value == null)
                    _row.SetFailureRecipientEmailAddressesNull();
                else
                    _row.FailureRecipientEmailAddresses = value; 
            }
        }

        public string[] FailureRecipientEmailAddressArray
        {
            get
            {
                if (FailureRecipientEmailAddresses == null)
                    return new string[0];
                // Splits on commas and drops empty entries, so "a,,b," gives two items, "a" and
                // "b". Whitespace is not trimmed, so "a, b" gives "a" and " b".
                return FailureRecipientEmailAddresses.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public int? SMTPServerId
        {
            get { return _row.IsSMTPServerIDNull() ? (int?)null: _row.SMTPServerID; }
            // Only code in this assembly can change the server. The row is written only when the
            // value actually differs.
            internal set
            {
                if (this.SMTPServerId != value)
                {
                    // A null value clears the column rather than storing a number.
                    if (value != null)
                        _row.SMTPServerID = value.Value;
                    else
                        _row.SetSMTPServerIDNull();
                }
            }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.AuditLogRetentionColumn))]
        public int AuditLogRetention
        {
            get { return _row.AuditLogRetention; }
            // Retention values are stored as given, with no range check here.
            set { _row.AuditLogRetention = value; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.CommsRequestsRetentionColumn))]
        public int CommsRequestsRetention
        {
            get { return _row.CommsRequestsRetention; }
            set { _row.CommsRequestsRetention = value; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.TrackingStatsRetentionColumn))]
        public int TrackingStatsRetention
        {
            get { return _row.TrackingStatsRetention; }
            set { _row.TrackingStatsRetention = value; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.DatabaseBackupFileRetentionColumn))]
        public int DatabaseBackupFileRetention
        {
            get { return _row.DatabaseBackupFileRetention; }
            set { _row.DatabaseBackupFileRetention = value; }
        }

        /// <summary>
        /// Read-only here: this class offers no way to change the current backup file number.
        /// </summary>
        public int DatabaseBackupCurrentFileNumber
        {
            get { return _row.DatabaseBackupCurrentFileNumber; }
        }

        [DataColumn(typeof(SystemConfigurationDataSet.MaintenanceDataTable), nameof(SystemConfigurationDataSet.MaintenanceDataTable.DailyMaintenanceTimeColumn))]
        public DateTime DailyMaintenanceTime
        {
            get { return _row.DailyMaintenanceTime; }
            set { _row.DailyMaintenanceTime = value; }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        #region IScheduledTask Members

        /// <summary>
        /// Explicit interface members, visible only through IScheduledTask.
        /// </summary>
        bool IScheduledTask.Enabled
        {
            get { return this.AutoMaintenanceEnabled; }
        }

        DateTime IScheduledTask.Schedule
        {
            // Returns the stored DateTime unchanged.
            get { return this.DailyMaintenanceTime; }
        }

        #endregion
    }
}
