using System;
using Velrarix.CMS.Business.DataAccess;
using static Velrarix.CMS.Business.DataAccess.SystemConfigurationDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Scheduling;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Wraps the single automatic synchronisation row: which automatic synchronisations (ICS,
    /// CloudBase, SB534N, LDAP) run, how often, and who is told when the LDAP synchronisation
    /// fails. The integration service schedules the daily LDAP synchronisation from it as a daily
    /// task.
    /// </summary>
    public class AutoSync : IScheduledTask
    {
        private readonly SystemConfigurationDataSet.AutoSyncRow _row;

        public AutoSync(SystemConfigurationDataSet.AutoSyncRow row)
        {
            _row = row;
        }

        /// <summary>
        /// The messages shown when an entered synchronisation interval is not valid.
        /// </summary>
        public static string InvalidAutoICSSyncIntervalMessage { get { return Business.Properties.Resources.BadAutoICSSyncInterval; } }

        public static string InvalidAutoCloudBaseSyncIntervalMessage { get { return Business.Properties.Resources.BadAutoCloudBaseSyncInterval; } }

        public static string InvalidSB534NAutoSyncIntervalMessage { get { return Business.Properties.Resources.BadSB534NAutoSyncInterval; } }

        public int ID { get { return _row.ID; } }

        public bool AutoICSSyncEnabled
        {
            get { return _row.AutoICSSyncEnabled; }
            set { _row.AutoICSSyncEnabled = value; }
        }

        /// <summary>
        /// Seconds between automatic ICS synchronisations.
        /// </summary>
        [DataColumn(typeof(AutoSyncDataTable), "AutoICSSyncIntervalColumn")]
        public int AutoICSSyncInterval
        {
            get { return _row.AutoICSSyncInterval; }
            set { _row.AutoICSSyncInterval = value; }
        }

        public bool AutoCloudBaseSyncEnabled
        {
            get { return _row.AutoCloudBaseSyncEnabled; }
            set { _row.AutoCloudBaseSyncEnabled = value; }
        }

        /// <summary>
        /// Seconds between automatic CloudBase synchronisations.
        /// </summary>
        [DataColumn(typeof(AutoSyncDataTable), "AutoCloudBaseSyncIntervalColumn")]
        public int AutoCloudBaseSyncInterval
        {
            get { return _row.AutoCloudBaseSyncInterval; }
            set { _row.AutoCloudBaseSyncInterval = value; }
        }

        public bool AutoSB534NSyncEnabled
        {
            get { return _row.AutoSB534NSyncEnabled; }
            set { _row.AutoSB534NSyncEnabled = value; }
        }

        /// <summary>
        /// Seconds between automatic SB534N synchronisations.
        /// </summary>
        [DataColumn(typeof(AutoSyncDataTable), "AutoSB534NSyncIntervalColumn")]
        public int AutoSB534NSyncInterval
        {
            get { return _row.AutoSB534NSyncInterval; }
            set { _row.AutoSB534NSyncInterval = value; }
        }

        public bool AutoSB534NDeviceSyncEnabled
        {
            get { return _row.AutoSB534NDeviceSyncEnabled; }
            set { _row.AutoSB534NDeviceSyncEnabled = value; }
        }

        public bool AutoSB534NICSSyncEnabled
        {
            get { return _row.AutoSB534NICSSyncEnabled; }
            set { _row.AutoSB534NICSSyncEnabled = value; }
        }

        public bool AutoLDAPSyncEnabled
        {
            get { return _row.AutoLDAPSyncEnabled; }
            set { _row.AutoLDAPSyncEnabled = value; }
        }

        /// <summary>
        /// Time of day the daily LDAP synchronisation runs.
        /// </summary>
        public DateTime AutoLDAPSyncDailySyncTime
        {
            get { return _row.AutoLDAPSyncDailySyncTime; }
            set { _row.AutoLDAPSyncDailySyncTime = value; }
        }

        public bool AutoLDAPSyncFailureEmailNotificationEnabled
        {
            get { return _row.AutoLDAPSyncFailureEmailNotificationEnabled; }
            set { _row.AutoLDAPSyncFailureEmailNotificationEnabled = value; }
        }

        [DataColumn(typeof(AutoSyncDataTable), "AutoLDAPSyncFailureRecipientEmailAddressColumn")]
        public string AutoLDAPSyncFailureRecipientEmailAddress
        {
            get { return _row.IsAutoLDAPSyncFailureRecipientEmailAddressNull() ? string.Empty : _row.AutoLDAPSyncFailureRecipientEmailAddress; }
            set
            {
                if (value == null)
                {
                    _row.SetAutoLDAPSyncFailureRecipientEmailAddressNull();
                }
                else
                {
                    _row.AutoLDAPSyncFailureRecipientEmailAddress = value;
                }
            }
        }

        public int? AutoLDAPSyncSMTPServerId
        {
            get { return _row.IsAutoLDAPSyncSMTPServerIDNull() ? (int?)null : _row.AutoLDAPSyncSMTPServerID; }
            set
            {
                if (AutoLDAPSyncSMTPServerId != value)
                {
                    if (value == null)
                    {
                        _row.SetAutoLDAPSyncSMTPServerIDNull();
                    }
                    else
                    {
                        _row.AutoLDAPSyncSMTPServerID = value.Value;
                    }
                }
            }
        }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }

        #region IScheduledTask Members

        bool IScheduledTask.Enabled
        {
            get { return this.AutoLDAPSyncEnabled; }
        }

        DateTime IScheduledTask.Schedule
        {
            get { return this.AutoLDAPSyncDailySyncTime; }
        }

        #endregion
    }
}
