/*
 * Creates, loads, deletes and saves dial plan rows in the PBX dataset held by the base class.
 * Lookups check the in-memory table first and query the database only on a miss. Changes stay in
 * memory until Update writes them inside the caller's transaction.
 */
using System.Data.Common;
using System.Data.SqlClient;
using CMSBusinessModel = Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Business.DataAccess
{
    public class DialPlan : SIP_PBXDataAccessBase
    {
        private readonly SIP_PBXDataSetTableAdapters.DialPlanTableAdapter dialPlanTableAdapter;
        public DialPlan(SqlConnection connection)
            : base(connection)
        {
            // With ClearBeforeFill false, each FillByID adds to the table instead of discarding
            // rows already loaded or edited.
            dialPlanTableAdapter = new SIP_PBXDataSetTableAdapters.DialPlanTableAdapter
            {
                ClearBeforeFill = false,
                Connection = connection
            };
        }

        internal CMSBusinessModel.DialPlan CreateDialPlan(int pbxId, string theDialRule)
        {
            LoadPbx(pbxId);

            SIP_PBXDataSet.DialPlanRow dialPlanRow = PbxDataSet.DialPlan.NewDialPlanRow();
            // The wrapper sets PBX_ID and DialRule on the new row before the row is added to the
            // table.
            CMSBusinessModel.DialPlan result = new CMSBusinessModel.DialPlan(dialPlanRow);
            result.PBX_ID = pbxId;
            result.DialRule = theDialRule;
            PbxDataSet.DialPlan.AddDialPlanRow(dialPlanRow);

            return result;
        }

        internal CMSBusinessModel.DialPlan LoadDialPlan(int dialPlanId)
        {
            SIP_PBXDataSet.DialPlanRow dialPlanRow = PbxDataSet.DialPlan.FindByID(dialPlanId);
            if (dialPlanRow == null)
            {
                // A miss in the in-memory table triggers a database query for that ID.
                dialPlanTableAdapter.FillByID(PbxDataSet.DialPlan, dialPlanId);
                dialPlanRow = PbxDataSet.DialPlan.FindByID(dialPlanId);
            }

            if (dialPlanRow == null)
            {
                // Reached only when the ID is in neither the in-memory table nor the database.
                throw new Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException(Properties.Resources.DialPlanDoesntExist);
            }
            return new CMSBusinessModel.DialPlan(dialPlanRow);
        }

        internal void DeleteDialPlan(int dialPlanId)
        {
            SIP_PBXDataSet.DialPlanRow dialPlanRow = PbxDataSet.DialPlan.FindByID(dialPlanId);
            if (dialPlanRow == null)
            {
                dialPlanTableAdapter.FillByID(PbxDataSet.DialPlan, dialPlanId);
                dialPlanRow = PbxDataSet.DialPlan.FindByID(dialPlanId);
            }
            // An unknown ID is ignored without error; Delete only marks the row, and the database
            // row is removed when Update runs.
            if (dialPlanRow != null)
            {
                dialPlanRow.Delete();
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The adapter must join the transaction before Update so that its writes commit or
                // roll back with it.
                AddToTransaction(transaction);
                dialPlanTableAdapter.Update(PbxDataSet.DialPlan);
            }
            catch (SqlException exception)
            {
                HandleSqlException(exception);
            }
            catch (System.Data.DBConcurrencyException exception)
            {
                Velrarix.CMS.DataAccess.Exceptions.SqlExceptionHelper.HandleConcurrencyException(exception);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            base.AddToTransaction(transaction);
            dialPlanTableAdapter.Transaction = transaction as SqlTransaction;
        }
    }
}
