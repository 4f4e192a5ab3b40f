/*
 * Lists, creates and deletes maintenance actions through a typed table adapter bound to a
 * caller-supplied SQL connection. New actions are only added as rows to a local dataset and reach
 * the database when Update runs, inside the caller's transaction. Deletes run at once through the
 * adapter. Update turns adapter concurrency errors into ConcurrencyException.
 */
namespace Velrarix.CMS.Business.DataAccess
{
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Business.DataAccess.MaintenanceActionDataSetTableAdapters;
    using Velrarix.CMS.BusinessModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.SqlClient;
    using System.Data;
    using System.Data.Common;

    using _MaintenanceAction = Velrarix.CMS.BusinessModel.MaintenanceAction;

    public class MaintenanceAction : DataAccessBase
    {
        /// <summary>
        /// Buffers rows made by NewAction until Update writes them.
        /// </summary>
        private MaintenanceActionDataSet _DataSet = new MaintenanceActionDataSet();
        private MaintenanceActionTableAdapter _MaintenanceActionTA = new MaintenanceActionTableAdapter();

        /// <summary>
        /// The connection comes from the caller, and this class never opens or closes it.
        /// </summary>
        protected internal MaintenanceAction(SqlConnection connection)
        {
            _MaintenanceActionTA.Connection = connection;
        }

        public ReadOnlyCollection<_MaintenanceAction> ListNewActions()
        {
            MaintenanceActionDataSet.MaintenanceActionDataTable dataTable = _MaintenanceActionTA.GetData();
            _MaintenanceActionTA.Fill(dataTable);

            List<_MaintenanceAction> collection = new List<_MaintenanceAction>();
            // Each row is wrapped in a business object, and the list is returned read-only.
            foreach (MaintenanceActionDataSet.MaintenanceActionRow row in dataTable.Rows)
                collection.Add(new _MaintenanceAction(row));

            return collection.AsReadOnly();
        }

        public void DeleteAction(int id)
        {
            // This runs immediately, so it does not wait for Update like NewAction does.
            _MaintenanceActionTA.Delete(id);
        }

        public _MaintenanceAction NewAction(MaintenanceActionType actionType, string xmlData)
        {
            MaintenanceActionDataSet.MaintenanceActionRow row = _DataSet.MaintenanceAction.NewMaintenanceActionRow();
            _MaintenanceAction result = new _MaintenanceAction(row);

            result.ActionType = actionType;
            result.XmlData = xmlData;

            // A row added to the table becomes a pending insert, which the next Update writes.
            _DataSet.MaintenanceAction.AddMaintenanceActionRow(row);

            return result;
        }

        public override void Update(DbTransaction transaction)
        {
            // The adapter's transaction is set first, so the pending inserts are committed or
            // rolled back with the caller's other work.
            AddToTransaction(transaction);

            try
            {
                _MaintenanceActionTA.Update(_DataSet);
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
            catch (DBConcurrencyException ex)
            {
                // The adapter raises this when a row update affects no rows.
                throw new ConcurrencyException(ex);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _MaintenanceActionTA.Transaction = transaction;
        }
    }
}
