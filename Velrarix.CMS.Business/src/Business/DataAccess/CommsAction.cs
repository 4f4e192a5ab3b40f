/*
 * Reads, creates, deletes and changes the status of comms action rows through one typed table
 * adapter bound to the connection given at construction. Read methods turn each returned row into
 * a BusinessModel.CommsAction and hand back a read-only list. CreateAction inserts through the
 * adapter and also copies the returned rows into a local dataset, which Update later submits
 * inside the caller's transaction. DeleteAction and UpdateStatus write to the database straight
 * away and don't touch that dataset.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.CommsActionDataSetTableAdapters;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public class CommsAction : DataAccessBase
    {
        #region Fields

        /// <summary>
        /// Holds rows copied in by CreateAction so that Update can submit them later through the
        /// adapter.
        /// </summary>
        private CommsActionDataSet _DataSet = new CommsActionDataSet();
        private CommsActionTableAdapter _commsActionTA = new CommsActionTableAdapter();

        #endregion

        #region Constructors

        /// <summary>
        /// The adapter uses the caller's connection; nothing here opens or closes it.
        /// </summary>
        protected internal CommsAction(SqlConnection connection)
        {
            _commsActionTA.Connection = connection;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns all the new actions for a CMSServerID
        /// structure <see cref="BusinessModel.CommsAction">CommsAction</see>
        /// </summary>
        /// <param name="cmsServerId">Row ID of the CMSServer</param>
        public ReadOnlyCollection<BusinessModel.CommsAction> GetNewActionsByCMSServerID(int cmsServerId)
        {
            // An empty result table gives an empty read-only collection, not null.
            CommsActionDataSet.CommsActionDataTable ds =
                _commsActionTA.GetDataByCMSServerID(cmsServerId);
            List<BusinessModel.CommsAction> commsActions = new List<BusinessModel.CommsAction>();
            foreach (CommsActionDataSet.CommsActionRow dtRow in ds.Rows)
            {
                commsActions.Add(new BusinessModel.CommsAction(dtRow));
            }
            return commsActions.AsReadOnly();
        }

        /// <summary>
        /// Returns all the error actions for a CMSServerID
        /// structure <see cref="BusinessModel.CommsAction">CommsAction</see>
        /// </summary>
        /// <param name="cmsServerId">Row ID of the CMSServer</param>
        public ReadOnlyCollection<BusinessModel.CommsAction> GetErrorActionsByCMSServerID(int cmsServerId)
        {
            // Same row-to-model mapping as GetNewActionsByCMSServerID, using the adapter's error
            // query instead.
            CommsActionDataSet.CommsActionDataTable ds =
                _commsActionTA.GetErrorsByCMSServerID(cmsServerId);
            List<BusinessModel.CommsAction> commsActions = new List<BusinessModel.CommsAction>();
            foreach (CommsActionDataSet.CommsActionRow dtRow in ds.Rows)
            {
                commsActions.Add(new BusinessModel.CommsAction(dtRow));
            }
            return commsActions.AsReadOnly();
        }

        /// <summary>
        /// Runs immediately through the adapter and doesn't take part in Update or any transaction
        /// set through AddToTransaction.
        /// </summary>
        public void DeleteAction(int id)
        {
            _commsActionTA.Delete(id);
        }

        /// <summary>
        /// Creates a new CommsAction row that will be relayed to the CMSServer in the near future
        /// </summary>
        /// <returns>returns the newly created CommsAction</returns>
        public ReadOnlyCollection<BusinessModel.CommsAction> CreateAction(CommsActionType actionType, string xmlData)
        {
            CommsActionDataSet.CommsActionDataTable ds =
                _commsActionTA.InsertAndGetData((int)actionType, xmlData);

            List<BusinessModel.CommsAction> commsActions = new List<BusinessModel.CommsAction>();
            foreach (CommsActionDataSet.CommsActionRow dtRow in ds)
            {
                // ImportRow copies the row with its current row state into the local table, and
                // Update submits that table later.
                _DataSet.CommsAction.ImportRow(dtRow);                
                commsActions.Add(new BusinessModel.CommsAction(dtRow));
            }
            return commsActions.AsReadOnly();
        }

        public void UpdateStatus(int id, CommsActionStatus status)
        {
            // The enum goes to the adapter as its integer value.
            _commsActionTA.UpdateStatus(id, (int)status);
        }

        public override void Update(DbTransaction transaction)
        {
            // Setting the transaction first makes the adapter's write join the caller's
            // transaction.
            AddToTransaction(transaction);
            try
            {
                _commsActionTA.Update(_DataSet);
            }
            catch (SqlException ex)
            {
                // The helper sees the SQL error first; if it returns without throwing, the same
                // exception is rethrown.
                SqlExceptionHelper.HandleSqlException(ex);
                throw ex;
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // A concurrency conflict during the dataset update is wrapped in the domain
                // ConcurrencyException.
                throw new ConcurrencyException(ex);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // Only attaches the transaction to the adapter; beginning, committing and rolling back
            // stay with the caller.
            _commsActionTA.Transaction = transaction;
        }

        #endregion
    }
}
