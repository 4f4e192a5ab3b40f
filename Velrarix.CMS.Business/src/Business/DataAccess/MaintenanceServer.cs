/*
 * Reads and updates maintenance server records through a typed table adapter on a caller-supplied
 * SqlConnection, turning data set rows into business model objects. The list call and the per-name
 * lookup both fill the same table in one data set held by the instance, and the lookup then reads
 * row 0 of it. SQL errors go to a helper and are then rethrown. A caller can attach an existing
 * transaction so the adapter's commands run inside it.
 */
using System.Collections.Generic;
using SBCMS = Velrarix.CMS.BusinessModel;
using DAL = Velrarix.CMS.DataAccess;
using TableAdapters = Velrarix.CMS.Business.DataAccess.MaintenanceServerDataSetTableAdapters;
using System.Data.SqlClient;
using Velrarix.CMS.DataAccess.Exceptions;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Business.DataAccess
{
    public class MaintenanceServer : DAL.Exceptions.IExistingTransactionContributor
    {
        /// <summary>
        /// Shared by List and LoadByPCName, so every read fills this same instance rather than a
        /// fresh data set.
        /// </summary>
        private MaintenanceServerDataSet _DataSet = new MaintenanceServerDataSet();
        private TableAdapters.MaintenanceServerTableAdapter _TableAdapter = new TableAdapters.MaintenanceServerTableAdapter();

        protected internal MaintenanceServer(SqlConnection connection)
        {
            // Every query runs on the caller's connection; this class never opens or closes it.
            _TableAdapter.Connection = connection;
        }
        public ReadOnlyCollection<global::Velrarix.CMS.BusinessModel.MaintenanceServer>
                    List()
        {
            _TableAdapter.Fill(_DataSet.MaintenanceServer);

            List<global::Velrarix.CMS.BusinessModel.MaintenanceServer> lst = new List<global::Velrarix.CMS.BusinessModel.MaintenanceServer>();
            foreach (MaintenanceServerDataSet.MaintenanceServerRow r in _DataSet.MaintenanceServer)
            {
                lst.Add(new SBCMS.MaintenanceServer(r));
            }

            // Callers get a read-only wrapper, so they cannot add or remove entries; an empty
            // table yields an empty collection.
            return lst.AsReadOnly();
        }
        public SBCMS.MaintenanceServer LoadByPCName(string pcName, bool loadOnly)
        {
            try
            {
                _TableAdapter.FillByPCName(_DataSet.MaintenanceServer, pcName, loadOnly);
            }
            catch (SqlException sex)
            {
                SqlExceptionHelper.HandleSqlException(sex);
                throw sex;
            }

            // A name with no match raises RowDoesNotExistException instead of returning null.
            if (_DataSet.MaintenanceServer.Rows.Count == 0)
            {
                throw new RowDoesNotExistException(Resources.MaintenanceServerDoesntExist);
            }

            // If the query returns several rows, only the first is used.
            return new global::Velrarix.CMS.BusinessModel.MaintenanceServer(GetDataSetRowByIndex(0));
        }

        private MaintenanceServerDataSet.MaintenanceServerRow GetDataSetRowByIndex(int index)
        {
            int iRowCount = _DataSet.MaintenanceServer.Rows.Count;
            // With one row, index 0 passes and index 1 throws DataAccessException.
            if (iRowCount == 0 ||
                index < 0 ||
                index >= iRowCount)
            {
                throw new DataAccessException(Resources.MaintenanceServerDoesntExist);
            }
            return _DataSet.MaintenanceServer[index];
        }
        public void UpdateMaintenanceServerStatus(string pcName)
        {
            try
            {
                _TableAdapter.UpdateMaintenanceServerStatus(pcName);
            }
            catch (SqlException sex)
            {
                SqlExceptionHelper.HandleSqlException(sex);
                throw sex;
            }
        }
        public void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            // Call this before the other methods so their commands run under the given
            // transaction.
            _TableAdapter.Transaction = transaction;
        }
    }



}
