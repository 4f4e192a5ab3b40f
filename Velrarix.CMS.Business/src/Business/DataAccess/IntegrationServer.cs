/*
 * Reads integration server records through a typed table adapter on a caller-supplied SQL
 * connection and turns them into business model objects. All methods share one adapter and one
 * dataset table: each query fills that table, and the results are read back from it.
 * AddToTransaction points the adapter at an existing transaction so later queries and updates run
 * inside it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess.IntegrationServerDataSetTableAdapters;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;



namespace Velrarix.CMS.Business.DataAccess
{
    public class IntegrationServer : IExistingTransactionContributor
    {
        #region Fields

        private IntegrationServerDataSet _DataSet = new IntegrationServerDataSet();
        private IntegrationServerTableAdapter _TableAdapter = new IntegrationServerTableAdapter();

        #endregion

        #region Constructor

        /// <summary>
        /// The connection is only assigned to the adapter here, not opened.
        /// </summary>
        protected internal IntegrationServer(SqlConnection connection)
        {
            _TableAdapter.Connection = connection;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the shared table, then wraps each row in a business object; the read-only wrapper
        /// stops callers from adding or removing items.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.IntegrationServer> List()
        {
            _TableAdapter.Fill(_DataSet.IntegrationServer);

            List<BusinessModel.IntegrationServer> integrationServers = new List<BusinessModel.IntegrationServer>();

            foreach (IntegrationServerDataSet.IntegrationServerRow row in _DataSet.IntegrationServer)
            {
                integrationServers.Add(new BusinessModel.IntegrationServer(row));
            }

            return integrationServers.AsReadOnly();
        }

        /// <summary>
        /// loadOnly is passed unchanged as a parameter of the adapter's by-name query.
        /// </summary>
        public BusinessModel.IntegrationServer LoadByPCName(string pcName, bool loadOnly)
        {
            try
            {
                _TableAdapter.FillByPCName(_DataSet.IntegrationServer, pcName, loadOnly);
            }
            catch (SqlException ex)
            {
                // The helper sees the exception first; it is rethrown only if the helper returns.
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }

            // An empty result is reported as a missing row here, so the row-by-index lookup below
            // never reaches its empty-table case.
            if (_DataSet.IntegrationServer.Rows.Count == 0)
            {
                throw new RowDoesNotExistException(Properties.Resources.IntegrationServerDoesntExist);
            }

            return new BusinessModel.IntegrationServer(GetDataSetRowByIndex(0));
        }

        private IntegrationServerDataSet.IntegrationServerRow GetDataSetRowByIndex(int index)
        {
            int count = _DataSet.IntegrationServer.Rows.Count;

            // With three rows, indexes 0 to 2 pass; -1 or 3 throw.
            if (count == 0 || index < 0 || index >= count)
            {
                throw new DataAccessException(Properties.Resources.IntegrationServerDoesntExist);
            }

            return _DataSet.IntegrationServer[index];
        }

        public void UpdateIntegrationServerStatus(string pcName)
        {
            try
            {
                _TableAdapter.UpdateIntegrationServerStatus(pcName);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
        }

        #endregion

        #region IExistingTransactionContributor Members

        /// <summary>
        /// Later fills and status updates on this adapter run in the given transaction.
        /// </summary>
        public void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            _TableAdapter.Transaction = transaction;
        }

        #endregion
    }
}
