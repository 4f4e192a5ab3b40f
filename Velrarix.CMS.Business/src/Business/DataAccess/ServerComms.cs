/*
 * Caches server communication rows for one connection and writes them back through a table adapter
 * inside the caller's transaction. The two status methods call stored commands on the adapter at
 * once, outside the cached table. LoadServerCommsRow checks the cache first, fetches by id on a
 * miss, and rejects missing or deleted rows. Update sends every pending change of the cached
 * table.
 */
namespace Velrarix.CMS.Business.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Business.Properties;
    using Velrarix.CMS.DataAccess.Localisation;

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public class ServerComms : DataAccessBase
    {

        private Velrarix.CMS.Business.DataAccess.ServerCommsDataSetTableAdapters.ServerCommsTableAdapter _taServerComms;

        private ServerCommsDataSet _dsServerComms;

        public ServerComms(SqlConnection connection)
        {
            this._taServerComms = new Velrarix.CMS.Business.DataAccess.ServerCommsDataSetTableAdapters.ServerCommsTableAdapter();
            // Fills merge into the cache instead of clearing it, so rows already loaded or changed
            // stay in the table.
            this._taServerComms.ClearBeforeFill = false;
            this._taServerComms.Connection = connection;
            this._dsServerComms = new ServerCommsDataSet();
        }

        public void UpdateSyncInProgress(int cloudbaseServerId, bool syncInProgress)
        {
            // Runs straight away through the adapter; the cached table is not changed.
            _taServerComms.ServerCommsUpdateSyncInProgress(cloudbaseServerId, syncInProgress);
        }
        public void UpdateServerStatus(int serverCommsId, int deviceServerStatus, int dspServerStatus, int codecServerStatus)
        {
            _taServerComms.ServerCommsCloudBaseServerUpdateStatus(serverCommsId, deviceServerStatus, dspServerStatus, codecServerStatus);
        }

        /// <summary>
        /// The caller supplies the message used when the row is absent or deleted.
        /// </summary>
        internal ServerCommsDataSet.ServerCommsRow LoadServerCommsRow(int id, string rowDoesNotExistText)
        {
            ServerCommsDataSet.ServerCommsRow serverCommsRow = FindServerCommsRowByID(id);
            if (null == serverCommsRow)
            {
                _taServerComms.FillByID(_dsServerComms.ServerComms, id);
                serverCommsRow = FindServerCommsRowByID(id);
            }

            // A cached row marked deleted counts as missing, even though the database still holds
            // it until Update.
            if (null == serverCommsRow || serverCommsRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(rowDoesNotExistText);
            }
            return serverCommsRow;
        }

        private ServerCommsDataSet.ServerCommsRow FindServerCommsRowByID(int id)
        {
            // Builds a filter such as the ID column's name followed by " = 5" when id is 5.
            string serverCommsRowFilter = string.Format("{0} = {1}",
                _dsServerComms.ServerComms.IDColumn.ColumnName,
                id);
            // The state filter includes deleted rows, so a deleted row is found here and is not
            // fetched again by LoadServerCommsRow.
            DataRow[] serverCommsRows = this._dsServerComms.ServerComms.Select(serverCommsRowFilter, null, DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
            if (serverCommsRows.Length == 0)
            {
                return null;
            }
            if (serverCommsRows.Length == 1)
            {
                return (ServerCommsDataSet.ServerCommsRow)serverCommsRows[0];
            }
            // More than one match means the id is not unique in the cache, which this code treats
            // as a logic error.
            throw new BadLogicException("FindServerCommsRowByID found multiple rows with the same Id.");
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // Binds the transaction through the adapter's DBTransaction property rather than
                // through AddToTransaction.
                _taServerComms.DBTransaction = transaction;
                this._taServerComms.Update(this._dsServerComms);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            // A transaction that is not a SqlTransaction becomes null, so the adapter runs with no
            // transaction.
            this._taServerComms.Transaction = sqlTransaction;
        }

    }
}
