/*
 * Gives access to Region rows and their multicast addresses through one in-memory RegionDataSet,
 * which two table adapters fill over a shared SqlConnection. Lookups fill the dataset and wrap
 * each row in a BusinessModel object. Creating and deleting a region only changes rows in the
 * dataset; the database sees those changes when Update runs inside the caller's transaction.
 * SqlExceptions raised while saving are turned into domain exceptions, first by matching
 * region-specific constraint names, then through the general helper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Data.Common;

using Velrarix.CMS.Business.DataAccess.RegionDataSetTableAdapters;

using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// This class handles the Region datatable.
    /// </summary>
    public class Region : DataAccessBase
    {
        /// <summary>
        /// Both adapters use the connection passed to the constructor, so their commands run on the
        /// same connection and, after AddToTransaction or Update, on the same transaction.
        /// </summary>
        private RegionTableAdapter _taRegion;
        private RegionMulticastAddressTableAdapter _taRegionMulticastAddress;

        /// <summary>
        /// One dataset shared by every call on this instance, so rows loaded or created earlier
        /// stay visible to later lookups and to Update.
        /// </summary>
        private RegionDataSet _dsRegion;

        /*******************************************************************************/
        #region Constructors
        /*******************************************************************************/
        protected internal Region(SqlConnection connection)
            : base()
        {
            _taRegion = new RegionTableAdapter();
            _taRegionMulticastAddress = new RegionMulticastAddressTableAdapter();
            _taRegion.Connection = connection;
            _taRegionMulticastAddress.Connection = connection;
            _dsRegion = new RegionDataSet();
        }
        #endregion
        /*******************************************************************************/
        #region Public methods.
        /*******************************************************************************/
        #region Region.
        /// <summary>
        /// Load a Region based on Region ID.
        /// </summary>
        /// <param name="id">Region to load.</param>
        /// <returns>RegionModel.</returns>
        public Velrarix.CMS.BusinessModel.Region LoadRegion(int id)
        {
            // first, check if it's in the datatable
            RegionDataSet.RegionRow row = _dsRegion.Region.FindByID(id);

            // A cache miss goes to the database once; a row already in the table is returned
            // without a query, even if the database has changed since.
            if (row == null)
            {
                // not in the datatable, so load it
                _taRegion.FillByID(_dsRegion.Region, id);
                row = _dsRegion.Region.FindByID(id);
            }

            // Still null after the fill means the ID is not in the database, which becomes a
            // RowDoesNotExistException rather than a null return.
            if (row == null)
            {
                throw new CMS.DataAccess.Exceptions.RowDoesNotExistException( CMS.Business.Properties.Resources.RegionDoesntExist );
            }

            return new Velrarix.CMS.BusinessModel.Region(row);
        }

        /// <summary>
        /// Load a Region based on its SB534N ID.
        /// </summary>
        /// <param name="sb534n_id">Region SB534N ID.</param>
        /// <returns>RegionModel.</returns>
        public Velrarix.CMS.BusinessModel.Region LoadRegionBySB534N_ID( Int32 sb534n_id )
        {
            // this is not indexed, always query the database
            _taRegion.FillBySB534N_ID(_dsRegion.Region, sb534n_id );

            // An empty table after the fill is reported as a missing region.
            if (_dsRegion.Region.Rows.Count == 0)
            {
                throw new CMS.DataAccess.Exceptions.RowDoesNotExistException(CMS.Business.Properties.Resources.RegionDoesntExist);
            }

            // The first row of the shared table is used, so the result depends on what the table
            // holds after the fill, not only on the rows this query returned.
            return new Velrarix.CMS.BusinessModel.Region(_dsRegion.Region.Rows[0] as RegionDataSet.RegionRow );
        }

        /// <summary>
        /// List all Regions for a Voice Service that is unavailable
        /// </summary>
        /// <param name="voiceServiceId">Voice Service to check.</param>
        /// <returns>Read-only list of Region models.</returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Region> ListByVoiceServiceUnavailable(int voiceServiceId)
        {
            List<Velrarix.CMS.BusinessModel.Region> list = new List<CMS.BusinessModel.Region>();
            // The loop below takes every row in the shared Region table, not just the rows this
            // query matched.
            _taRegion.FillByVoiceServiceUnavailable(_dsRegion.Region, voiceServiceId);
            foreach (RegionDataSet.RegionRow row in _dsRegion.Region.Rows)
            {
                list.Add(new CMS.BusinessModel.Region(row));
            }
            return list.AsReadOnly();
        }


        /// <summary>
        /// Create a new region
        /// </summary>
        /// <param name="name">Region's name.</param>
        /// <param name="mediaSbRtpId">Media Server to be used by this Region.</param>
        /// <returns>Region model.</returns>
        public Velrarix.CMS.BusinessModel.Region CreateRegion(string name, int mediaSbRtpId)
        {
            // The new row exists only in the dataset until Update saves it to the database.
            RegionDataSet.RegionRow row = _dsRegion.Region.NewRegionRow();
            row.Name = name;
            // The Guid is generated here in code rather than being left for the database to
            // assign.
            row.Guid = Guid.NewGuid();
            row.MediaSbRTPID = mediaSbRtpId;
            // Adding the row marks it as Added, so the next Update inserts it.
            _dsRegion.Region.AddRegionRow(row);

            return new Velrarix.CMS.BusinessModel.Region(row);
        }

        /// <summary>
        /// Delete a region.
        /// </summary>
        /// <param name="id">Region to delete.</param>
        public void DeleteRegion(int id)
        {
            // load it from the database
            _taRegion.FillByID(_dsRegion.Region, id);

            // Always refilled from the database first, so a region this instance never loaded can
            // still be deleted.
            RegionDataSet.RegionRow row = _dsRegion.Region.FindByID(id);

            // An ID that is not found is ignored silently, with no exception.
            if (row != null)
            {
                // Mark for deletion from database
                row.Delete();
            }
        }

        #endregion
        #region RegionMulticastAddress

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.RegionMulticastAddress> ListMulticastAddressByRegion(int regionId)
        {
            List<Velrarix.CMS.BusinessModel.RegionMulticastAddress> list = new List<CMS.BusinessModel.RegionMulticastAddress>();
            // Fills the multicast address table by region ID; as with the region lists, every row
            // left in that table is returned.
            _taRegionMulticastAddress.FillByID(_dsRegion.RegionMulticastAddress, regionId);
            foreach (RegionDataSet.RegionMulticastAddressRow row in _dsRegion.RegionMulticastAddress.Rows)
            {
                list.Add(new CMS.BusinessModel.RegionMulticastAddress(row));
            }
            return list.AsReadOnly();
        }
        #endregion
        /// <summary>
        /// Handle Region specific SqlExceptions.
        /// </summary>
        /// <param name="ex">Exception to handle.</param>
        private void HandleSqlException(SqlException ex)
        {
            // The error number picks the family of violation, and the message text, matched by
            // constraint name, picks which domain exception to throw.
            switch (ex.Number)
            {
                // Check-constraint failures also arrive under this number, which is why a CK_ name
                // is tested next to the FK_ names.
                case 547: // foreign key violation. Which one?
                    {
                        if (ex.Message.Contains("FK_Region_MediaSbRTP") == true)
                        {
                            throw new CMS.DataAccess.Exceptions.RowDoesNotExistException(CMS.Business.Properties.Resources.MediaSbRtpDoesntExist);
                        }
                        else if (ex.Message.Contains("FK_Region_TranslationServiceAddress") == true)
                        {
                            throw new CMS.DataAccess.Exceptions.RowDoesNotExistException(CMS.Business.Properties.Resources.TranslationServiceDoesntExist);
                        }
                        else if (ex.Message.Contains("FK_RegionICSControllerMap_PBX") == true)
                        {
                            throw new CMS.DataAccess.Exceptions.RowDoesNotExistException(CMS.Business.Properties.Resources.IcsControllerDoesntExist);
                        }
                        else if (ex.Message.Contains("CK_RegionICSControllerMap_CheckForDuplicateAddresses") == true)
                        {
                            // The original SqlException is passed on as the inner exception here,
                            // unlike the three RowDoesNotExistException branches above.
                            throw new CMS.DataAccess.Exceptions.IcsConflictingSipTrunksAddressesException(CMS.Business.Properties.Resources.IcsConflictingSipTrunksAddresses, ex);
                        }
                    }
                    break;
                // Only the ICS controller mapping uniqueness constraint gets its own exception;
                // other duplicate-key errors fall through.
                case 2627: // key violation
                    {
                        if (ex.Message.Contains("UQ_RegionICSControllerMap_ICSID") == true)
                        {
                            throw new CMS.DataAccess.Exceptions.NonUniqueRegionICSControllerMappingException(ex);
                        }
                    }
                    break;
                default:
                    break;
            }

            // Reached only when no branch above threw, so unmatched errors are left to the general
            // helper.
            SqlExceptionHelper.HandleSqlException(ex);
        }
        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The transaction is set on both adapters before saving so the work joins the
                // caller's transaction.
                _taRegion.DBTransaction = transaction;
                _taRegionMulticastAddress.DBTransaction = transaction;
                // Saves the pending inserts and deletes in the dataset's Region table.
                _taRegion.Update(_dsRegion);
            }
            catch (SqlException e)
            {
                this.HandleSqlException(e);
            }
            catch (System.Exception e)
            {
                // Errors that are not SqlExceptions skip the constraint mapping and go straight to
                // the general handler.
                Velrarix.CMS.DataAccess.Exceptions.SqlExceptionHelper.HandleException(e, true);
            }
        }
        public override void AddToTransaction(DbTransaction transaction)
        {
            // A transaction that is not a SqlTransaction becomes null here, which clears the
            // adapters' transaction.
            var tran = transaction as SqlTransaction;
            _taRegion.Transaction = tran;
           _taRegionMulticastAddress.Transaction = tran;
        }
        #endregion
    }
}
