/*
 * Reads and writes communication request records through a typed table adapter, keeping every
 * loaded or created row in one in-memory DataSet that serves as both cache and change buffer. Each
 * list method passes a query delegate to LoadTable, which adds common SQL error handling.
 * ImportTable then merges the result into the cache, keeping any row already cached under the same
 * ID. Filtered lists are built by FilterDataSet, which picks matching, non-deleted rows from the
 * whole cache. New and DeleteRequest only change the cache, and nothing reaches the database until
 * Update sends the pending inserts, edits and deletes inside the caller's transaction.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess.CommsRequestDataSetTableAdapters;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Business.DataAccess
{
	/// <summary>
	/// Each instance holds its own DataSet and adapter, so rows cached by one instance are not
	/// visible to another.
	/// </summary>
	public class CommsRequest : DataAccessBase
    {
        /********************************************************/
        private delegate CommsRequestDataSet.CommsRequestDataTable LoadDataDelegate();
        /// <summary>
        /// Runs against every row of the cached table, not just the latest query result, so each
        /// filter restates its query's conditions in memory.
        /// </summary>
        private delegate bool FilterDataDelegate(CommsRequestDataSet.CommsRequestRow row);
        /// <summary>
        /// Returns the raw scalar of a query, which QueryDatabase then casts to int.
        /// </summary>
        private delegate object QueryDataDelegate();

        /********************************************************/
        private CommsRequestDataSet _DataSet = new CommsRequestDataSet();

        /********************************************************/
        private CommsRequestTableAdapter _commsRequestTA = new CommsRequestTableAdapter();

        /********************************************************/
        protected internal CommsRequest(SqlConnection connection)
        {
	        // The adapter uses the caller's connection for every query, fill and update it runs.
	        _commsRequestTA.Connection = connection;
        }

        /********************************************************/
        public Velrarix.CMS.BusinessModel.CommsRequest Load(int id)
		{
			// The query runs later inside LoadTable, not here, so SQL errors get the common
			// handling there.
			LoadDataDelegate loadDelegate = delegate
			{
				return _commsRequestTA.GetDataById(id);
			};

			// The unfiltered overload returns only rows from this query. If the ID is already
			// cached, the cached row is returned instead of the one just read, along with any
			// unsaved edits.
			ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> requestsList = GetRequestList(loadDelegate);

			// An ID with no database row raises an exception rather than returning null.
			if (requestsList.Count == 0)
			{
				throw new RowDoesNotExistException(Resources.CommsRequestDoesntExist);
			}

			return requestsList[0];
		}

        /********************************************************/
        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListNewRequests(int cmsServerId, string cmsServerHostname)
        {
            CommsRequestDataSet.CommsRequestDataTable newRequestData = _commsRequestTA.GetDataByNewAndCMSServer(cmsServerId, cmsServerHostname);

            // These IDs limit the filter, so only rows this query reported are returned even when
            // the cache holds other rows. The cached copies of those IDs still take the place of
            // the freshly read ones.
            List<int> newRequestIds = newRequestData.AsQueryable()
                                                    .Select(row => row.ID)
                                                    .ToList();

            LoadDataDelegate loadDelegate = delegate
            {
                return newRequestData;
            };

            FilterDataDelegate filterDelegate = delegate(CommsRequestDataSet.CommsRequestRow row)
            {
                return newRequestIds.Contains(row.ID);
            };

            // Sorting gives ascending IDs: a result of 12, 5, 9 comes back as 5, 9, 12.
            return GetRequestList(loadDelegate, filterDelegate).OrderBy(l => l.Id).ToList().AsReadOnly();
        }

        /********************************************************/
        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListFailedRequests(int cmsServerId, string cmsServerHostname)
        {
            // Follows the same pattern as ListNewRequests, using the failed-request query instead.
            CommsRequestDataSet.CommsRequestDataTable failedRequestData = _commsRequestTA.GetDataByFailedAndCMSServer(cmsServerId, cmsServerHostname);

            List<int> failedRequestIds = failedRequestData.AsQueryable()
                                                    .Select(row => row.ID)
                                                    .ToList();

            LoadDataDelegate loadDelegate = delegate
            {
                return failedRequestData;
            };

            FilterDataDelegate filterDelegate = delegate (CommsRequestDataSet.CommsRequestRow row)
            {
                return failedRequestIds.Contains(row.ID);
            };

            return GetRequestList(loadDelegate, filterDelegate).OrderBy(l => l.Id).ToList().AsReadOnly();
        }

        /********************************************************/
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListByCMSServerAndStatus(int cmsServerId, CommsRequestStatus status)
		{
			LoadDataDelegate loadDelegate = delegate
			{
                // The status enum is passed as its integer value, the same form the filter below
                // compares against the Status column.
                return _commsRequestTA.GetDataByCMSServerAndStatus(cmsServerId, (int)status);
			};

			FilterDataDelegate filterDelegate = delegate(CommsRequestDataSet.CommsRequestRow row)
			{
                // Because the filter scans the whole cache, a row cached earlier whose in-memory
                // values match is returned even if this query did not return it. A cached row
                // whose values no longer match is left out.
                return row.CMSServerID == cmsServerId && row.Status == (int)status;
			};

			return GetRequestList(loadDelegate, filterDelegate);
		}

        /********************************************************/
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListByStatus(CommsRequestStatus status)
        {
            LoadDataDelegate loadDelegate = delegate
            {
                return _commsRequestTA.GetDataByStatus((int)status);
            };

            FilterDataDelegate filterDelegate = delegate (CommsRequestDataSet.CommsRequestRow row)
            {
                return row.Status == (int)status;
            };

            return GetRequestList(loadDelegate, filterDelegate);
        }

        /********************************************************/
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListByCloudBaseServerAndStatus(int serverId, CommsRequestStatus status)
		{
			LoadDataDelegate loadDelegate = delegate
			{
                return _commsRequestTA.GetDataByCloudBaseServerAndStatus(serverId, (int)status);
			};

			FilterDataDelegate filterDelegate = delegate(CommsRequestDataSet.CommsRequestRow row)
			{
                // The null check comes first because reading a null column of a typed row throws;
                // requests with no cloud base server are simply skipped.
                return !row.IsCloudBaseServerIDNull() && row.CloudBaseServerID == serverId && row.Status == (int)status;
			};

			return GetRequestList(loadDelegate, filterDelegate);
		}

        /********************************************************/
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListByDeviceAndStatus(int deviceId, CommsRequestStatus status)
        {
            LoadDataDelegate loadDelegate = delegate
            {
                return _commsRequestTA.GetDataByDeviceAndStatus(deviceId, (int)status);
            };

            FilterDataDelegate filterDelegate = delegate(CommsRequestDataSet.CommsRequestRow row)
            {
                // Device null is tested first for the same reason, which excludes cloud base
                // server requests.
                return !row.IsDeviceIDNull() && row.DeviceID == deviceId && row.Status == (int)status;
            };

            return GetRequestList(loadDelegate, filterDelegate);
        }

        /********************************************************/
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ListByDeviceAndOutstandingRequests(int deviceId)
        {
            LoadDataDelegate loadDelegate = delegate
            {
                return _commsRequestTA.GetDataByDeviceAndOutstandingRequests(deviceId);
            };

            FilterDataDelegate filterDelegate = delegate(CommsRequestDataSet.CommsRequestRow row)
            {
                // Outstanding here means Added, Queued or Responding, judged on each cached row's
                // in-memory Status.
                return !row.IsDeviceIDNull() && row.DeviceID == deviceId && 
                    (row.Status == (int)CommsRequestStatus.Added || 
                     row.Status == (int)CommsRequestStatus.Queued || 
                     row.Status == (int)CommsRequestStatus.Responding);
            };

            return GetRequestList(loadDelegate, filterDelegate);
        }

        /********************************************************/
        public Velrarix.CMS.BusinessModel.CommsRequest New(int? deviceId, int? cloudBaseServerId)
		{
            // Exactly one target is allowed. New(5, null) makes a device request and New(null, 3)
            // a cloud base server request, while (5, 3) or (null, null) throw BadLogicException.
            if (deviceId.HasValue && cloudBaseServerId.HasValue)
            {
                throw new BadLogicException("CommsRequest cannot have both a deviceId and cloudBaseServerId");
            }
            else if (!deviceId.HasValue && !cloudBaseServerId.HasValue)
            {
                throw new BadLogicException("CommsRequest must have either a deviceId or cloudBaseServerId");
            }

			// The row comes from the cached table's factory but is not part of the table until
			// AddCommsRequestRow.
			CommsRequestDataSet.CommsRequestRow row = _DataSet.CommsRequest.NewCommsRequestRow();

            if (deviceId.HasValue)
            {
                row.DeviceID = deviceId.Value;
            }

            if (cloudBaseServerId.HasValue)
            {
                row.CloudBaseServerID = cloudBaseServerId.Value;
            }

			Velrarix.CMS.BusinessModel.CommsRequest newCommsRequest = new Velrarix.CMS.BusinessModel.CommsRequest(row);
            // Status is set through the model before the row joins the table.
            newCommsRequest.Status = CommsRequestStatus.Added;
            // Adding the row puts it in the Added state, so the next Update inserts it; until then
            // it exists only in the cache.
            _DataSet.CommsRequest.AddCommsRequestRow(row);

            return newCommsRequest;
		}

        /********************************************************/
        public void ClearDataTables()
        {
            // Drops every cached row, including unsaved new, edited and deleted ones, so a later
            // Update writes none of them and the next load sees database values.
            _DataSet.CommsRequest.Clear   ();
        }

        /********************************************************/
        public void DeleteRequest(int requestId)
        {
            // With ClearBeforeFill off, other cached rows and their pending changes survive this
            // fill. It is not set back, so later Fill calls on this adapter also keep existing
            // rows.
            _commsRequestTA.ClearBeforeFill = false;
            _commsRequestTA.FillById(_DataSet.CommsRequest, requestId);
            CommsRequestDataSet.CommsRequestRow row = _DataSet.CommsRequest.FindByID(requestId);
            if (row != null)
            {
                // Delete marks the row so the next Update removes it; an ID with no database row
                // is ignored without error.
                row.Delete();
            }
        }

        /********************************************************/
        internal void DeleteAllRequests()
        {
	        try
	        {
                // Runs straight against the database and leaves the cached rows untouched.
                _commsRequestTA.DeleteAll();
	        }
	        catch (SqlException sqlException)
	        {
		        // The helper may raise its own exception; if it returns, throw rethrows the
		        // original SqlException with its stack trace.
		        SqlExceptionHelper.HandleSqlException(sqlException);
		        throw;
	        }
        }

        /********************************************************/
        public bool IsID808Device(int deviceId)
        {
            QueryDataDelegate queryDelegate = delegate
            {
                return _commsRequestTA.IsID808Device(deviceId);
            };

            // A scalar of 1 yields true; any other integer, such as 0, yields false.
            return QueryDatabase(queryDelegate);
        }

        /********************************************************/
        private bool QueryDatabase(QueryDataDelegate query)
        {
            int? result = null;

            try
            {
                result = (int)query();
            }
            catch (SqlException sqlException)
            {
                SqlExceptionHelper.HandleSqlException(sqlException);
                throw;
            }

            if (result == null)
            {
                throw new VelrarixException("QueryRequest failed to return result");
            }

            return ( (int)result == 1)? true : false;
        }

        /********************************************************/
        private ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> GetRequestList(LoadDataDelegate dataTable)
        {
            // Returns exactly the rows of this query, each mapped to its cached counterpart.
            CommsRequestDataSet.CommsRequestDataTable table = LoadTable(dataTable);
            return ImportTable(table);
        }

        /********************************************************/
        /* method loads & returns a collection of requests
        /* the CommsRequestDataSet is filtered to return only the relevant records
        /********************************************************/
        private ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> GetRequestList(LoadDataDelegate dataTable, FilterDataDelegate filterData)
        {
            CommsRequestDataSet.CommsRequestDataTable table         = LoadTable(dataTable);
                                                                      // The import result is discarded; the call only
                                                                      // merges the rows into the cache, which
                                                                      // FilterDataSet then reads.
                                                                      ImportTable(table);
            return FilterDataSet(filterData);
        }

        /********************************************************/
        private CommsRequestDataSet.CommsRequestDataTable LoadTable(LoadDataDelegate dataTable)
        {
            CommsRequestDataSet.CommsRequestDataTable requestTable = null;
            try
            {
                // The delegate decides which query runs; this wrapper only adds the SQL error
                // handling shared by all loads.
                requestTable = dataTable();
            }
            catch (SqlException sqlException)
            {
                SqlExceptionHelper.HandleSqlException(sqlException);
                throw;
            }
            return requestTable;
        }

        /********************************************************/
        private ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> ImportTable(CommsRequestDataSet.CommsRequestDataTable table)
        {
            List<Velrarix.CMS.BusinessModel.CommsRequest> requestList = new List<Velrarix.CMS.BusinessModel.CommsRequest>();

            foreach (CommsRequestDataSet.CommsRequestRow row in table)
            {
                // A row already cached is kept as it is, so unsaved local changes win over values
                // just read; only unknown IDs are copied in.
                CommsRequestDataSet.CommsRequestRow requestRow = _DataSet.CommsRequest.FindByID(row.ID);
                if (requestRow == null)
                {
                    // ImportRow copies the row together with its row state. The copy is looked up
                    // again so the model is built from the cached row, not from the temporary
                    // table's row.
                    _DataSet.CommsRequest.ImportRow(row);
                    requestRow = _DataSet.CommsRequest.FindByID(row.ID);
                }

                requestList.Add(new Velrarix.CMS.BusinessModel.CommsRequest(requestRow));
            }

            return requestList.AsReadOnly();
        }

        /********************************************************/
        private ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsRequest> FilterDataSet(FilterDataDelegate filterData)
        {
            List<Velrarix.CMS.BusinessModel.CommsRequest> requestList = new List<Velrarix.CMS.BusinessModel.CommsRequest>();

            // The Deleted check must run before filterData, because reading fields of a deleted
            // row throws.
            foreach (CommsRequestDataSet.CommsRequestRow row in _DataSet.CommsRequest)
            {
                // Add row only if it meets our selection criteria
                if (row.RowState != DataRowState.Deleted && filterData(row))
                {
                    requestList.Add(new Velrarix.CMS.BusinessModel.CommsRequest(row));
                }
            }

            return requestList.AsReadOnly();
        }

        /********************************************************/
        private void SetUpdateProcedureToDefault()
        {
            // Called after every Update so that a chosen update procedure applies to one call
            // only.
            _commsRequestTA.SetUpdateProcedureToDefault();
        }
        /// <summary>
        /// Choose the update procedure before calling Update; Update resets it to the default
        /// afterwards, whether it succeeds or fails.
        /// </summary>
        public void SetUpdateProcedureToUpdateRequest()
        {
            _commsRequestTA.SetUpdateProcedureToUpdateRequest();
        }
        public void SetUpdateProcedureToUpdateResponse()
        {
            _commsRequestTA.SetUpdateProcedureToUpdateResponse();
        }

        /********************************************************/
        public override void Update(DbTransaction transaction)
        {
            // The transaction is attached before writing so that every command Update issues runs
            // inside it.
            AddToTransaction(transaction);

            try
            {
                // Writes every pending Added, Modified and Deleted row in the cache, not only rows
                // touched by the latest method call.
                _commsRequestTA.Update(_DataSet);
            }
            catch (SqlException sqlException)
            {
                SqlExceptionHelper.HandleSqlException(sqlException);
                throw;
            }
            catch (DBConcurrencyException concurencyException)
            {
                // A concurrency failure from the adapter is wrapped in the application's
                // ConcurrencyException.
                throw new ConcurrencyException(concurencyException);
            }
            finally
            {
                SetUpdateProcedureToDefault();
            }
        }

        /********************************************************/
        public override void AddToTransaction(DbTransaction transaction)
        {
	        // The as cast yields null for any transaction that is not a SqlTransaction, and the
	        // adapter then receives null instead of an exception being thrown.
	        _commsRequestTA.Transaction = transaction as SqlTransaction;
        }
        /********************************************************/
	}
}
