/*
 * Reads, queues and deletes integration action records through one table adapter bound to a SQL
 * connection supplied by the caller. NewAction only adds a row to the in-memory dataset held by
 * this instance; Update then writes those pending rows through the adapter inside the given
 * transaction. DeleteAction goes straight to the adapter, so it is not held back until Update.
 */
using System;
using System.Data.Common;
using Velrarix.CMS.BusinessModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Velrarix.CMS.Business.DataAccess
{
    public class IntegrationAction : DataAccessBase
    {
        private IntegrationActionDataSet _DataSet = new IntegrationActionDataSet();
        private DataAccess.IntegrationActionDataSetTableAdapters.IntegrationActionTableAdapter _IntegrationActionTA = new DataAccess.IntegrationActionDataSetTableAdapters.IntegrationActionTableAdapter();

        /// <summary>
        /// The adapter uses the caller's connection; nothing here opens or closes it.
        /// </summary>
        protected internal IntegrationAction(System.Data.SqlClient.SqlConnection connection)
        {
            _IntegrationActionTA.Connection = connection;
        }
        
        public ReadOnlyCollection<BusinessModel.IntegrationAction> ListNewActions()
        {
            //Read the action ids with new state
            IntegrationActionDataSet.IntegrationActionDataTable actionTable = _IntegrationActionTA.GetData();
            
            _IntegrationActionTA.Fill(actionTable);

            List<BusinessModel.IntegrationAction> actionList = new List<BusinessModel.IntegrationAction>();

            foreach (IntegrationActionDataSet.IntegrationActionRow ActionR in actionTable.Rows)
            {
                // Each row is wrapped in a business object, and the list is returned read-only.
                actionList.Add(new BusinessModel.IntegrationAction(ActionR));
            }

            return actionList.AsReadOnly();
        }
    
        public void DeleteAction(int id)
        {
            // Runs immediately by id, inside whatever transaction AddToTransaction last set on the
            // adapter, if any.
            _IntegrationActionTA.Delete(id);
        }

        /// <summary>
        /// Adds a new action to the table
        /// </summary>
        /// <param name="actionType">Action Type</param>
        /// <param name="xmlData">XML data which is used by the SP on the underlying ERP system</param>
        public BusinessModel.IntegrationAction NewAction(IntegrationActionType actionType, string xmlData)
        {
            //Add an Action
            IntegrationActionDataSet.IntegrationActionRow actionR = _DataSet.IntegrationAction.NewIntegrationActionRow();

            BusinessModel.IntegrationAction action = new BusinessModel.IntegrationAction(actionR);

            action.ActionType = actionType;
            action.XmlData = xmlData;

            // The row stays in _DataSet until Update sends it to the database.
            _DataSet.IntegrationAction.AddIntegrationActionRow(actionR);

            return action;
        }

        public override void Update(DbTransaction transaction)
        {
            // The transaction must be attached first so the adapter's commands run within it.
            AddToTransaction(transaction);
            try
            {
                _IntegrationActionTA.Update(_DataSet);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                CMS.DataAccess.Exceptions.SqlExceptionHelper.HandleSqlException(ex);
                // Reached only if the helper returns without throwing.
                throw ex;
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // Concurrency failures surface as the CMS ConcurrencyException wrapping the
                // original.
                throw new CMS.Common.Exceptions.ConcurrencyException(ex);
            }
            
        }


        public override void AddToTransaction(DbTransaction transaction)
        {
            _IntegrationActionTA.Transaction = transaction;
        }
    }
}
