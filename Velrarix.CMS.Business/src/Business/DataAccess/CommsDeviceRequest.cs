/*
 * Stages inserts and deletes of comms device request rows in an in-memory dataset and writes them
 * to the database through a table adapter on the caller's connection. New and DeleteRequest only
 * change the dataset; nothing is saved until Update runs, after the given transaction is attached
 * to the adapter. DeleteAllRequests acts on the database at once.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
	public class CommsDeviceRequest : DataAccessBase
	{
		private CommsDeviceRequestDataSet _DataSet = new CommsDeviceRequestDataSet();
		private CommsDeviceRequestDataSetTableAdapters.CommsDeviceRequestTableAdapter _commsDeviceRequestTA = new CommsDeviceRequestDataSetTableAdapters.CommsDeviceRequestTableAdapter();


		protected internal CommsDeviceRequest(SqlConnection connection)
		{
			_commsDeviceRequestTA.Connection = connection;
		}

		/// <summary>
		/// Exactly one id must be set: (5, null) sets DeviceID only, while (5, 7) or (null, null)
		/// throws BadLogicException before any row is made.
		/// </summary>
		public void New(int? deviceId, int? cloudBaseServerId, byte[] compressedRequestXML, string cmsServerHostname)
		{
			if (deviceId != null && cloudBaseServerId != null)
			{
				throw new BadLogicException("CommsDeviceRequest cannot have both a deviceId and cloudBaseServerId");
			}
			if (deviceId == null && cloudBaseServerId == null)
			{
				throw new BadLogicException("CommsDeviceRequest must have either a deviceId or cloudBaseServerId");
			}

			CommsDeviceRequestDataSet.CommsDeviceRequestRow newCommsDeviceRequestRow = _DataSet.CommsDeviceRequest.NewCommsDeviceRequestRow();

			if (deviceId != null)
			{
				newCommsDeviceRequestRow.DeviceID = deviceId.Value;
			}
			if (cloudBaseServerId != null)
			{
				newCommsDeviceRequestRow.CloudBaseServerID = cloudBaseServerId.Value;
			}
			newCommsDeviceRequestRow.Request = compressedRequestXML;
			if (cmsServerHostname == null)
			{
				newCommsDeviceRequestRow.SetCMSServerHostnameNull();
			}
			else
			{
				newCommsDeviceRequestRow.CMSServerHostname = cmsServerHostname;
			}

			_DataSet.CommsDeviceRequest.AddCommsDeviceRequestRow(newCommsDeviceRequestRow);
		}

		public void DeleteRequest(int requestId)
		{
			// Turning off clear-before-fill keeps rows already staged, such as those added by New,
			// when the row is loaded by id.
			_commsDeviceRequestTA.ClearBeforeFill = false;
			_commsDeviceRequestTA.FillById(_DataSet.CommsDeviceRequest, requestId);

			CommsDeviceRequestDataSet.CommsDeviceRequestRow commsDeviceRequestRow = _DataSet.CommsDeviceRequest.FindByID(requestId);
			// An unknown id stages nothing and raises no error; Delete only marks the row for
			// removal on the next Update.
			if (commsDeviceRequestRow != null) { commsDeviceRequestRow.Delete(); }
		}

		internal void DeleteAllRequests()
		{
			try
			{
				_commsDeviceRequestTA.DeleteAll();
			}
			catch (SqlException ex)
			{
				SqlExceptionHelper.HandleSqlException(ex);
				throw ex;
			}
		}

		public override void Update(DbTransaction transaction)
		{
			// The transaction is set first so the adapter's commands run inside it.
			AddToTransaction(transaction);

			try
			{
				_commsDeviceRequestTA.Update(_DataSet);
			}
			catch (SqlException ex)
			{
				SqlExceptionHelper.HandleSqlException(ex);
				throw ex;
			}
			catch (System.Data.DBConcurrencyException dce)
			{
				throw new ConcurrencyException(dce);
			}

			CMSBusinessLogger.Log.Debug("CommsDeviceRequest changes have been applied to the database");
		}

		public override void AddToTransaction(DbTransaction transaction)
		{
			_commsDeviceRequestTA.Transaction = transaction;
		}
	}
}
