/*
 * Reads and writes system-wide settings held in one typed dataset, with a table adapter per table,
 * all bound to the connection passed to the constructor. The single-row tables (preferences, auto
 * sync, SB534N sync, sync duration, maintenance) are filled once and then served from the dataset.
 * The key/value System table is refilled on every call. Edits to dataset rows reach the database
 * only when Update runs them through the adapters, optionally inside a caller's transaction. The
 * last-run timestamps and the maintenance jobs run as direct adapter queries that bypass the
 * dataset.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public class SystemConfiguration : DataAccessBase
    {
        /// <summary>
        /// Time limit for the long-running maintenance commands; 600, read as seconds as the name
        /// says, is ten minutes.
        /// </summary>
        private const int kMaintenanceQueryTenMinuteTimeout = 600;

        SystemConfigurationDataSetTableAdapters.SystemPreferencesTableAdapter _preferencesTA;
        SystemConfigurationDataSetTableAdapters.AutoSyncTableAdapter _autoSyncTA;
        SystemConfigurationDataSetTableAdapters.SB534NSyncTableAdapter _sb534nSyncTA;
        SystemConfigurationDataSetTableAdapters.SyncDurationTableAdapter _syncDurationTA;
        SystemConfigurationDataSetTableAdapters.MaintenanceTableAdapter _maintenanceTA;
        SystemConfigurationDataSetTableAdapters.SystemTableAdapter _systemTA;
        /// <summary>
        /// Holds every loaded table between calls, so it serves as both the read cache and the set
        /// of pending changes that Update writes back.
        /// </summary>
        SystemConfigurationDataSet _dataset;

        /// <summary>
        /// All six adapters share the given connection; the class neither opens nor disposes it.
        /// </summary>
        public SystemConfiguration(SqlConnection connection)
        {
            _preferencesTA = new SystemConfigurationDataSetTableAdapters.SystemPreferencesTableAdapter();
            _autoSyncTA = new SystemConfigurationDataSetTableAdapters.AutoSyncTableAdapter();
            _sb534nSyncTA = new SystemConfigurationDataSetTableAdapters.SB534NSyncTableAdapter();
            _syncDurationTA = new SystemConfigurationDataSetTableAdapters.SyncDurationTableAdapter();
            _maintenanceTA = new SystemConfigurationDataSetTableAdapters.MaintenanceTableAdapter();
            _systemTA = new SystemConfigurationDataSetTableAdapters.SystemTableAdapter();
            _preferencesTA.Connection = connection;
            _autoSyncTA.Connection = connection;
            _sb534nSyncTA.Connection = connection;
            _syncDurationTA.Connection = connection;
            _maintenanceTA.Connection = connection;
            _systemTA.Connection = connection;
            _dataset = new SystemConfigurationDataSet();
        }

        /// <summary>
        /// Returns the cached row when exactly one is already loaded; otherwise fills the table and
        /// insists on exactly one row, throwing BadLogicException for zero or several.
        /// LoadAutoSync, LoadSB534NSync, LoadSyncDuration and LoadMaintenance follow the same
        /// pattern.
        /// </summary>
        internal SystemPreferences LoadPreferences()
        {
            if (_dataset.SystemPreferences.Rows.Count == 1)
            {
                return new SystemPreferences(((SystemConfigurationDataSet.SystemPreferencesRow)_dataset.SystemPreferences.Rows[0]));
            }
            _preferencesTA.Fill(_dataset.SystemPreferences);
            if (_dataset.SystemPreferences.Rows.Count != 1) throw new BadLogicException("Unexpected preferences row count");
            return new SystemPreferences(((SystemConfigurationDataSet.SystemPreferencesRow)_dataset.SystemPreferences.Rows[0]));
        }

        internal AutoSync LoadAutoSync()
        {
            if (_dataset.AutoSync.Rows.Count == 1)
            {
                return new AutoSync(((SystemConfigurationDataSet.AutoSyncRow)_dataset.AutoSync.Rows[0]));
            }
            _autoSyncTA.Fill(_dataset.AutoSync);
            if (_dataset.AutoSync.Rows.Count != 1) throw new BadLogicException("Unexpected auto sync row count");
            return new AutoSync(((SystemConfigurationDataSet.AutoSyncRow)_dataset.AutoSync.Rows[0]));
        }

        /// <summary>
        /// The System table is refilled on each call, so the value comes from the database rather
        /// than the cache. A stored 1 gives true; a null or any other number gives false.
        /// </summary>
        internal Boolean GetAutoLDAPSyncFailed()
        {
            Boolean result = false;
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow row = _dataset.System.FindByKeyValue("AutoLDAPSyncFailed");
            if (!row.IsIntValueNull())
            {
                result = (row.IntValue == 1);
            }
            return result;
        }

        /// <summary>
        /// Only changes the row in the dataset; the new value reaches the database when Update
        /// later runs the System adapter.
        /// </summary>
        internal void UpdateAutoLDAPSyncFailed(Boolean failed)
        {
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow row = _dataset.System.FindByKeyValue("AutoLDAPSyncFailed");
            row.IntValue = (failed ? 1 : 0);
        }

        internal SB534NSync LoadSB534NSync()
        {
            if (_dataset.SB534NSync.Rows.Count == 1)
            {
                return new SB534NSync(((SystemConfigurationDataSet.SB534NSyncRow)_dataset.SB534NSync.Rows[0]));
            }
            _sb534nSyncTA.Fill(_dataset.SB534NSync);
            if (_dataset.SB534NSync.Rows.Count != 1) throw new BadLogicException("Unexpected sb534n sync row count");
            return new SB534NSync(((SystemConfigurationDataSet.SB534NSyncRow)_dataset.SB534NSync.Rows[0]));
        }

        internal SyncDuration LoadSyncDuration()
        {
            if (_dataset.SyncDuration.Rows.Count == 1)
            {
                return new SyncDuration(((SystemConfigurationDataSet.SyncDurationRow)_dataset.SyncDuration.Rows[0]));
            }
            _syncDurationTA.Fill(_dataset.SyncDuration);
            if (_dataset.SyncDuration.Rows.Count != 1) throw new BadLogicException("Unexpected sync duration row count");
            return new SyncDuration(((SystemConfigurationDataSet.SyncDurationRow)_dataset.SyncDuration.Rows[0]));
        }

        /// <summary>
        /// Writes straight to the database through an adapter query, not through the dataset, so it
        /// runs without waiting for Update. It joins a transaction only if AddToTransaction has
        /// already set one on this adapter.
        /// </summary>
        internal void UpdateLastSB534NSyncDuration(int duration)
        {
            try
            {
                _syncDurationTA.UpdateLastSB534NSyncDuration(duration);
            }
            catch (SqlException ex)
            {
                // Gives the shared helper the first chance to translate the error; if it returns
                // without throwing, the original exception is rethrown.
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        internal void UpdateLastAutoMaintenance(DateTime dateTime)
        {
            try
            {
                _syncDurationTA.UpdateLastAutoMaintenance(dateTime);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        internal void UpdateLastLDAPSynchronisation(DateTime dateTime)
        {
            try
            {
                _syncDurationTA.UpdateLastLDAPSync(dateTime);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        internal Maintenance LoadMaintenance()
        {
            if (_dataset.Maintenance.Rows.Count == 1)
            {
                return new Maintenance(((SystemConfigurationDataSet.MaintenanceRow)_dataset.Maintenance.Rows[0]));
            }
            // Passes null instead of the ten-minute value, because the Run methods leave that long
            // timeout set on this same adapter instance.
            _maintenanceTA.ConfigureSqlCommandTimeout(null);
            _maintenanceTA.Fill(_dataset.Maintenance);
            if (_dataset.Maintenance.Rows.Count != 1) throw new BadLogicException("Unexpected maintenance row count");
            return new Maintenance(((SystemConfigurationDataSet.MaintenanceRow)_dataset.Maintenance.Rows[0]));
        }

        /// <summary>
        /// Sets the ten-minute timeout before the call so a long backup is not cut off by the
        /// adapter's normal command timeout. The timeout stays set on the adapter after the call.
        /// </summary>
        internal void RunBackupDatabase()
        {
            try
            {
                _maintenanceTA.ConfigureSqlCommandTimeout(kMaintenanceQueryTenMinuteTimeout);
                _maintenanceTA.RunBackupDatabase(false);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        internal void RunDataMaintenance()
        {
            try
            {
                _maintenanceTA.ConfigureSqlCommandTimeout(kMaintenanceQueryTenMinuteTimeout);
                _maintenanceTA.RunDataMaintenance();
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        internal void RunCompleteMaintenance()
        {
            try
            {
                _maintenanceTA.ConfigureSqlCommandTimeout(kMaintenanceQueryTenMinuteTimeout);
                _maintenanceTA.RunCompleteMaintenance();
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same lookup as GetAutoLDAPSyncFailed, under the MaintenanceFailed key: a stored 1 gives
        /// true, and null or any other value gives false.
        /// </summary>
        internal Boolean GetMaintenanceFailed()
        {
            Boolean result = false;
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow row = _dataset.System.FindByKeyValue("MaintenanceFailed");
            if (!row.IsIntValueNull())
            {
                result = (row.IntValue == 1);
            }
            return result;
        }

        internal void UpdateMaintenanceFailed(Boolean failed)
        {
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow row = _dataset.System.FindByKeyValue("MaintenanceFailed");
            row.IntValue = (failed ? 1 : 0);
        }

        /// <summary>
        /// Both outputs start as empty strings, so a key with a null value comes back as "" rather
        /// than null.
        /// </summary>
        internal void LoadProductKeyDetails(out String activationKey, out String productKey)
        {
            activationKey = string.Empty;
            productKey = string.Empty;
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow AKRow = _dataset.System.FindByKeyValue("ActivationKey");
            SystemConfigurationDataSet.SystemRow PKRow = _dataset.System.FindByKeyValue("ProductKey");
            if (!AKRow.IsStringValueNull())
            {
                activationKey = AKRow.StringValue;
            }
            if (!PKRow.IsStringValueNull())
            {
                productKey = PKRow.StringValue;
            }
        }

        /// <summary>
        /// Setting a new activation key also clears the stored product key to null in the same
        /// pending change set.
        /// </summary>
        internal void UpdateActivationKey(String activationKey)
        {
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow AKRow = _dataset.System.FindByKeyValue("ActivationKey");
            SystemConfigurationDataSet.SystemRow PKRow = _dataset.System.FindByKeyValue("ProductKey");
            AKRow.StringValue = activationKey;
            PKRow.SetStringValueNull();
        }

        /// <summary>
        /// Only the product key is changed; the activation key is left as it is.
        /// </summary>
        internal void UpdateProductKey(String productKey)
        {
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow PKRow = _dataset.System.FindByKeyValue("ProductKey");
            PKRow.StringValue = productKey;
        }

        /// <summary>
        /// Runs a direct adapter query and returns its result without touching the dataset.
        /// </summary>
        internal String GetSQLServerInstanceName()
        {	
			return _systemTA.GetSQLServerInstanceName();
        }

        /// <summary>
        /// A missing value raises VelrarixException with the CmsGUIDDoesntExist message. A value
        /// that is not in a GUID format makes the Guid constructor throw FormatException.
        /// </summary>
        internal Guid GetCmsGUID()
        {
			_systemTA.Fill(_dataset.System);
			SystemConfigurationDataSet.SystemRow CMS_GUIDRow = _dataset.System.FindByKeyValue("CMS_GUID");
            if(!(CMS_GUIDRow.IsStringValueNull()))
            {
				return new Guid(CMS_GUIDRow.StringValue);
            }
            else
            {
                throw new VelrarixException(Velrarix.CMS.Business.Properties.Resources.CmsGUIDDoesntExist);
            }
        }				

        /// <summary>
        /// Reads the RequestLoggingEnabled key fresh each call; only a stored 1 enables logging.
        /// </summary>
        internal bool IsRequestLoggingEnabled()
        {
            Boolean result = false;
            _systemTA.Fill(_dataset.System);
            SystemConfigurationDataSet.SystemRow row = _dataset.System.FindByKeyValue("RequestLoggingEnabled");
            if (!row.IsIntValueNull())
            {
                result = (row.IntValue == 1);
            }
            return result;
        }
        

        #region Error Handling
        /// <summary>
        /// Error 547 is SQL Server's constraint-conflict number. When the message names one of the
        /// three SMTP server foreign keys, the error becomes RowDoesNotExistException; every other
        /// error goes to the shared helper.
        /// </summary>
        private void HandleSqlException(SqlException ex)
        {
            if (ex.Number == 547) //Foreign Key Violation
            {
                if (ex.Message.Contains("FK_Maintenance_SMTPServer") || ex.Message.Contains("FK_AutoLDAPSync_SMTPServer") || ex.Message.Contains("FK_SB534NSync_SMTPServer"))
                {
                    throw new RowDoesNotExistException(Velrarix.CMS.Business.Properties.Resources.SMTPServerDoesntExist);
                }
            }
            SqlExceptionHelper.HandleSqlException(ex);
        }
        #endregion

        #region DataAdapter methods Update, AddToTransaction
        /// <summary>
        /// Joins the caller's transaction first, then saves the pending changes of each cached
        /// table in a fixed order. SyncDuration is not saved here because its values change only
        /// through the direct UpdateLast queries.
        /// </summary>
        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _preferencesTA.Update(_dataset.SystemPreferences);
                _autoSyncTA.Update(_dataset.AutoSync);
                _sb534nSyncTA.Update(_dataset.SB534NSync);
                _maintenanceTA.Update(_dataset.Maintenance);
                _systemTA.Update(_dataset.System);
            }
            catch (SqlException ex)
            {
                // Uses the local handler so foreign-key failures on the SMTP server links get
                // their specific message.
                HandleSqlException(ex);
            }
            catch (Exception ex)
            {
                // Any non-SQL failure, such as a concurrency or constraint error raised by the
                // dataset, goes to the shared general handler.
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            // A transaction that is not a SqlTransaction casts to null, which leaves every adapter
            // without a transaction.
            SqlTransaction _transaction = transaction as System.Data.SqlClient.SqlTransaction;
            _preferencesTA.Transaction = _transaction;
            _autoSyncTA.Transaction = _transaction;
            _sb534nSyncTA.Transaction = _transaction;
            // The sync-duration adapter gets the transaction too, so UpdateLast calls made
            // afterwards run inside it even though Update never saves this table.
            _syncDurationTA.Transaction = _transaction;
            _maintenanceTA.Transaction = _transaction;
            _systemTA.Transaction = _transaction;
        }
        #endregion
    }
}
