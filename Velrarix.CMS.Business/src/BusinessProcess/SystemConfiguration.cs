using System;
using System.Collections.Generic;
using System.Data.Common;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Licensing;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.CmsSystem;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// System-wide configuration: preferences, automatic synchronisation, maintenance, the CMS
    /// licence (activation and product key) and the database compatibility check the services
    /// make before they start.
    /// </summary>
    public class SystemConfiguration : BusinessProcessUpdater
    {
        /// <summary>
        /// Days a new activation key may be used without a product key.
        /// </summary>
        private const int kGracePeriodInDays = ProductKey.kGracePeriodInDaysDefault;

        private readonly Business.DataAccess.SystemConfiguration _dataAccess;
        private readonly LicensingHelperBase _licensingHelper = new SystemLicensingHelper();

        internal SystemConfiguration(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetSystemConfiguration(Connection);
        }

        #region Database compatibility

        /// <summary>
        /// Run by a service at start-up, before it has settings of its own: opens a connection
        /// with the default connection string and checks the database version. False when the
        /// check could not be made (for example the database is not reachable yet).
        /// </summary>
        public static bool CheckDatabaseCompatabilityAtStartup(out bool isDatabaseCompatible)
        {
            isDatabaseCompatible = false;
            try
            {
                using (Settings settings = new Settings())
                {
                    return settings.GetSystemConfigurationDomain().CheckDatabaseCompatability(out isDatabaseCompatible, true);
                }
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Error("Failed to check the compatibility of the database at start-up.", ex);
                return false;
            }
        }

        /// <summary>
        /// Compares the database version with the one this release supports. Returns false when
        /// the check could not be made; isDatabaseCompatible then is false too. Failures are
        /// logged only when logErrors is set (callers that poll turn it off after the first).
        /// </summary>
        public bool CheckDatabaseCompatability(out bool isDatabaseCompatible, bool logErrors)
        {
            using (SystemDataAccess systemDataAccess = new SystemDataAccess((DbConnection)Connection))
            {
                return systemDataAccess.CheckDatabaseCompatibility(logErrors ? CMSBusinessLogger.Log : null,
                    out isDatabaseCompatible, out int _);
            }
        }

        #endregion

        #region Preferences

        public SystemPreferences LoadPreferences()
        {
            return _dataAccess.LoadPreferences();
        }

        /// <summary>
        /// Sets the default expansion units of new turrets.
        /// </summary>
        public void UpdatePreferences(IEnumerable<IExpansionUnit> defaultExpansionUnits, string rowVersion)
        {
            SystemPreferences preferences = LoadPreferences();
            BaseObject.CheckRowVersionsEqual(rowVersion, preferences.RowVersion);

            preferences.UpdateDefaultExpansionUnits(defaultExpansionUnits);
            Update();
        }

        #endregion

        #region Automatic synchronisation

        public AutoSync LoadAutoSync()
        {
            return _dataAccess.LoadAutoSync();
        }

        public void UpdateAutoSync(bool autoICSSyncEnabled, int autoICSSyncInterval,
            bool autoSB534NSyncEnabled, int autoSB534NSyncInterval, bool autoSB534NDeviceSyncEnabled, bool autoSB534NICSSyncEnabled,
            bool autoLDAPSyncEnabled, DateTime autoLDAPSyncDailySyncTime, bool autoLDAPSyncFailureEmailNotificationEnabled,
            string autoLDAPSyncFailureRecipientEmailAddress, int? autoLDAPSyncSMTPServerId,
            bool autoCloudBaseSyncEnabled, int autoCloudBaseSyncInterval, string rowVersion)
        {
            AutoSync autoSync = LoadAutoSync();
            BaseObject.CheckRowVersionsEqual(rowVersion, autoSync.RowVersion);

            autoSync.AutoICSSyncEnabled = autoICSSyncEnabled;
            autoSync.AutoICSSyncInterval = autoICSSyncInterval;
            autoSync.AutoSB534NSyncEnabled = autoSB534NSyncEnabled;
            autoSync.AutoSB534NSyncInterval = autoSB534NSyncInterval;
            autoSync.AutoSB534NDeviceSyncEnabled = autoSB534NDeviceSyncEnabled;
            autoSync.AutoSB534NICSSyncEnabled = autoSB534NICSSyncEnabled;
            autoSync.AutoLDAPSyncEnabled = autoLDAPSyncEnabled;
            autoSync.AutoLDAPSyncDailySyncTime = autoLDAPSyncDailySyncTime;
            autoSync.AutoLDAPSyncFailureEmailNotificationEnabled = autoLDAPSyncFailureEmailNotificationEnabled;
            // Without notification no recipient or mail server is kept.
            autoSync.AutoLDAPSyncFailureRecipientEmailAddress = autoLDAPSyncFailureEmailNotificationEnabled ? autoLDAPSyncFailureRecipientEmailAddress : null;
            autoSync.AutoLDAPSyncSMTPServerId = autoLDAPSyncFailureEmailNotificationEnabled ? autoLDAPSyncSMTPServerId : null;
            autoSync.AutoCloudBaseSyncEnabled = autoCloudBaseSyncEnabled;
            autoSync.AutoCloudBaseSyncInterval = autoCloudBaseSyncInterval;

            Update();
        }

        public void UpdateLastLDAPSynchronisation(DateTime dateTime)
        {
            _dataAccess.UpdateLastLDAPSynchronisation(dateTime);
        }

        public bool GetAutoLDAPSyncFailed()
        {
            return _dataAccess.GetAutoLDAPSyncFailed();
        }

        /// <summary>
        /// How long the last synchronisations took and when maintenance last ran automatically.
        /// </summary>
        public SyncDuration LoadSyncDuration()
        {
            return _dataAccess.LoadSyncDuration();
        }

        public void UpdateLastSB534NSyncDuration(int duration)
        {
            _dataAccess.UpdateLastSB534NSyncDuration(duration);
        }

        public void UpdateAutoLDAPSyncFailed(bool failed)
        {
            _dataAccess.UpdateAutoLDAPSyncFailed(failed);
            Update();
        }

        public SB534NSync LoadSB534NSync()
        {
            return _dataAccess.LoadSB534NSync();
        }

        public void UpdateSB534NSync(bool failureEmailNotificationEnabled, string failureRecipientEmailAddress, int? smtpServerId, string rowVersion)
        {
            SB534NSync sync = LoadSB534NSync();
            BaseObject.CheckRowVersionsEqual(rowVersion, sync.RowVersion);

            sync.FailureEmailNotificationEnabled = failureEmailNotificationEnabled;
            sync.FailureRecipientEmailAddress = failureEmailNotificationEnabled ? failureRecipientEmailAddress : null;
            sync.SMTPServerId = failureEmailNotificationEnabled ? smtpServerId : null;

            Update();
        }

        #endregion

        #region Maintenance

        public Maintenance LoadMaintenance()
        {
            return _dataAccess.LoadMaintenance();
        }

        public void UpdateMaintenance(string rowVersion, bool autoMaintenanceEnabled, bool failureEmailNotificationEnabled,
            string failureRecipientEmailAddresses, int? smtpServerId, int auditLogRetention, int commsRequestsRetention,
            int trackingStatsRetention, int databaseBackupFileRetention, DateTime dailyMaintenanceTime)
        {
            Maintenance maintenance = LoadMaintenance();
            BaseObject.CheckRowVersionsEqual(rowVersion, maintenance.RowVersion);

            maintenance.AutoMaintenanceEnabled = autoMaintenanceEnabled;
            maintenance.FailureEmailNotificationEnabled = failureEmailNotificationEnabled;
            maintenance.FailureRecipientEmailAddresses = failureEmailNotificationEnabled ? failureRecipientEmailAddresses : null;
            maintenance.SMTPServerId = failureEmailNotificationEnabled ? smtpServerId : null;
            maintenance.AuditLogRetention = auditLogRetention;
            maintenance.CommsRequestsRetention = commsRequestsRetention;
            maintenance.TrackingStatsRetention = trackingStatsRetention;
            maintenance.DatabaseBackupFileRetention = databaseBackupFileRetention;
            maintenance.DailyMaintenanceTime = dailyMaintenanceTime;

            Update();
        }

        /// <summary>
        /// Backs the database up now (the database keeps the backup files for the retention
        /// configured). May run for up to ten minutes.
        /// </summary>
        public void RunBackupDatabase()
        {
            _dataAccess.RunBackupDatabase();
        }

        /// <summary>
        /// Purges audit log, comms requests and tracking statistics past their retention.
        /// </summary>
        public void RunDataMaintenance()
        {
            _dataAccess.RunDataMaintenance();
        }

        /// <summary>
        /// The full daily maintenance: data maintenance and database backup.
        /// </summary>
        public void RunCompleteMaintenance()
        {
            _dataAccess.RunCompleteMaintenance();
        }

        public void UpdateLastAutoMaintenance(DateTime dateTime)
        {
            _dataAccess.UpdateLastAutoMaintenance(dateTime);
        }

        public bool GetMaintenanceFailed()
        {
            return _dataAccess.GetMaintenanceFailed();
        }

        /// <summary>
        /// Records whether the last maintenance failed, and saves it.
        /// </summary>
        public void UpdateMaintenanceFailed(bool failed)
        {
            _dataAccess.UpdateMaintenanceFailed(failed);
            Update();
        }

        #endregion

        #region Licence

        /// <summary>
        /// The CMS licence. Without an activation key there is no licence; an activation key that
        /// was not made for this installation is invalid; with a valid activation key and no
        /// product key the licence is in its grace period (60 days from activation, then
        /// expired); otherwise the product key decides (valid, expired, or fewer users than are seated).
        /// </summary>
        public ProductKey LoadProductKey()
        {
            _dataAccess.LoadProductKeyDetails(out string activationKey, out string productKey);

            ProductKeyState state = ProductKeyState.InvalidProductKey;
            int maxLicenceCount = 0;
            int gracePeriodDaysRemaining = 0;
            DateTime expiryDate = new DateTime();

            if (string.IsNullOrWhiteSpace(activationKey))
            {
                state = ProductKeyState.NoProductKey;
            }
            else if (TryValidateActivationKey(activationKey, out DateTime gracePeriodStartDate))
            {
                if (string.IsNullOrWhiteSpace(productKey))
                {
                    DateTime gracePeriodEnd = gracePeriodStartDate.Date.AddDays(kGracePeriodInDays);
                    gracePeriodDaysRemaining = Math.Max(0, (gracePeriodEnd - DateTime.Now.Date).Days);
                    state = gracePeriodDaysRemaining > 0 ? ProductKeyState.GracePeriod : ProductKeyState.GracePeriodExpired;
                    expiryDate = gracePeriodEnd;
                }
                else if (TryValidateProductKey(activationKey, productKey, Domains.User.TotalSeatedUserCount(null), out maxLicenceCount, out expiryDate, false, out state))
                {
                    state = ProductKeyState.ValidProductKey;
                }
            }

            return new ProductKey(state, activationKey, productKey, maxLicenceCount, gracePeriodDaysRemaining, expiryDate);
        }

        /// <summary>
        /// Makes a new activation key for this installation (carrying the current licence count);
        /// the product key made for the old one no longer applies and is removed, so the licence
        /// starts a new grace period.
        /// </summary>
        public void GenerateActivationKey()
        {
            ProductKey currentKey = LoadProductKey();
            string activationKey = _licensingHelper.GenerateActivationKey(currentKey, GetInstanceName());

            _dataAccess.UpdateActivationKey(activationKey);
            _dataAccess.UpdateProductKey(string.Empty);
            Update();
        }

        /// <summary>
        /// Stores a product key for the current activation key. Possible in the states in which the
        /// Licensing page offers it; the key must be valid and licence
        /// at least the users seated now.
        /// </summary>
        /// <exception cref="InvalidStateToEnterProductKeyException">the licence is not waiting for a product key</exception>
        /// <exception cref="InvalidProductKeyException">the product key does not belong to the activation key</exception>
        public void EnterProductKey(string productKey)
        {
            ProductKey currentKey = LoadProductKey();
            if (!(currentKey.State == ProductKeyState.NoProductKey || currentKey.State == ProductKeyState.GracePeriod ||
                  currentKey.State == ProductKeyState.GracePeriodExpired || currentKey.State == ProductKeyState.LicenceCountExceeded ||
                  currentKey.State == ProductKeyState.ExpiredProductKey))
            {
                throw new InvalidStateToEnterProductKeyException();
            }

            productKey = (productKey ?? string.Empty).Trim();
            if (productKey.Length != ProductKey.kProductKeyMaxLength)
            {
                throw new InvalidProductKeyException(Resources.InvalidProductKey_CmsSystem);
            }

            int seatedUserCount = Domains.User.TotalSeatedUserCount(null);
            if (TryValidateProductKey(currentKey.ActivationKeyString, productKey, seatedUserCount, out int _, out DateTime _, true, out ProductKeyState _))
            {
                _dataAccess.UpdateProductKey(productKey);
                Update();
            }
        }

        private bool TryValidateActivationKey(string activationKey, out DateTime gracePeriodStartDate)
        {
            try
            {
                return _licensingHelper.IsValidActivationKey(activationKey, GetInstanceName(), out gracePeriodStartDate);
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Debug("Exception encountered in IsValidActivationKey", ex);
                gracePeriodStartDate = DateTime.MinValue;
                return false;
            }
        }

        /// <summary>
        /// Licence-count and expiry exceptions always propagate when asked for; any other failure
        /// means an invalid product key.
        /// </summary>
        private bool TryValidateProductKey(string activationKey, string productKey, int currentLicenceCount, out int maxLicenceCount,
            out DateTime expiryDate, bool throwExceptionsWhenNotValid, out ProductKeyState keyState)
        {
            try
            {
                return _licensingHelper.IsValidProductKey(activationKey, productKey, currentLicenceCount, out maxLicenceCount,
                    out expiryDate, throwExceptionsWhenNotValid, out keyState);
            }
            catch (InsufficientMaxLicenceCountException)
            {
                throw;
            }
            catch (ExpiredProductKeyException)
            {
                throw;
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Debug("Exception encountered in IsValidProductKey", ex);
                maxLicenceCount = 0;
                expiryDate = new DateTime();
                keyState = ProductKeyState.InvalidProductKey;

                if (throwExceptionsWhenNotValid)
                {
                    throw new InvalidProductKeyException(Resources.InvalidProductKey_CmsSystem);
                }
                return false;
            }
        }

        /// <summary>
        /// The licence is bound to the SQL Server instance the CMS database runs on.
        /// </summary>
        private string GetInstanceName()
        {
            return _dataAccess.GetSQLServerInstanceName();
        }

        #endregion

        #region System

        public Guid GetCmsGUID()
        {
            return _dataAccess.GetCmsGUID();
        }

        public bool IsRequestLoggingEnabled()
        {
            return _dataAccess.IsRequestLoggingEnabled();
        }

        #endregion

        #region BusinessProcessHandler Methods

        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        #endregion
    }
}
