/*
 * Loads, creates and deletes PBX, PBX comms and PBX address rows through typed table adapters,
 * keeping every row in one shared PbxDataSet that acts as this instance's cache and change buffer.
 * Each load method looks for the row in PbxDataSet first and queries the database only on a miss,
 * so repeated loads of one id reuse the same row. Creations and deletions only change row state in
 * PbxDataSet; a subclass such as SipTrunk writes its changes in its Update override after calling
 * AddToTransaction, which puts each adapter into the caller's transaction. HandleSqlException
 * turns SQL Server constraint errors into domain exceptions by finding constraint names in the
 * error message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Base class for data access layer
    /// </summary>
#pragma warning disable CS1591
    public abstract class SIP_PBXDataAccessBase : DataAccessBase
    {
        /// <summary>
        /// Holds all rows loaded or created through this instance; the load methods look here
        /// before going to the database.
        /// </summary>
        protected readonly SIP_PBXDataSet PbxDataSet;
        protected readonly SIP_PBXDataSetTableAdapters.PBXTableAdapter PbxTableAdapter;
        protected readonly SIP_PBXDataSetTableAdapters.PBXCommsTableAdapter PbxCommsTableAdapter; // gets loaded on demand
        protected SIP_PBXDataSetTableAdapters.PBXAddressTableAdapter PbxAddressTableAdaptor;

        /// <summary>
        /// All adapters share the caller's connection, so they can all join the same transaction
        /// later.
        /// </summary>
        protected SIP_PBXDataAccessBase(SqlConnection connection)
        {
            PbxTableAdapter = new SIP_PBXDataSetTableAdapters.PBXTableAdapter();
            PbxCommsTableAdapter = new SIP_PBXDataSetTableAdapters.PBXCommsTableAdapter();
            PbxAddressTableAdaptor = new SIP_PBXDataSetTableAdapters.PBXAddressTableAdapter();

            // With ClearBeforeFill off, each Fill merges rows into the existing tables instead of
            // emptying them, which lets the tables build up as a cache across calls.
            PbxTableAdapter.ClearBeforeFill = false;
            PbxCommsTableAdapter.ClearBeforeFill = false;
            PbxAddressTableAdaptor.ClearBeforeFill = false;

            PbxTableAdapter.Connection = connection;
            PbxCommsTableAdapter.Connection = connection;
            PbxAddressTableAdaptor.Connection = connection;
            
            PbxDataSet = new SIP_PBXDataSet();
        }

        /// <summary>
        /// Load PBX from DB based on id
        /// </summary>
        /// <param name="id">PBX Id</param>
        /// <returns>PBX model</returns>
        /// <exception cref="RowDoesNotExistException">Thrown if PBX does not exist</exception>
        internal PBX LoadPbx(int id)
        {
            // Cache first: FillByID runs only when the row is not already in PbxDataSet, so a row
            // that has been edited locally is not reloaded from the database.
            SIP_PBXDataSet.PBXRow pbxRow = PbxDataSet.PBX.FindByID(id);
            if (pbxRow == null)
            {
                PbxTableAdapter.FillByID(PbxDataSet.PBX, id);
                pbxRow = PbxDataSet.PBX.FindByID(id);
            }
            // Still null after the fill means no PBX has this id in the database either.
            if (pbxRow == null)
            {
                throw new RowDoesNotExistException(Resources.PBXDoesntExist);
            }

            return CompletePbxObject(pbxRow);
        }

        /// <summary>
        /// Builds the PBX model from a row; only ICS-type PBXs also need their comms row, so other
        /// types cost no extra query.
        /// </summary>
        protected PBX CompletePbxObject(SIP_PBXDataSet.PBXRow pbxRow)
        {
            PBX pbx;
            if (pbxRow.PBXType == (int)PBXType.ICS) // This is a CMS pbx, try and load the IP address
            {
                // Throws DataAccessException, not RowDoesNotExistException, when an ICS PBX has no
                // comms row.
                SIP_PBXDataSet.PBXCommsRow pbxCommsRow = LoadPbxCommsRow(pbxRow.ID);
                pbx = new PBX(pbxRow, pbxCommsRow); // Now get the internalized PBX model as a whole.
            }
            else
            {
                pbx = new PBX(pbxRow);
            }

            return pbx;
        }

        /// <summary>
        /// Uses the same find-then-fill pattern as LoadPbx, but keyed by the PBX id rather than the
        /// comms row id.
        /// </summary>
        private SIP_PBXDataSet.PBXCommsRow LoadPbxCommsRow(int pbxId)
        {
            if (null == PbxDataSet.PBXComms.FindByPBXID(pbxId))
            {
                PbxCommsTableAdapter.FillByPBX(PbxDataSet.PBXComms, pbxId);
            }
            SIP_PBXDataSet.PBXCommsRow commsRow;
            commsRow = PbxDataSet.PBXComms.FindByPBXID(pbxId);
            if (commsRow == null)
            {
                throw new DataAccessException(Resources.PBXDoesntExist);
            }
            return commsRow;
        }

        /// <summary>
        /// Create a PBXAddress row and its corresponding model
        /// </summary>
        /// <param name="pbxId">PBX the address belong to</param>
        /// <returns>PBXAddress model</returns>
        internal PBXAddress CreatePBXAddress(int pbxId)
        {
            // The new row exists only in PbxDataSet, in the Added state, until an adapter Update
            // writes it. Its Address starts null.
            SIP_PBXDataSet.PBXAddressRow pbxAddressRow = PbxDataSet.PBXAddress.NewPBXAddressRow();
            pbxAddressRow.PBXID = pbxId;
            pbxAddressRow.SetAddressNull();
            PbxDataSet.PBXAddress.AddPBXAddressRow(pbxAddressRow);
            return new PBXAddress(pbxAddressRow);
        }

        /// <summary>
        /// Load a PBXAddress based on the ID
        /// </summary>
        /// <param name="id">PBXAddress row id</param>
        /// <returns>PBXAddress model</returns>
        /// <exception cref="RowDoesNotExistException">Thrown if address does not exist</exception>
        internal PBXAddress LoadPBXAddress(int id)
        {
            // Same cache-first lookup as LoadPbx; a row already in PbxDataSet is returned as it
            // stands locally.
            SIP_PBXDataSet.PBXAddressRow pbxAddressRow = PbxDataSet.PBXAddress.FindByID(id);
            if (pbxAddressRow == null)
            {
                PbxAddressTableAdaptor.FillByID(PbxDataSet.PBXAddress, id);
                pbxAddressRow = PbxDataSet.PBXAddress.FindByID(id);
            }
            if (pbxAddressRow == null)
            {
                throw new RowDoesNotExistException(Resources.PBXAddressDoesntExist);
            }
            return new PBXAddress(pbxAddressRow);
        }

        /// <summary>
        /// Load a list of PBXAddress based on PBX id
        /// </summary>
        /// <param name="pbxId">PBX id</param>
        internal ReadOnlyCollection<PBXAddress> ListPBXAddressByPBX(int pbxId)
        {
            // Merges the database rows into the local table, then reads the local table, so the
            // result reflects pending local changes. For example, if the database holds addresses
            // 1 and 2 for this PBX, address 2 was deleted locally and a new one was added, the
            // result is address 1 plus the new row.
            var addressList = new List<PBXAddress>();
            // Need this step to remove the deleted row from the current PbxDataSet.
            foreach (SIP_PBXDataSet.PBXAddressRow pbxAddressRow in PbxAddressTableAdaptor.GetDataByPBXID(pbxId).Rows)
            {
                // Rows already cached are skipped, so their local edits and Deleted state are not
                // overwritten by the database copy.
                if(PbxDataSet.PBXAddress.FindByID(pbxAddressRow.ID) == null)
                {
                    PbxDataSet.PBXAddress.ImportRow(pbxAddressRow);
                }
            }
            foreach (SIP_PBXDataSet.PBXAddressRow pbxAddressRow in PbxDataSet.PBXAddress)
            {
                // RowState is checked first because reading PBXID from a Deleted row throws; the
                // short-circuit && keeps that read from happening.
                if (pbxAddressRow.RowState != DataRowState.Deleted && pbxAddressRow.PBXID == pbxId)
                {
                    addressList.Add(new PBXAddress(pbxAddressRow));
                }
            }
            return addressList.AsReadOnly();
        }

        /// <summary>
        /// Delete a PBXAddress row
        /// </summary>
        /// <param name="id">PBXAddress row id of the address to be deleted</param>
        internal void DeletePBXAddress(int id)
        {
            // Fills from the database even when the row is already cached. An id that matches no
            // row leaves nothing to delete, and the call returns without error.
            PbxAddressTableAdaptor.FillByID(PbxDataSet.PBXAddress, id);
            SIP_PBXDataSet.PBXAddressRow pbxAddressRow = PbxDataSet.PBXAddress.FindByID(id);
            if (pbxAddressRow != null)
            {
                // Delete marks a loaded row as Deleted for the next Update; a row that was only
                // added locally is removed outright.
                pbxAddressRow.Delete();
            }
        }

        /// <summary>
        /// Maps a SqlException to a domain exception by its error number and the constraint name in
        /// its message. The first matching name wins, so order matters when one name could match
        /// more than one check. Anything not matched falls through to
        /// SqlExceptionHelper.HandleSqlException.
        /// </summary>
        protected void HandleSqlException(SqlException ex)
        {
            switch (ex.Number)
            {
                // SQL Server error 547 is a CHECK or FOREIGN KEY conflict; here the name alone
                // decides which exception is thrown.
                case 547: // constraint violation
                    if (ex.Message.Contains("CK_PBX_RTPConnectionLink_PBXID_VoiceServiceID"))
                    {
                        throw new PBX_RTPConnectionLinkException(Resources.PBX_RTPLinkVSDuplicate);
                    }
                    if (ex.Message.Contains("CK_PBXAppearance_CheckForDuplicateDialNumber"))
                    {
                        throw new ICSAddressAlreadyInUseException();
                    }
                    if (ex.Message.Contains("CK_PbxAppearance_ValidateAddressAgainstVoiceService"))
                    {
                        throw new VoiceServiceAddressAlreadyInUseException();
                    }
                    if (ex.Message.Contains("CK_PrivacyAppearanceOwnership"))
                    {
                        throw new PrivacyAppearanceAlreadyOwnedException();
                    }
                    if (ex.Message.Contains("TB_PBXAppearance_ValidVpwAddress"))
                    {
                        throw new VpwAddressInUseException();
                    }
                    if (ex.Message.Contains("TB_PBXAppearance_ValidNonVpwAddress"))
                    {
                        throw new NonVpwAddressInUseByVpwException();
                    }
                    if (ex.Message.Contains("TB_PBXAppearance_ValidAvayaPWAddress"))
                    {
                        throw new AvayaPWAddressInUseException();
                    }
                    if (ex.Message.Contains("TB_PBXAppearance_ValidNonAvayaPWAddress"))
                    {
                        throw new NonAvayaPWAddressInUseByAvayaPWException();
                    }
                    // A foreign key failure on the secondary or tertiary PBX means the referenced
                    // PBX id does not exist, so it is reported like a missing PBX.
                    if (ex.Message.Contains("FK_PBX_SecondaryPbx"))
                    {
                        throw new RowDoesNotExistException(Resources.PBXDoesntExist);
                    }
                    if (ex.Message.Contains("FK_PBX_TertiaryPbx"))
                    {
                        throw new RowDoesNotExistException(Resources.PBXDoesntExist);
                    }
                    if (ex.Message.Contains("CK_PBX_CheckSipTrunkPort"))
                    {
                        throw new PbxSipTrunkPortException(Resources.PbxSipTrunkPortConflict);
                    }
                    if (ex.Message.Contains("CK_Pbx_ValidateUdpSipSignallingAgainstUdpSipTrunks"))
                    {
                        throw new PbxWithUdpSipTrunksConfiguredException(Resources.UdpSipSignallingException);
                    }
                    // SIP Trunk Exceptions
                    if (ex.Message.Contains("CK_SipTrunk_ValidateUdpSipSignallingAgainstProtocol"))
                    {
                        throw new PbxWithUdpSipTrunksConfiguredException(Resources.UdpSipSignallingProtocolException);
                    }
                    if (ex.Message.Contains("CK_SipTrunk_ValidateSipTrunkBySipTrunkPolicyId"))
                    {
                        throw new PbxWithUdpSipTrunksConfiguredException(Resources.UdpSipSignallingProtocolException);
                    }
                    if (ex.Message.Contains("CK_Pbx_ValidatePbxByMediaRtpSipPolicyId"))
                    {
                        throw new PbxWithUdpSipTrunksConfiguredException(Resources.UdpSipSignallingPolicyException);
                    }
                    if (ex.Message.Contains("CK_PBX_RTPConnectionLink_CheckPort"))
                    {
                        throw new PbxWithUdpSipTrunksConfiguredException(Resources.PBX_RTPConnectionLinkPortConflictException);
                    }
                    break;
                // SQL Server error 2627 is a unique key or primary key violation, meaning a
                // duplicate value.
                case 2627: // constraint violation
                    if (ex.Message.IndexOf("UQ_RegistrarAddress") != -1)
                    {
                        throw new RegistrarAddressConstraintException();
                    }
                    if (ex.Message.IndexOf("UQ_RegistrarIP6Address") != -1)
                    {
                        throw new RegistrarIP6AddressConstraintException(Resources.DuplicateRegistrarIP6Address);
                    }
                    if (ex.Message.IndexOf("UQ_PBX_ID_DialRule") != -1)
                    {
                        throw new DuplicateDialRuleException();
                    }
                    if (ex.Message.Contains("UQ_PBX_RTPConnectionLink_PBXID_Port"))
                    {
                        throw new PBX_RTPConnectionLinkException(Resources.PBX_RTPLinkPortDuplicate);
                    }
                    break;
                default:
                    break;
            }
            // Reached when no case above threw, including error numbers other than 547 and 2627.
            SqlExceptionHelper.HandleSqlException(ex);
        }

        /// <summary>
        /// Gives the caller's transaction to each adapter so their later updates run inside it; it
        /// must be called before Update.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            PbxTableAdapter.Transaction = transaction;
            PbxCommsTableAdapter.Transaction = transaction;
            PbxAddressTableAdaptor.Transaction = transaction;
        }
    }
#pragma warning restore CS1591
}
