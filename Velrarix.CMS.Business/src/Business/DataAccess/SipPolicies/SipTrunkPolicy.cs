using System;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.SipPoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.DataAccess.Exceptions;
using SipTrunkPolicyModel = Velrarix.CMS.BusinessModel.SipPolicies.SipTrunkPolicy;

namespace Velrarix.CMS.Business.DataAccess.SipPolicies
{
    /// <summary>
    /// Provides an interface to access SIP trunk policies in the database. Loaded rows stay
    /// in the dataset, so the policies handed out are bound to the rows that Update writes back.
    /// </summary>
    public class SipTrunkPolicy : DataAccessBase
    {
        private SipPolicy_SipTrunkTableAdapter _taSipTrunkPolicy;
        private SipPoliciesDataSet _ds;

        protected internal SipTrunkPolicy(SqlConnection connection)
        {
            _taSipTrunkPolicy = new SipPolicy_SipTrunkTableAdapter();
            _taSipTrunkPolicy.ClearBeforeFill = false;
            _taSipTrunkPolicy.Connection = connection;

            _ds = new SipPoliciesDataSet();
        }

        public SipTrunkPolicyModel CreateSipTrunkPolicy(string name, SipPolicyType sipPolicyType)
        {
            SipPoliciesDataSet.SipPolicy_SipTrunkRow row = _ds.SipPolicy_SipTrunk.NewSipPolicy_SipTrunkRow();
            row.Name = name;
            row.Type = (byte)sipPolicyType;
            _ds.SipPolicy_SipTrunk.AddSipPolicy_SipTrunkRow(row);

            return new SipTrunkPolicyModel(row);
        }

        public SipTrunkPolicyModel LoadSipTrunkPolicy(int id)
        {
            SipPoliciesDataSet.SipPolicy_SipTrunkRow row = _ds.SipPolicy_SipTrunk.FindByID(id);
            if (row == null)
            {
                _taSipTrunkPolicy.FillByID(_ds.SipPolicy_SipTrunk, id);
                row = _ds.SipPolicy_SipTrunk.FindByID(id);
            }
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.SipTrunkDoesntExist);
            }

            return new SipTrunkPolicyModel(row);
        }

        public SipTrunkPolicyModel CopySipTrunkPolicy(int id)
        {
            try
            {
                SipPoliciesDataSet.SipPolicy_SipTrunkDataTable table = _taSipTrunkPolicy.GetCopy(id);
                if (table.Rows.Count == 1)
                {
                    _ds.SipPolicy_SipTrunk.Merge(table);
                    return LoadSipTrunkPolicy(table[0].ID);
                }
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Resources.SipTrunkDoesntExist);
        }

        /// <summary>
        /// Marks the policy for deletion; it is deleted on the next Update.
        /// </summary>
        public void DeleteSipTrunkPolicy(int id)
        {
            _taSipTrunkPolicy.FillByID(_ds.SipPolicy_SipTrunk, id);
            SipPoliciesDataSet.SipPolicy_SipTrunkRow row = _ds.SipPolicy_SipTrunk.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _taSipTrunkPolicy.Update(_ds.SipPolicy_SipTrunk);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _taSipTrunkPolicy.Transaction = transaction as SqlTransaction;
        }
    }
}
