/*
 * Loads, creates and deletes RTP connection link rows in the shared PbxDataSet table, and later
 * writes those pending changes to the database inside a transaction the caller supplies. Loading
 * and deleting look in the cached table first and only query the database by ID on a miss, so rows
 * already loaded or edited in this session are reused. Creation only adds an in-memory row;
 * nothing reaches the database until Update runs. Update attaches the transaction to the base
 * tables and to this adapter, then sends every pending insert, change and delete in one pass.
 */
using System.Data;
using System.Data.SqlClient;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess.SIP_PBXDataSetTableAdapters;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    class PBX_RTPConnectionLink : SIP_PBXDataAccessBase
    {
        readonly PBX_RTPConnectionLinkTableAdapter _pbx_rtpConnectionLinkTableAdapter;

        public PBX_RTPConnectionLink(SqlConnection connection)
            : base(connection)
        {
            // ClearBeforeFill is false so each FillByID adds the requested row next to rows
            // already cached; with true, every load would wipe the table and lose unsaved edits
            // and new rows.
            _pbx_rtpConnectionLinkTableAdapter = new PBX_RTPConnectionLinkTableAdapter
            {
                ClearBeforeFill = false,
                Connection = connection
            };
        }

        internal BusinessModel.PBX_RTPConnectionLink LoadPBX_RTPConnectionLink(int id)
        {
            // See if row already loaded into dataset
            var pbxRTPLRow = PbxDataSet.PBX_RTPConnectionLink.FindByID(id);

            // On a cache miss, one row is fetched by ID and the lookup is repeated against the
            // now-filled table.
            if (pbxRTPLRow == null)
            {
                // Attempt load
                _pbx_rtpConnectionLinkTableAdapter.FillByID(PbxDataSet.PBX_RTPConnectionLink, id);
                pbxRTPLRow = PbxDataSet.PBX_RTPConnectionLink.FindByID(id);
            }

            // Still null after the fill means the ID exists neither in memory nor in the database.
            if (pbxRTPLRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.PBX_RTPConnectionLinkDoesntExist);
            }

            // The business object is built on the cached row, so edits made through it are the
            // ones Update later saves.
            return new BusinessModel.PBX_RTPConnectionLink(pbxRTPLRow);
        }

        internal BusinessModel.PBX_RTPConnectionLink CreatePBX_RTPConnectionLink(BusinessProcess.Pbxs.PBX_RTPConnectionLinkParams linkParams)
        {
            // Create a row for the type of PBX
            var pbxRTPLRow = PbxDataSet.PBX_RTPConnectionLink.NewPBX_RTPConnectionLinkRow();
            pbxRTPLRow.PBXID = linkParams.PBXId;
            pbxRTPLRow.VoiceServiceID = linkParams.VoiceServiceId;
            pbxRTPLRow.RTPConnectionAddressID = linkParams.RTPConnectionAddressId;

            // Construct
            var pbxRTPL = new BusinessModel.PBX_RTPConnectionLink(pbxRTPLRow);
            // Port and Codec are set through the business object, not directly on the row.
            pbxRTPL.Port = linkParams.Port;
            pbxRTPL.Codec = linkParams.Codec;

            // Must add to the table after the above otherwise NULL values will cause exception
            PbxDataSet.PBX_RTPConnectionLink.AddPBX_RTPConnectionLinkRow(pbxRTPLRow);

            // The new row is only in the dataset; it is inserted when Update runs.
            return pbxRTPL;
        }

        internal void DeletePBX_RTPConnectionLink(int id)
        {
            // See if row already loaded into dataset
            var pbxRTPLRow = PbxDataSet.PBX_RTPConnectionLink.FindByID(id);

            if (pbxRTPLRow == null)
            {
                // Attempt load
                _pbx_rtpConnectionLinkTableAdapter.FillByID(PbxDataSet.PBX_RTPConnectionLink, id);
                pbxRTPLRow = PbxDataSet.PBX_RTPConnectionLink.FindByID(id);
            }

            // An ID that is in neither the cache nor the database is ignored without error.
            // DataRow.Delete drops a row added in this session at once, and marks a database row
            // as deleted so Update sends a DELETE.
            if (pbxRTPLRow != null)
            {
                pbxRTPLRow.Delete();
            }
        }

        #region DataAccessBase Overrides

        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            try
            {
                // The transaction must be attached before the adapter runs, otherwise its commands
                // would run outside it.
                AddToTransaction(transaction);
                _pbx_rtpConnectionLinkTableAdapter.Update(PbxDataSet.PBX_RTPConnectionLink);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            catch (DBConcurrencyException e)
            {
                SqlExceptionHelper.HandleConcurrencyException(e);
            }
        }

        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            // Add base dataset tables to transaction
            base.AddToTransaction(transaction);

            // Set the transaction for the table adapter
            _pbx_rtpConnectionLinkTableAdapter.Transaction = transaction;
        }

        #endregion
    }
}
