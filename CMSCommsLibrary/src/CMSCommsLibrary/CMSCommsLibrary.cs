/*
 * Static entry point that starts and stops the comms service. StartComms takes the single-instance
 * mutex, logs a banner, checks database compatibility with one delayed retry, loads or creates
 * this machine's server record, and only then starts the worker, socket and event threads. Any
 * startup check failure is logged and thrown as ApplicationException, which stops the later steps.
 * StopComms and ShutdownComms differ only in their log text and stop threads in reverse start
 * order. LogExtended is a separate helper that builds one debug log entry for key entry
 * parameters.
 */
using System;
using System.Linq;
using log4net;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.CMSCommsLibrary.Sockets;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.CMSCommsLibrary.Database;

namespace Velrarix.CMS.CMSCommsLibrary
{
	public static class CMSCommsLibrary
	{

		/// <summary>
		/// Kept in a static field so the mutex stays owned for as long as the service runs.
		/// </summary>
		private static CMSAssemblyMutex _mutex;

		/// <summary>
		/// Filled through ServerStopHandlerMethod; internal so other library classes can call it.
		/// </summary>
		internal static ServiceControl.StopHandlerDelegate ServerStopHandler;

		#region Public interface

		/// <summary>
		/// Sets the Comms service stop handler method
		/// </summary>
		public static ServiceControl.StopHandlerDelegate ServerStopHandlerMethod { set { ServerStopHandler = value; } }

		public static void StartComms()
		{
			try
			{
				// Waits up to the default timeout; a TimeoutException here means another instance
				// holds the mutex and is caught below.
				_mutex = new CMSAssemblyMutex();

				const string message = "The iCMS communications service v" + SBVersionInfo.CurrentVersionString + " has been started.";
				// The border is as long as the message, so a 40-character message gets 40 dashes.
				string border = new System.Text.StringBuilder().Append('-', message.Length).ToString();
				Logging.LibraryLogger.Info(border);
				Logging.LibraryLogger.Info(message);
				Logging.LibraryLogger.Info(border);

				//Check data integrity to ensure database schema compatibility
				EnsureCompatibleDatabaseAtStartup();

				// Check that we can get into the database before starting up
				EnsureDatabaseSettingsCanBeLoaded();

				// Threads start only when both checks above return, because each failure throws.
				StartAllThreads();
			}
			catch (TimeoutException)
			{
				// Only the mutex timeout is turned into this message; ApplicationExceptions from
				// the checks pass through unchanged.
				Logging.LibraryLogger.Error("The iCMS communications service failed to start because another instance is already running.");
				throw new ApplicationException("The iCMS communications service failed to start because another instance is already running.");
			}
		}

		public static void StopComms()
		{
			Logging.LibraryLogger.Info("The iCMS communications service is being stopped.");
			StopService();
		}

		public static void ShutdownComms()
		{
			Logging.LibraryLogger.Info("The iCMS communications service is being shutdown.");
			StopService();
		}

		/// <summary>
		/// The setting is in seconds, so a value of 30 gives 30000 ms.
		/// </summary>
		public static int GetAdditionalTimeRequiredForStartup()
		{
			return AdditionalTimeRequired * 1000; // convert seconds to ms
		}

		public static int GetAdditionalTimeRequiredForStop()
		{
			return AdditionalTimeRequired * 1000; // convert seconds to ms
		}

		#endregion

		#region Private interface

		private static int AdditionalTimeRequired { get { return Properties.Settings.Default.AdditionalTimeRequired; } }
		private static int DatabaseConnectionRetryTime { get { return Properties.Settings.Default.DatabaseConnectionRetryTime; } }

		/// <summary>
		/// Shared by StopComms and ShutdownComms, which differ only in the message logged before
		/// it.
		/// </summary>
		private static void StopService()
		{
			StopAllThreads();

			Logging.LibraryLogger.Info("The iCMS communications service has been stopped.");
		}

		private static void StartAllThreads()
		{
			CommsStatusThread.Start();
			CommsRequestThread.Start();
			CommsActionThread.Start();
			ClientStatusThread.Start();

			Control.LoadSocketSettings();
			Control.StartServerSocketThread();
			Control.StartEventManagerThread();
		}

		/// <summary>
		/// Event manager and server socket threads stop first, then the four worker threads in the
		/// reverse of their start order.
		/// </summary>
		private static void StopAllThreads()
		{
			Control.StopEventManagerThread();
			Control.StopServerSocketThread();

			ClientStatusThread.Stop();
			CommsActionThread.Stop();
			CommsRequestThread.Stop();
			CommsStatusThread.Stop();
		}

		/// <summary>
		/// The check's return value says whether it could run at all; databaseCompatible is its
		/// result. A failed run is retried once after DatabaseConnectionRetryTime seconds (10 gives
		/// a 10000 ms sleep), and a second failed run ends startup.
		/// </summary>
		private static void EnsureCompatibleDatabaseAtStartup()
		{
			bool databaseCompatible;
			if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out databaseCompatible))
			{
				if (!databaseCompatible)
				{
					HandleStartupError("The Comms service failed to start as incompatible database version");
				}
				return;
			}

