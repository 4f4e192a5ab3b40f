/*
 * Manages PBX appearance rows in the shared PBX dataset with its own table adapter.
 * ClearBeforeFill is off, so each fill by ID adds to rows already loaded. Create, load and delete
 * first look in memory and work only on the dataset, while Update writes all pending appearance
 * changes to the database. Update calls AddToTransaction first, which puts this adapter on the
 * caller's transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess.SIP_PBXDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public class PbxAppearance:SIP_PBXDataAccessBase
    {
        private readonly PBXAppearanceTableAdapter pbxAppearanceTableAdapter;

        public PbxAppearance(SqlConnection connection)
            : base(connection)
        {
            pbxAppearanceTableAdapter =
                new PBXAppearanceTableAdapter { ClearBeforeFill = false, Connection = connection };
        }

        internal int GetPbxAppearanceCountByPbx(int pbxId)
        {
            // The count comes from the adapter's query, not from the rows held in the dataset.
            return (int)pbxAppearanceTableAdapter.PBXAppearanceCountByPBX(pbxId);
        }

        #region Update methods

        internal PBXAppearance CreatePbxAppearance(int pbxId, PBXLineType type, string shortLabel, string longLabel,
            short maxAppearances, string address, OutboundCalls outboundCalls,
            bool messageWaitingIndication, bool callPickup, bool globalMuting,
            string authenticationName, string authenticationPassword)
        {
            LoadPbx(pbxId); //make sure the pbx is loaded

            // Fields are set through the PBXAppearance wrapper before the row is added to the
            // table. GroupId, Scheme, JitterBufferSize, PacketSize and AudioCodec are not
            // parameters and are always given fixed defaults here.
            SIP_PBXDataSet.PBXAppearanceRow row = PbxDataSet.PBXAppearance.NewPBXAppearanceRow();
            row.Guid = System.Guid.NewGuid();
            PBXAppearance pbxAppearance = new PBXAppearance(row);
            pbxAppearance.PBX_Id = pbxId;
            pbxAppearance.Type = type;
            pbxAppearance.Address = address;
            pbxAppearance.ShortLabel = shortLabel;
            pbxAppearance.LongLabel = longLabel;
            pbxAppearance.MaxAppearances = maxAppearances;
            pbxAppearance.OutboundCalls = outboundCalls;
            pbxAppearance.RecieveMessageWaitingIndication = messageWaitingIndication;
            pbxAppearance.CallPickup = callPickup;
            pbxAppearance.GlobalMuting = globalMuting;
            pbxAppearance.AuthenticationName = authenticationName;
            pbxAppearance.AuthenticationPassword = authenticationPassword;
            
            pbxAppearance.GroupId = 0;
            pbxAppearance.Scheme = SIPSchemeType.SIP;
            pbxAppearance.JitterBufferSize = 0;
            pbxAppearance.PacketSize = 0;
            pbxAppearance.AudioCodec = AudioCodecType.Default;

            PbxDataSet.PBXAppearance.AddPBXAppearanceRow(row);
            return pbxAppearance;
        }


        internal PBXAppearance LoadPbxAppearance(int pbxAppearanceId)
        {
            // The in-memory row is checked first, so a row already loaded, with any unsaved edits,
            // is returned rather than refetched. A missing ID raises RowDoesNotExistException.
            SIP_PBXDataSet.PBXAppearanceRow row = PbxDataSet.PBXAppearance.FindByID(pbxAppearanceId);
            if (row == null)
            {
                pbxAppearanceTableAdapter.FillByID(PbxDataSet.PBXAppearance, pbxAppearanceId);
                row = PbxDataSet.PBXAppearance.FindByID(pbxAppearanceId);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.PBXAppearanceDoesntExist);
            }

            return (new PBXAppearance(row));
        }

        internal void DeletePbxAppearance(int pbxAppearanceId)
        {
            // Same lookup as LoadPbxAppearance, but a missing ID is ignored rather than raising an
            // exception. The row is only marked for deletion until Update runs.
            SIP_PBXDataSet.PBXAppearanceRow row = PbxDataSet.PBXAppearance.FindByID(pbxAppearanceId);
            if (row == null)
            {
                pbxAppearanceTableAdapter.FillByID(PbxDataSet.PBXAppearance, pbxAppearanceId);
                row = PbxDataSet.PBXAppearance.FindByID(pbxAppearanceId);
            }


            if (row != null)
                row.Delete();


        }

        #endregion

        #region Update Methods

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                pbxAppearanceTableAdapter.Update(PbxDataSet.PBXAppearance);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }
            catch (DBConcurrencyException ex)
            {
                SqlExceptionHelper.HandleConcurrencyException(ex);
            }
        }

        #endregion

        public override void AddToTransaction(DbTransaction transaction)
        {
            base.AddToTransaction(transaction);

            // The base class enlists its adapters, and this adapter is separate, so it must be
            // given the transaction here as well.
            pbxAppearanceTableAdapter.Transaction = transaction;
        }
    }
}
