using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{

	/// <summary>
	/// Keeps one dataset that caches every server row loaded, listed or created, and writes all of
	/// its pending changes in one Update call.
	/// </summary>
	public class CloudBaseServers : DataAccessBase
	{

		CloudBaseServersDataSetTableAdapters.CloudBaseServerTableAdapter _taCloudBaseServer;
		ServerComms _serverCommsDataAccess;
		CloudBaseServersDataSet _dsCloudBaseServers;

		protected internal CloudBaseServers(SqlConnection connection, ServerComms serverCommsAccess)
			: base()
		{
			_taCloudBaseServer = new CloudBaseServersDataSetTableAdapters.CloudBaseServerTableAdapter();
			// Fills add to the cached table instead of replacing it, so rows loaded earlier, and
			// any pending edits on them, stay in the one dataset that Update later saves.
			_taCloudBaseServer.ClearBeforeFill = false;

			_taCloudBaseServer.Connection = connection;
			_serverCommsDataAccess = serverCommsAccess;

			_dsCloudBaseServers = new CloudBaseServersDataSet();
		}

		public CloudBaseServer LoadServer(int id, bool loadDeleted)
		{
			// Get the row from the database (perhaps including deleted rows).
			CloudBaseServersDataSet.CloudBaseServerRow row = LoadServerRow(id, loadDeleted);

			// Load the server comms row that the server uses
			ServerCommsDataSet.ServerCommsRow serverCommsRow = _serverCommsDataAccess.LoadServerCommsRow(row.ServerCommsID, Properties.Resources.CloudBaseServerDoesntExist);

			// Make a cloud base server object out of the row
			return new CloudBaseServer(row, serverCommsRow);

		}

		private CloudBaseServersDataSet.CloudBaseServerRow LoadServerRow(int id, bool loadDeleted)
		{

			// Find if we already have the row.
			CloudBaseServersDataSet.CloudBaseServerRow serverRow = _dsCloudBaseServers.CloudBaseServer.FindByID(id);

			// Otherwise fetch it from the database.
			if (serverRow == null)
			{
				// loadDeleted only affects the database fetch; a row already in the cache is
				// returned whatever it holds.
				if (loadDeleted)
				{
					_taCloudBaseServer.FillAllByID(_dsCloudBaseServers.CloudBaseServer, id);
				}
				else
				{
					_taCloudBaseServer.FillByID(_dsCloudBaseServers.CloudBaseServer, id);
				}
				serverRow = _dsCloudBaseServers.CloudBaseServer.FindByID(id);

				// If there is still no row, give up...
				if (serverRow == null)
				{
					throw new RowDoesNotExistException(Properties.Resources.CloudBaseServerDoesntExist);
				}
			}

			return serverRow;

		}

		public CloudBaseServer LoadServerByMacAddress(string macAddress, bool loadDeleted)
		{
			// Get the row from the database (perhaps including deleted rows).
			CloudBaseServersDataSet.CloudBaseServerRow row = LoadServerRowByMacAddress(MacAddress.Clean(macAddress), loadDeleted);

			// Load the server comms row that the server uses
			ServerCommsDataSet.ServerCommsRow serverCommsRow = _serverCommsDataAccess.LoadServerCommsRow(row.ServerCommsID, Properties.Resources.CloudBaseServerDoesntExist);

			// Make a cloud base server object out of the row
			return new CloudBaseServer(row, serverCommsRow);

		}

		private CloudBaseServersDataSet.CloudBaseServerRow LoadServerRowByMacAddress(string macAddress, bool loadDeleted)
		{

			// First check to see if we already have the row.
			CloudBaseServersDataSet.CloudBaseServerRow serverRow = FindServerRowByMacAddress(macAddress);

			// If not, fetch it from the database.
			if (serverRow == null)
			{
				if (loadDeleted)
				{
					_taCloudBaseServer.FillAllByMacAddress(_dsCloudBaseServers.CloudBaseServer, macAddress);
				}
				else
				{
					_taCloudBaseServer.FillByMacAddress(_dsCloudBaseServers.CloudBaseServer, macAddress);
				}
				serverRow = FindServerRowByMacAddress(macAddress);
			}

			// If there is still no row, it is dead Jim.
			if (serverRow == null)
			{
				throw new RowDoesNotExistException(Properties.Resources.CloudBaseServerDoesntExist);
			}

			// If we ended up with a deleted row, treat it as if it was not found.
			// (Actually don't want to throw a RowDeletedException here because the TrapAgentManager may create
			// a new trap for a deleted analog that the user is not interested in and example).
			if (serverRow.RowState == DataRowState.Deleted)
			{
				throw new RowDoesNotExistException(Properties.Resources.CloudBaseServerDoesntExist);
			}

			return serverRow;

		}

		private CloudBaseServersDataSet.CloudBaseServerRow FindServerRowByMacAddress(string macAddress)
		{

			// Single quotes are doubled so the MAC address is read as one DataTable expression
			// literal.
			string filter = string.Format("{0} = '{1}'", _dsCloudBaseServers.CloudBaseServer.MACAddressColumn.ColumnName, macAddress?.Replace("'", "''"));
			// Deleted rows are included on purpose, so a cached row that was deleted is still
			// found and then reported as missing by the caller instead of being fetched again.
			DataRow[] rows = _dsCloudBaseServers.CloudBaseServer.Select(filter, null, DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

			if (rows.Length == 0)
			{
				return null;
			}
			else if (rows.Length == 1)
			{
				return (CloudBaseServersDataSet.CloudBaseServerRow)rows[0];
			}

			// More than one match means the cache holds duplicate MAC addresses, which the lookups
			// here assume cannot happen.
			throw new BadLogicException("FindServerRowByMacAddress found multiple rows with the same MAC address.");

		}

		public ReadOnlyCollection<CloudBaseServer> ListServers()
		{
			// Servers flagged ToBeDeleted are left out of the full list as well.
			return CompleteAndImportCloudBaseServers(_taCloudBaseServer.GetData(), false);
		}

		public ReadOnlyCollection<CloudBaseServer> ListOutOfSyncServers(int cmsServerId)
		{
			return CompleteAndImportCloudBaseServers(_taCloudBaseServer.GetDataByOutOfSyncServers(cmsServerId), false);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByNetworkService(NetworkServiceType networkServiceType, int networkServiceId)
		{

			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;

			switch (networkServiceType)
			{
				case NetworkServiceType.CMSCommunicationsServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByCMSServer(networkServiceId);
					break;
				case NetworkServiceType.SNMPManager:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataBySNMPManager(networkServiceId);
					break;
				case NetworkServiceType.NTPServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByNTPServer(networkServiceId);
					break;
				case NetworkServiceType.TFTPServer:
				case NetworkServiceType.SFTPServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByFileServer(networkServiceId);
					break;
				case NetworkServiceType.SysLogServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataBySystemLogServer(networkServiceId);
					break;
				case NetworkServiceType.ComITServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByComITServer(networkServiceId);
					break;
			}

			// A service type with no case above leaves the table null, which gives an empty list.
			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);

		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByPrimaryCMSServer(int id)
		{

			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;
			rowsToImportAndReturn = _taCloudBaseServer.GetDataByPrimaryCMSServer(id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);

		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByNetworkServiceAddress(NetworkServiceType networkServiceType, int networkServiceAddressId)
		{

			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;

			switch (networkServiceType)
			{
				case NetworkServiceType.CMSCommunicationsServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByCMSServerAddress(networkServiceAddressId);
					break;
				case NetworkServiceType.SNMPManager:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataBySNMPManagerAddress(networkServiceAddressId);
					break;
				case NetworkServiceType.NTPServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByNTPServerAddress(networkServiceAddressId);
					break;
				case NetworkServiceType.TFTPServer:
				case NetworkServiceType.SFTPServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByFileServerAddress(networkServiceAddressId);
					break;
				case NetworkServiceType.SysLogServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataBySystemLogServerAddress(networkServiceAddressId);
					break;
				case NetworkServiceType.CDSServer:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByCDSServerAddress(networkServiceAddressId);
					break;
			}

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);

		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByMediaPolicy(MediaPolicyType type, int Id)
		{

			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;

			switch (type)
			{
				case MediaPolicyType.SbRtp:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByMediaSbRTP(Id);
					break;

				case MediaPolicyType.RtpSip:
					rowsToImportAndReturn = _taCloudBaseServer.GetDataByMediaRTPSIP(Id);
					break;

			}

			// Media policy types without a case give an empty list.
			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);

		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByCMSConnection(int Id)
		{

			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;

			rowsToImportAndReturn = _taCloudBaseServer.GetDataByCMSConnection(Id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByCallLogging(int Id)
		{
			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;
			rowsToImportAndReturn = _taCloudBaseServer.GetDataByCallLogging(Id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersBySnmp(int id)
		{
			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;
			rowsToImportAndReturn = _taCloudBaseServer.GetDataBySnmp(id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByRecording(int Id)
		{
			CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn = null;
			rowsToImportAndReturn = _taCloudBaseServer.GetDataByRecording(Id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByVLAN(int Id)
		{
			var rowsToImportAndReturn = _taCloudBaseServer.GetDataByVLAN(Id);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		public ReadOnlyCollection<CloudBaseServer> ListServersByRegion(int regionId)
		{
			var rowsToImportAndReturn = _taCloudBaseServer.GetDataByRegion(regionId);

			return CompleteAndImportCloudBaseServers(rowsToImportAndReturn);
		}

		private ReadOnlyCollection<CloudBaseServer> CompleteAndImportCloudBaseServers(CloudBaseServersDataSet.CloudBaseServerDataTable rowsToImportAndReturn, bool includeToBeDeleted = false)
		{

			List<CloudBaseServer> servers = new List<CloudBaseServer>();

			if (rowsToImportAndReturn != null)
			{
				// Do an import on all the datarows into the full dataset and
				// build up a list of CloudBaseServers
				foreach (CloudBaseServersDataSet.CloudBaseServerRow row in rowsToImportAndReturn)
				{
					// Rows flagged ToBeDeleted are left out unless the caller asks for them; such
					// rows are neither cached nor returned.
					if (includeToBeDeleted || row.ToBeDeleted == false)
					{
						// ImportRow is skipped when a row with this ID is already cached, which
						// keeps the primary key unique and leaves the cached copy and its pending
						// changes as they are.
						CloudBaseServersDataSet.CloudBaseServerRow cachedRow = _dsCloudBaseServers.CloudBaseServer.FindByID(row.ID);
						if (cachedRow == null)
						{
							_dsCloudBaseServers.CloudBaseServer.ImportRow(row);
							cachedRow = _dsCloudBaseServers.CloudBaseServer.FindByID(row.ID);
						}
						// The server object wraps the cached copy in the dataset, unless that copy
						// has been deleted, in which case it wraps the row from the query result.
						servers.Add(new CloudBaseServer(cachedRow.RowState == DataRowState.Deleted ? row : cachedRow, _serverCommsDataAccess.LoadServerCommsRow(row.ServerCommsID, Properties.Resources.CloudBaseServerDoesntExist)));
					}
				}
			}

			return servers.AsReadOnly();

		}

		public CloudBaseServer CreateServer(CloudBaseServerParams serverParams)
		{

			CloudBaseServersDataSet.CloudBaseServerRow row = _dsCloudBaseServers.CloudBaseServer.NewCloudBaseServerRow();

			row.Name = serverParams.Name;
			row.MACAddress = MacAddress.Clean(serverParams.MacAddress);
			row.CloudBaseCollectionID = serverParams.CollectionId;

			// We're not coming up with this guy until he's been cleared!
			row.ServerCommsID = -1;

			// Add the new server to the collection.
			_dsCloudBaseServers.CloudBaseServer.AddCloudBaseServerRow(row);

			// Make a cloud base server object out of the row
			return new CloudBaseServer(row, null);

		}

		public void SetAllServersOutOfSync()
		{
			_taCloudBaseServer.CloudBaseServerSetAllOutOfSync();
		}

		///<summary>
		/// Completely removes a cloudBaseServer from the database, erasing all trace they ever existed.
		///</summary>
		public void PurgeServer(int id)
		{
			// Deleted rows are fetched too, so an already deleted server can still be purged.
			_taCloudBaseServer.FillAllByID(_dsCloudBaseServers.CloudBaseServer, id);
			CloudBaseServersDataSet.CloudBaseServerRow server = _dsCloudBaseServers.CloudBaseServer.FindByID(id);

			if (server != null)
				server.Delete();
		}

		private void HandleSqlException(SqlException ex)
		{
			switch (ex.Number)
			{
				// MAC address should be unique.
				case 2627:
					if (ex.Message.Contains("UQ_CloudBaseServer_MACAddress"))
					{
						throw new NonUniqueMACAddressException(Properties.Resources.UQ_CloudBaseServer_MACAddress, ex);
					}
					break;

				// There are some business cases that mean we can't set the port allocation mode on
				// a server to Range until some other servers have configured their ranges within it. Try to identify these
				// and make a nice message
				case 50000:
					if (ex.Message.Contains("PrimaryDSPServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.PrimaryDSPServerPortAllocationModeConflict);
					}
					else if (ex.Message.Contains("BackupDSPServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.BackupDSPServerPortAllocationModeConflict);
					}
					else if (ex.Message.Contains("PrimaryCodecServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.PrimaryCodecServerPortAllocationModeConflict);
					}
					else if (ex.Message.Contains("BackupCodecServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.BackupCodecServerPortAllocationModeConflict);
					}

					else if (ex.Message.Contains("DSPServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.DSPServerPortAllocationModeConflict);
					}
					else if (ex.Message.Contains("CodecServerPortAllocationModeConflict"))
					{
						throw new VelrarixException(Properties.Resources.CodecServerPortAllocationModeConflict);
					}
					else if (ex.Message == "InsufficientMACAddressesAvailableOnPolicy")
					{
						throw new VelrarixException(Properties.Resources.InsufficientMACAddressesAvailableOnPolicy);
					}

					break;
			}

			// Any error not mapped to a specific message above falls through to the shared helper.
			SqlExceptionHelper.HandleSqlException(ex);
		}

		public override void Update(DbTransaction transaction)
		{
			try
			{
				// The transaction is attached before Update so that the adapter's commands run
				// inside it.
				AddToTransaction(transaction);
				_taCloudBaseServer.Update(_dsCloudBaseServers);
			}
			catch (SqlException ex)
			{
				// SQL errors are first mapped to specific messages; other failures go to the
				// general helper.
				HandleSqlException(ex);
			}
			catch (Exception ex)
			{
				SqlExceptionHelper.HandleException(ex, true);
			}
		}

		public override void AddToTransaction(DbTransaction transaction)
		{
			// Any transaction that is not a SqlTransaction becomes null, so the adapter runs
			// without one.
			SqlTransaction t = transaction as SqlTransaction;
			_taCloudBaseServer.Transaction = t;
		}
	}
}