			// Try just once more
			System.Threading.Thread.Sleep(DatabaseConnectionRetryTime * 1000);
			if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out databaseCompatible))
			{
				if (!databaseCompatible)
				{
					HandleStartupError("The Comms service failed to start as incompatible database version (attempt 2)");
				}
				return;
			}

			HandleStartupError("The Comms service failed to start as database version could not be checked");
		}

		/// <summary>
		/// Any exception while loading, including one from GetLocalIPv4Address, is turned into the
		/// same startup error.
		/// </summary>
		private static void EnsureDatabaseSettingsCanBeLoaded()
		{
			try
			{
				// This load the CMSServer from the database - or creates one if it does not exist
				// In future if we have multiple CMS Servers this would have to be amended accordingly
				// because the the CMSServer and its devices might not be correct
				using (Settings cmsApi = new Settings())
				{
					NetworkServicesDomain domain = (NetworkServicesDomain)cmsApi.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer);
					// GetLocalIPv4Address is passed as a method, so it runs only if the loader
					// calls it.
					CMSCommunicationsServer _cmsCommunicationsServer = domain.LoadOrCreateCMSCommunicationsServer(Environment.MachineName, GetLocalIPv4Address);

					// Registers this server's ID and host name and hands the ID to CommsAction for
					// later use.
					ServiceIdentity.Create(_cmsCommunicationsServer.ID, _cmsCommunicationsServer.Hostname);
					CommsAction.CMSServerId = _cmsCommunicationsServer.ID;
				}
			}
			catch
			{
				HandleStartupError("The Comms failed to start as the settings could not be loaded from the database");				
			}
			
		}

		/// <summary>
		/// Connecting a UDP socket sends no packet; it only makes the operating system choose a
		/// route and local address, which LocalEndPoint then reports. Failures are logged and
		/// rethrown.
		/// </summary>
		private static System.Net.IPAddress GetLocalIPv4Address()
		{
			try
			{
				// It is possible for this to fail on systems that do not have an IP address (wireless card, for example) or something
				using (System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork,
					System.Net.Sockets.SocketType.Dgram, 0))
				{
					// It does not matter what address is used - this address is reachable also 
					// address does not seem to be need to be reachable to work
					socket.Connect("1.0.0.0", 65530);

					return (socket.LocalEndPoint as System.Net.IPEndPoint).Address;
				}
			}
			catch (Exception e)
			{
				Logging.LibraryLogger.Error("GetLocalIPv4Address encountered an unexpected exception", e);
				throw;
			}
		}

		/// <summary>
		/// Always throws after logging, so callers treat it as the end of startup.
		/// </summary>
		private static void HandleStartupError(string errorMessage)
		{
			Logging.LibraryLogger.Error(errorMessage);
			throw new ApplicationException(errorMessage);
		}

		#endregion
	}

	/// <summary>
	/// Debug helper that puts all key entry parameters into one Info line split by "***", with a
	/// separate warning when stored key positions disagree on SubIndex.
	/// </summary>
	public static class LogExtended
	{
        public static void Log(System.Collections.Generic.IEnumerable<BusinessProcess.Parameters.KeyEntryParams> parameters)
        {
            var logger = CommsHandlerLogger.Log;
            var log = "KEYALIAS DEBUGGING *** ";
            log += "KeyEntryParams *** ";
            foreach (var kep in parameters)
            {
                // Compares each stored key position's SubIndex with that of the first message key
                // position; ?? false treats a missing key entry as no mismatch.
                if (kep.associatedKeyEntry?.KeyPositions.Any(k => k.SubIndex != kep.keyPositionParams.FirstOrDefault().SubIndex) ?? false)
                {
                    CommsHandlerLogger.Log.Warn($" KeyEntryID = {kep.associatedKeyEntry?.Id} SubIndexes does not match. ");
                }

                log += $" KeyEntryID = {kep.associatedKeyEntry?.Id}, HasDeleteOP: {kep.HasDeletePositionOperation}, {kep.SourceNode.OuterXml} ***";
                log += $" PagedKeyIdentity = {kep.pagedKeyIdentity}, MessageKeyPositions = {kep.keyPositionParams.Count} DB_KeyPositions = {kep.associatedKeyEntry?.KeyPositions.Count()} ***";
                // Stored positions are listed only when a key entry exists; message positions are
                // always listed.
                if (kep.associatedKeyEntry != null)
                {
                    log += LogKeyPositions(logger, kep.associatedKeyEntry?.KeyPositions);
                }

                log += LogKeyPositionParams(logger, kep.keyPositionParams);
            }

            logger.Info(log);
        }

        /// <summary>
        /// Returns a text fragment that the caller appends to its single log line.
        /// </summary>
        private static string LogKeyPositionParams(log4net.ILog logger, System.Collections.Generic.List<BusinessProcess.Parameters.KeyPositionParams> kpparams)
        {
            var log = "";
            log+=" Message Key Positions ***";
            foreach (var kp in kpparams)
            {
                log += $"    - SubIndex = {kp.SubIndex}, Page = {kp.PageNumber}, KeyIndex = {kp.KeyIndex} ***";
            }
            return log;
        }

        private static string LogKeyPositions(log4net.ILog logger, System.Collections.Generic.IEnumerable<BusinessModel.Users.KeyPosition> kep)
        {
            var log = "";
            log += "  Db Key Positions ***";
            foreach (var kp in kep)
            {
                log += $"    - SubIndex = {kp.SubIndex}, Page = {kp.Page}, KeyIndex = {kp.KeyIndex}, On a Key Page Policy = {kp.OnAKeyPagePolicy} ***";
            }
            return log;
        }
    }
}
