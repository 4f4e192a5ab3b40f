/*
 * Runs a Windows Forms maintenance tool in one of two modes. With no arguments it shows the
 * interactive MainForm. Otherwise the first argument names an INI file. Its connection, action,
 * option and per-tier security settings are read into a ConnectionData, and MainForm runs with
 * that command and configuration. The exit code lives in a static property that is mirrored into
 * Environment.ExitCode, and Main returns it once the message loop ends.
 */
using System;
using System.Windows.Forms;
using Velrarix.CMS;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.Maintenance
{
	internal static class Program
	{
		#region Instance Variables
		/// <summary>
		/// Starts at 0, so Main returns 0 unless ExitCode is assigned somewhere during the run.
		/// </summary>
		private static int _exitCode = 0;
		#endregion

		#region Public Properties
		public static int ExitCode
		{
			get { return _exitCode; }
			// Both stores are written so the value returned from Main and Environment.ExitCode
			// always agree.
			set 
			{ 
				// This must be kept updated in case this process
				// is executed as a child of another process.
				Environment.ExitCode = value;
				_exitCode = value; 
			}
		}
		#endregion

		#region Public Methods
		public static void ExitApplication( eExitCode exitCode )
		{
			// Update the exit code & exit
			ExitCode = (int)exitCode;
			// Application.Exit closes the running message loops, so Application.Run in Main
			// returns and Main then returns the code stored just above.
			Application.Exit();
		}
		/// <summary>
		/// Overload for numeric codes that have no eExitCode member; it behaves the same as the
		/// enum version.
		/// </summary>
		public static void ExitApplication( int exitCode )
		{
			// Update the exit code & exit
			ExitCode = exitCode;
			Application.Exit();
		}
		#endregion

		#region Entry Point
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static int Main( string[] args )
		{
			// Initialize Windows visual style
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Determine if interactive/non-interactive mode
			if( args.Length > 0 )
			{
				// ArgumentOutOfRangeException derives from ArgumentException, so it must be caught
				// first to compile; both lead to InvalidCommandLine, and any other exception type
				// escapes Main.
				try
				{
					ProcessNonInteractiveUICommand(args);
				}
				catch(System.ArgumentOutOfRangeException)
				{
					// No form is running yet here, so this call's effect is to set the code that
					// Main returns below.
					ExitApplication( eExitCode.InvalidCommandLine );
				}
				catch(System.ArgumentException)
				{
					ExitApplication( eExitCode.InvalidCommandLine );
				}
			}
			else
			{
				// Show the interactive Maintenance UI
				Application.Run(new MainForm());
			}

			// This is reached after either Application.Run returns or an argument error is
			// handled.
			return ExitCode;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Builds the whole ConnectionData from the INI file named by args[0]; any further
		/// arguments are ignored.
		/// </summary>
		private static void ProcessNonInteractiveUICommand( string[] args )
		{
			ConnectionData config = new ConnectionData();
			string dataFileName = args[0];

			// If the key is absent, IntegratedSecurity defaults to true and Encrypt to false.
			config.ServerName               = Common.Utils.ReadIniFileStringValue(dataFileName, "SQLSERVER_CONNECTION", "Server");
			config.DatabaseName             = Common.Utils.ReadIniFileStringValue(dataFileName, "SQLSERVER_CONNECTION", "Database");
			config.IntegratedSecurity       = Common.Utils.ReadIniFileBooleanValue(dataFileName, "SQLSERVER_CONNECTION", "IntegratedSecurity", true);
			config.Username                 = Common.Utils.ReadIniFileStringValue(dataFileName, "SQLSERVER_CONNECTION", "Username");
			config.Password                 = Common.Utils.ReadIniFileStringValue(dataFileName, "SQLSERVER_CONNECTION", "Password");
			config.Encrypt                  = Common.Utils.ReadIniFileBooleanValue(dataFileName, "SQLSERVER_CONNECTION", "Encrypt", false);
			// Both strings are built from the fields just read, so they must come after them; this
			// first one passes an empty database name for server-level work, while the next one
			// targets DatabaseName.
			config.ServerOnlyConnectionStr  = SqlHelperBase.BuildConnectionString(config.ServerName, String.Empty, config.IntegratedSecurity, config.Username, config.Password, "", config.Encrypt);
			config.ConnectionStr            = SqlHelperBase.BuildConnectionString(config.ServerName, config.DatabaseName, config.IntegratedSecurity, config.Username, config.Password, "", config.Encrypt);

			// Determine the action to take
			int actionType = Common.Utils.ReadIniFileIntValue(dataFileName, "ACTION", "ActionType", (int)eCommandType.ExecuteAllScripts);

			// Options
			config.ConfigureSecurityPrincipals       = Common.Utils.ReadIniFileBooleanValue(dataFileName, "OPTIONS", "ConfigureSecurityPrincipals", true);
			// Defaults when the key is absent are ConfigureSecurityPrincipals and StopOnFirstError
			// true, VerboseErrors and ForceSameVersionUpgrade false; note the key VerboseErrors
			// feeds VerboseScriptErrors.
			config.StopOnFirstError                  = Common.Utils.ReadIniFileBooleanValue(dataFileName, "OPTIONS", "StopOnFirstError", true);
			config.VerboseScriptErrors               = Common.Utils.ReadIniFileBooleanValue(dataFileName, "OPTIONS", "VerboseErrors", false);
			config.ForceSameVersionUpgrade           = Common.Utils.ReadIniFileBooleanValue(dataFileName, "OPTIONS", "ForceSameVersionUpgrade", false);

			// Which Windows security principals should be granted access to the SQL Server?
			config.AddBuiltinAdministrators          = Common.Utils.ReadIniFileBooleanValue(dataFileName, "WINDOWS_SECURITY_ADMINS", "AddBuiltinAdministrators", true);
			// By default only the built-in administrators are added; a custom Windows user is used
			// only when AddCustomWindowsUser is set to true.
			config.AddCustomWindowsUser              = Common.Utils.ReadIniFileBooleanValue(dataFileName, "WINDOWS_SECURITY_ADMINS", "AddCustomWindowsUser", false);
			config.CustomWindowsUserName             = Common.Utils.ReadIniFileStringValue(dataFileName, "WINDOWS_SECURITY_ADMINS", "CustomWindowsUserName");

			// Which web/services tier security principals should be granted access to the CMS database?
			if( config.ConfigureSecurityPrincipals == true )
			{
				//
				// WEB
				//
				config.SecurityData[(int)eInstall.Web].SecurityType = (eSecurityType)Common.Utils.ReadIniFileIntValue(dataFileName, "WEBSERVER_SECURITY", "SecurityType", (int)eSecurityType.None);
				// Each tier's entry is indexed by its eInstall value cast to int. SecurityType is
				// read as an integer and cast, defaulting to None. When
				// ConfigureSecurityPrincipals is false, none of these entries are assigned here.
				config.SecurityData[(int)eInstall.Web].UserName     = Common.Utils.ReadIniFileStringValue(dataFileName, "WEBSERVER_SECURITY", "Username");
				config.SecurityData[(int)eInstall.Web].Password     = Common.Utils.ReadIniFileStringValue(dataFileName, "WEBSERVER_SECURITY", "Password");

				//
				// COMMS SERVER
				//
				config.SecurityData[(int)eInstall.CommsServer].SecurityType = (eSecurityType)Common.Utils.ReadIniFileIntValue(dataFileName, "COMMSSERVER_SECURITY", "SecurityType", (int)eSecurityType.None);
				config.SecurityData[(int)eInstall.CommsServer].UserName     = Common.Utils.ReadIniFileStringValue(dataFileName, "COMMSSERVER_SECURITY", "Username");
				config.SecurityData[(int)eInstall.CommsServer].Password     = Common.Utils.ReadIniFileStringValue(dataFileName, "COMMSSERVER_SECURITY", "Password");

				//
				// INTEGRATION
				//
				config.SecurityData[(int)eInstall.IntegrationServer].SecurityType = (eSecurityType)Common.Utils.ReadIniFileIntValue(dataFileName, "INTEGRATIONSERVER_SECURITY", "SecurityType", (int)eSecurityType.None);
				config.SecurityData[(int)eInstall.IntegrationServer].UserName     = Common.Utils.ReadIniFileStringValue(dataFileName, "INTEGRATIONSERVER_SECURITY", "Username");
				config.SecurityData[(int)eInstall.IntegrationServer].Password     = Common.Utils.ReadIniFileStringValue(dataFileName, "INTEGRATIONSERVER_SECURITY", "Password");

				//
				// MAINTENANCE
				//
				config.SecurityData[(int)eInstall.MaintenanceServer].SecurityType = (eSecurityType)Common.Utils.ReadIniFileIntValue(dataFileName, "MAINTENANCESERVER_SECURITY", "SecurityType", (int)eSecurityType.None);
				config.SecurityData[(int)eInstall.MaintenanceServer].UserName     = Common.Utils.ReadIniFileStringValue(dataFileName, "MAINTENANCESERVER_SECURITY", "Username");
				config.SecurityData[(int)eInstall.MaintenanceServer].Password     = Common.Utils.ReadIniFileStringValue(dataFileName, "MAINTENANCESERVER_SECURITY", "Password");

				//
				// SCHEDULER
				//
				config.SecurityData[(int)eInstall.SchedulerServer].SecurityType = (eSecurityType)Common.Utils.ReadIniFileIntValue(dataFileName, "SCHEDULERSERVER_SECURITY", "SecurityType", (int)eSecurityType.None);
				// Scheduler is the last of the five tiers read; Application.Run below blocks until
				// MainForm's loop ends, so whatever exit code the form sets is what Main returns.
				config.SecurityData[(int)eInstall.SchedulerServer].UserName     = Common.Utils.ReadIniFileStringValue(dataFileName, "SCHEDULERSERVER_SECURITY", "Username");
				config.SecurityData[(int)eInstall.SchedulerServer].Password     = Common.Utils.ReadIniFileStringValue(dataFileName, "SCHEDULERSERVER_SECURITY", "Password");
			}

			// Start the application in non-interactive mode
			Application.Run(new MainForm((eCommandType)actionType, config));
		}
		#endregion
	}
}
