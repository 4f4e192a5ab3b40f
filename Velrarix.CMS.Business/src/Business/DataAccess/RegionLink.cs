/*
 * Loads region link rows by ID into a dataset held by the instance and wraps each row in a
 * business model object, then writes pending dataset changes back through a typed table adapter. A
 * row is fetched from the database only when it is not already in the dataset. Updates run inside
 * a caller-supplied transaction, and SQL errors are turned into domain exceptions.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Business.Properties;


namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Provides an interface to access RegionLinks in the database.
    /// </summary>
    public class RegionLink : DataAccessBase
    {
        #region private vars

        private RegionLinkDataSetTableAdapters.RegionLinkTableAdapter _taRegionLink;
        private RegionLinkDataSet _dsRegionLink;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection">An SqlConnection Object.</param>
        protected internal RegionLink(SqlConnection connection)
        {
            _taRegionLink = new RegionLinkDataSetTableAdapters.RegionLinkTableAdapter();
            // Lets FillByID add to the rows already cached instead of clearing them on each load.
            _taRegionLink.ClearBeforeFill = false;
            _taRegionLink.Connection = connection;

            _dsRegionLink = new RegionLinkDataSet();
        }

        public BusinessModel.RegionLink LoadRegionLink(int id)
        {
            RegionLinkDataSet.RegionLinkRow rowRegionLink = _dsRegionLink.RegionLink.FindByID(id);
            if (rowRegionLink == null)
            {
                // Only a cache miss queries the database, and the fetched row stays cached for
                // later calls.
                _taRegionLink.FillByID(_dsRegionLink.RegionLink, id);
                rowRegionLink = _dsRegionLink.RegionLink.FindByID(id);
            }
            if (rowRegionLink == null)
            {
                // The row is still missing after the fill, so no row has this ID.
                throw new RowDoesNotExistException(Resources.RegionLinkDoesntExist);
            }

            return new BusinessModel.RegionLink(rowRegionLink);
        }

        private void HandleSqlException(SqlException ex)
        {
            // Error 547 is SQL Server's constraint-conflict error. Only this named check
            // constraint maps to the multicast port exception; every other error goes to the
            // shared helper.
            if (ex.Number == 547 && ex.Message.Contains("CK_RegionLink_ValidateLocalAddress"))
            {
                //multicast port in use
                throw new NonUniqueMulticastPortException(Resources.VoiceServiceUniqueMulticast, ex);
            }

            SqlExceptionHelper.HandleSqlException(ex);
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The transaction must be set on the adapter before Update so its writes join it.
                AddToTransaction(transaction);
                _taRegionLink.Update(_dsRegionLink);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // Passing a non-SQL transaction gives null here, so the adapter then runs with no
            // transaction.
            SqlTransaction sqlTransaction = transaction as SqlTransaction;

            _taRegionLink.Transaction = sqlTransaction;
        }
    }
}
