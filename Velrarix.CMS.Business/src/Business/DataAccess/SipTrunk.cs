/*
 * Creates, loads, deletes and queries SIP trunk rows, holding them in the shared PbxDataSet that
 * the base class uses for PBX rows. Create and Delete only change rows in PbxDataSet; Update then
 * writes the SipTrunk table inside the caller's transaction and turns SQL errors into domain
 * exceptions through the base class handler. The two GetSipTrunkBy methods read straight from the
 * database on each call.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Data access layer for SipTrunk table
    /// </summary>
    public class SipTrunk : SIP_PBXDataAccessBase
    {
        /// <summary>
        /// Added next to the base adapters so AddToTransaction can include it in the same
        /// transaction.
        /// </summary>
        private readonly SIP_PBXDataSetTableAdapters.SipTrunkTableAdapter sipTrunkTableAdapter;

        public SipTrunk(SqlConnection connection)
            : base(connection)
        {
            sipTrunkTableAdapter = new SIP_PBXDataSetTableAdapters.SipTrunkTableAdapter { ClearBeforeFill = false, Connection = connection };
        }

        #region "Public Subroutines"

        internal SipTrunkTableModel CreateSipTrunk(SipTrunkParams sipTrunkParams)
        {
            // Rejects a trunk whose source and destination are the same PBX. This check runs
            // before any database access.
            if(sipTrunkParams.PbxId == sipTrunkParams.DestinationPbx)
            {
                throw new BadLogicException("Source and Destination Pbx cannot be the same");
            }
            // Used only for its side effect: it throws RowDoesNotExistException when the source
            // PBX is missing, so no trunk row is created for it.
            LoadPbx(sipTrunkParams.PbxId);

            SIP_PBXDataSet.SipTrunkRow newsipTrunkRow = PbxDataSet.SipTrunk.NewSipTrunkRow();
            newsipTrunkRow.PbxId = sipTrunkParams.PbxId;
            newsipTrunkRow.SipTrunkPolicyId = sipTrunkParams.SipTrunkPolicyId;
            var sipTrunktable = new SipTrunkTableModel(newsipTrunkRow)
                                    {
                                        Label = sipTrunkParams.Label,
                                        UseIP6Address = sipTrunkParams.UsePbxIp6Address,
                                        Priority = sipTrunkParams.Priority
                                    };
            // The model and its destination are set up on the detached row before AddSipTrunkRow
            // puts it into the table in the Added state.
            sipTrunktable.SetDestination(sipTrunkParams.DestinationType, sipTrunkParams.DestinationPbx, sipTrunkParams.DestinationAddress, sipTrunkParams.DestinationPort);
            PbxDataSet.SipTrunk.AddSipTrunkRow(newsipTrunkRow);
            return sipTrunktable;
        }
        
        internal SipTrunkTableModel LoadSipTrunk(int id)
        {
            // Cache-first lookup, as in LoadPbx; a row that is not cached is fetched from the
            // database by id.
            SIP_PBXDataSet.SipTrunkRow sipTrunkRow = PbxDataSet.SipTrunk.FindById(id);
            if (sipTrunkRow == null)
            {
                sipTrunkTableAdapter.FillById(PbxDataSet.SipTrunk, id);
                sipTrunkRow = PbxDataSet.SipTrunk.FindById(id);
            }
            if (sipTrunkRow == null)
            {
                throw new RowDoesNotExistException(Resources.SipTrunkDoesntExist);
            }
            return new SipTrunkTableModel(sipTrunkRow);
        }

        /// <summary>
        /// A missing id is a silent no-op; an existing row is only marked Deleted until Update
        /// runs.
        /// </summary>
        internal void Delete(int id)
        {
            SIP_PBXDataSet.SipTrunkRow sipTrunkRow = PbxDataSet.SipTrunk.FindById(id);
            if (sipTrunkRow == null)
            {
                sipTrunkTableAdapter.FillById(PbxDataSet.SipTrunk, id);
                sipTrunkRow = PbxDataSet.SipTrunk.FindById(id);
            }
            if (sipTrunkRow != null)
            {
                sipTrunkRow.Delete();
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // Enlists the base adapters as well, but only the SipTrunk table is written here.
                AddToTransaction(transaction);
                sipTrunkTableAdapter.Update(PbxDataSet.SipTrunk);

            }
            catch (SqlException ex)
            {
                // SQL errors such as CK_SipTrunk constraint failures become domain exceptions.
                HandleSqlException(ex);
            }
            catch (DBConcurrencyException ex)
            {
                SqlExceptionHelper.HandleConcurrencyException(ex);
            }
        }

        /// <summary>
        /// The rows come from a new table returned by the adapter rather than from PbxDataSet, so
        /// edits to these models are not written by Update.
        /// </summary>
        public IEnumerable<SipTrunkTableModel> GetSipTrunkByDestinationPbxId(int id)
        {
            SIP_PBXDataSet.SipTrunkDataTable sipTrunkTable = sipTrunkTableAdapter.GetDataByDestinationPbxId(id);
            var sipTrunkTables = new List<SipTrunkTableModel>();
            foreach (SIP_PBXDataSet.SipTrunkRow sipTrunkRow in sipTrunkTable)
            {
                sipTrunkTables.Add(new SipTrunkTableModel(sipTrunkRow));
            }
            return sipTrunkTables;
        }

        public IEnumerable<SipTrunkTableModel> GetSipTrunkBySourcePbxId(int id)
        {
            SIP_PBXDataSet.SipTrunkDataTable sipTrunkTable = sipTrunkTableAdapter.GetDataByPbxId(id);
            var sipTrunkTables = new List<SipTrunkTableModel>();
            foreach (SIP_PBXDataSet.SipTrunkRow sipTrunkRow in sipTrunkTable)
            {
                sipTrunkTables.Add(new SipTrunkTableModel(sipTrunkRow));
            }
            return sipTrunkTables;
        }

        

        public override void AddToTransaction(DbTransaction transaction)
        {
            base.AddToTransaction(transaction);
            sipTrunkTableAdapter.Transaction = transaction;
        }

        #endregion
    }
}
