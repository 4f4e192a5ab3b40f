using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSMaintenanceLibrary.Encryption;
using Velrarix.CMS.CMSMaintenanceLibrary.Sql;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Maintenance.Properties;

namespace Velrarix.CMS.Maintenance
{
    public partial class MainForm : Form
    {
        public enum OutputColour
        {
            Heading,
            Body,
            SqlSnippet,
            Error,
            Warning,
            Success,
        }

        private const string kASPNet_UserAccount = "ASPNET";
        private const string kCMSServiceAccess_DatabaseRole = "cms_ServiceAccess";
        private const string kDBOwner_DatabaseRole = "db_owner";
        /// <summary>
        /// Must equal the number of RunSQLQuery calls in ConfigureSecurityPrincipals, because the
        /// progress maximums and the "not executed" totals are built from it.
        /// </summary>
        private const int kSecurityPrincipalsScriptCount = 2;

        /// <summary>
        /// Connect form instance for collecting SQL Server connection data.
        /// </summary>
        private ConnectForm _connectionForm;

        /// <summary>
        /// Add Win Security Admin form instance for adding Windows users to the security administrators.
        /// </summary>
        private AddWindowsSecurityAdministratorsForm _addWindowsSecurityAdministratorsForm;

        /// <summary>
        /// Connection data for the SQL Server connection.
        /// </summary>
        private ConnectionData _connectionData = new ConnectionData();

        /// <summary>
        /// Path to the SQL scripts root directory
        /// </summary>
        private string _scriptsRootPath = string.Empty;

        /// <summary>
        /// Count of the scripts that successfully execute.
        /// </summary>
        private int _succeededScriptCount;

        /// <summary>
        /// Count of the scripts that encountered SQL errors.
        /// </summary>
        private int _failedScriptCount;

        /// <summary>
        /// Count of detected SQL errors from the 'severity' level raised from running the script.
        /// </summary>
        private int _detectedErrorCount;

        /// <summary>
        /// Count of detected SQL warnings output messages from running the script.
        /// </summary>
        private int _warningCount;

        /// <summary>
        /// SQL setup file full path
        /// </summary>
        private string[] _setupFiles;

        /// <summary>
        /// SQL upgrade file full path
        /// </summary>
        private string[] _upgradeFiles;

        /// <summary>
        /// Determines if the user interacts with the application or if automated.
        /// </summary>
        private bool _interactiveUI = true;

        /// <summary>
        /// Read only when _interactiveUI is false.
        /// </summary>
        private eCommandType _cmdType;


        /// <summary>
        /// Connect form for collecting SQL Server connection data.
        /// </summary>
        public ConnectForm ConnectionForm
        {
            get
            {
                if (_connectionForm == null)
                    _connectionForm = new ConnectForm(() => _connectionData);
                return _connectionForm;
            }
        }

        /// <summary>
        /// Add Win Security Admin form instance for adding Windows users to the security administrators.
        /// </summary>
        public AddWindowsSecurityAdministratorsForm AddWindowsSecurityAdministratorsForm
        {
            get
            {
                if (_addWindowsSecurityAdministratorsForm == null)
                    _addWindowsSecurityAdministratorsForm = new AddWindowsSecurityAdministratorsForm(() => _connectionData);
                return _addWindowsSecurityAdministratorsForm;
            }
        }

        /// <summary>
        /// Gets the total count of SQL scripts and SQL queries that will be executed for the routine of creating a database.
        /// </summary>
        private int DatabaseCreationScriptAndQueryCount
        {
            // One step per setup and upgrade file, plus fixed single steps, plus the two security
            // batches when enabled. Example: 10 setup files, 40 upgrade files and security on
            // gives 10 + 40 + 1 + 1 + 1 + 2 = 55.
            get { return _setupFiles.Length + _upgradeFiles.Length + 1 + 1 + (1 + (_connectionData.ConfigureSecurityPrincipals ? kSecurityPrincipalsScriptCount : 0)); }
        }

        /// <summary>
        /// Gets the total count of SQL scripts and SQL queries that will be executed for the routine of deleting a database.
        /// </summary>
        private int DatabaseDeletionScriptAndQueryCount
        {
            // The two queries in DeleteDatabaseBackgroundWorker_DoWork.
            get { return 2; }
        }

        /// <summary>
        /// Gets the total count of SQL scripts that will be executed for the routine of upgrading a database.
        /// </summary>
        private int DatabaseUpgradeScriptAndQueryCount
        {
            get
            {
                // Fixed steps of the upgrade routine, including the security batches when security
                // principals are configured. The loop adds the steps of each upgrade script that
                // passes the same filter RunUpgradeScripts applies, so both must change together.
                int scriptsAndQueries = 2 + 1 + (_connectionData.ConfigureSecurityPrincipals ? kSecurityPrincipalsScriptCount : 0);
                scriptsAndQueries += 2;
                for (int i = 0; i < _upgradeFiles.Length; ++i)
                {
                    // int.Parse throws if the script has no numeric DBVersion entry under
                    // INFORMATION. The same value is read again in RunUpgradeScripts.
                    int scriptVersion = int.Parse(Utils.ReadIniFileStringValue(_upgradeFiles[i], "INFORMATION", "DBVersion"));
                    if (ShouldScriptBeExecutedDuringUpgrade(scriptVersion))
                    {
                        scriptsAndQueries += 1;
                        // Version 35 is followed by Special\ReconfigureKeyIndexing.sql, which is
                        // one more progress step.
                        if (scriptVersion == 35)
                            scriptsAndQueries += 1;
                        // Version 4100 adds the 11 encrypters from GetFieldEncrypters, and each
                        // reports one step when it returns. GenerateNewActivationKey reports no
                        // step, so 4002 adds nothing here. Example: a database at 4000 with
                        // upgrade files 4002, 4100 and 4200 adds 1 + (1 + 11) + 1 = 14.
                        if (scriptVersion == 4100)
                            scriptsAndQueries += 11;
                    }
                }
                return scriptsAndQueries;
            }
        }

        /// <summary>
        /// Gets the total count of SQL scripts that will be executed for the routine of configuring the database security.
        /// </summary>
        private int ConfigureDatabaseSecurityScriptAndQueryCount
        {
            get
            {
                // Zero when security is off, so a Configure Security run would have a progress
                // maximum of 0.
                if (!_connectionData.ConfigureSecurityPrincipals)
                    return 0;
                return kSecurityPrincipalsScriptCount;
            }
        }

        /// <summary>
        /// Default form constructor
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Command-line controlled application constructor
        /// </summary>
        /// <param name="cmd">Command to invoke when running the application</param>
        /// <param name="data">Connection data object</param>
        public MainForm(eCommandType cmd, ConnectionData data)
        {
            InitializeComponent();
            // Command-line mode suppresses message boxes, starts _cmdType from OnLoad, and exits
            // when the worker completes.
            _interactiveUI = false;
            _cmdType = cmd;
            _connectionData = data;
        }

        /// <summary>
        /// Reset the counts for the application
        /// </summary>
        private void ResetCounts()
        {
            _succeededScriptCount = 0;
            _failedScriptCount = 0;
            _detectedErrorCount = 0;
            _warningCount = 0;
        }

        /// <summary>
        /// Gets the root directory for the SQL scripts sub-directory
        /// </summary>
        /// <returns>Root path for SQL scripts</returns>
        private string GetScriptsRootPath()
        {
            // There are three possible places that the SQL scripts root folder can be found.  One is at the same 
            // level as the server and clients, at the same level as the maintenance.exe.  This is the default
            // scripts folder location for when running within Visual Studio.
            // The second place is a 'Resources\Scripts' folder sibling folder visible to the maintenance.exe.
            // This is where release installers output the maintenance.exe and SQL script files during installation.
            // The release installer account context controls this path, so it could be anywhere.
            // The third place is the install location recorded in the registry.

            var applicationDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The first folder holding Special\CreateASPNET.sql wins. Checks run in this order:
            // the development tree five levels up, then the release layout two levels up, then the
            // install location.
            var visualStudioScriptsPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(applicationDirectory, "..\\..\\..\\..\\..\\Database"));
            if (System.IO.File.Exists(System.IO.Path.Combine(visualStudioScriptsPath, "Special\\CreateASPNET.sql")))
            {
                return visualStudioScriptsPath;
            }

            var releaseScriptsPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(applicationDirectory, "..\\..\\Resources\\Scripts"));
            if (System.IO.File.Exists(System.IO.Path.Combine(releaseScriptsPath, "Special\\CreateASPNET.sql")))
            {
                return releaseScriptsPath;
            }

            // Registry.GetValue returns null when the key is absent and string.Empty when only the
            // value is missing. IsNullOrEmpty covers both.
            var registryScriptsPath = (string)Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{754603BB-24C1-48EB-B5D3-DD3B380FEB1F}",
                "InstallLocation", string.Empty);
            if (!string.IsNullOrEmpty(registryScriptsPath) &&
                System.IO.File.Exists(System.IO.Path.Combine(registryScriptsPath, @"Resources\Scripts\Special\CreateASPNET.sql")))
            {
                return System.IO.Path.GetFullPath(System.IO.Path.Combine(registryScriptsPath, @"Resources\Scripts"));
            }

            // OnLoad catches this, shows it even when run from the command line, and exits with
            // InitialisationFailure.
            throw new Exception("iCMS SQL scripts root path not found");
        }

        /// <summary>
        /// Internal implementation of writing a line of text to the output window.
        /// </summary>
        /// <param name="outputColour">Colour for the text</param>
        /// <param name="text">Message text</param>
        /// <param name="appendNewLine">If true, a trailing new line is appended to the message text</param>
        /// <param name="logOutput">If true, the message text is output to the log file</param>
        private void WriteOutputLineInternal(OutputColour outputColour, [NotNull(), Localizable(false)] string text, bool appendNewLine = true, bool logOutput = true)
        {
            if (logOutput)
            {
                switch (outputColour)
                {
                    case OutputColour.Error:
                        // Headings begin with "\n" for the window. The newline is trimmed so log
                        // entries do not start with blank lines.
                        MaintenanceApplicationLogger.Log.Error(text.TrimStart('\n'));
                        break;

                    case OutputColour.Warning:
                        MaintenanceApplicationLogger.Log.Warn(text.TrimStart('\n'));
                        break;

                    default:
                        MaintenanceApplicationLogger.Log.Info(text.TrimStart('\n'));
                        break;
                }
            }

            // SelectionColor must be set before AppendText for the appended text to take that
            // colour.
            switch (outputColour)
            {
                case OutputColour.Heading:
                    richTextBox1.SelectionColor = Color.Black;
                    break;
                case OutputColour.Body:
                    richTextBox1.SelectionColor = Color.Gray;
                    break;
                case OutputColour.SqlSnippet:
                    richTextBox1.SelectionColor = Color.Purple;
                    break;
                case OutputColour.Error:
                    richTextBox1.SelectionColor = Color.Red;
                    break;
                case OutputColour.Warning:
                    richTextBox1.SelectionColor = Color.OrangeRed;
                    break;
                case OutputColour.Success:
                    richTextBox1.SelectionColor = Color.DarkGreen;
                    break;
            }
            richTextBox1.AppendText(text);
            if (appendNewLine)
                richTextBox1.AppendText("\n");
            richTextBox1.ScrollToCaret();
        }

        /// <summary>
        /// Writes a line of text to the output window.
        /// </summary>
        /// <param name="outputColour">Colour for the text</param>
        /// <param name="text">Message text</param>
        /// <param name="appendNewLine">If true, a trailing new line is appended to the message text</param>
        /// <param name="logOutput">If true, the message text is output to the log file</param>
        public void WriteOutputLine(OutputColour outputColour, [NotNull(), Localizable(false)] string text, bool appendNewLine = true, bool logOutput = true)
        {
            // Worker threads reach here through the SQL message handlers. Invoke is synchronous,
            // so lines appear in the order they are produced.
            if (richTextBox1.InvokeRequired)
            {
                richTextBox1.Invoke(new MethodInvoker(() => WriteOutputLineInternal(outputColour, text, appendNewLine, logOutput)));
                return;
            }
            WriteOutputLineInternal(outputColour, text, appendNewLine, logOutput);
        }

        /// <summary>
        /// Write upgrade readiness status to the output window
        /// </summary>
        /// <param name="success">Message status</param>
        private void WriteReadinessCheckStatusToOutput([NotNull()] bool success)
        {
            if (success)
            {
                // Written without logging and without a newline, so the status lands on the same
                // line as the check label, which was also written without a newline.
                WriteOutputLine(OutputColour.Body, " - ", false, false);
                WriteOutputLine(OutputColour.Success, "PASSED", true, false);
            }
            else
            {
                WriteOutputLine(OutputColour.Body, " - ", false, false);
                WriteOutputLine(OutputColour.Error, "FAILED", true, false);
            }
        }

        /// <summary>
        /// Writes the message of an exception to the output window.
        /// </summary>
        /// <param name="ex">Exception object</param>
        private void WriteExceptionToOutput([NotNull()] Exception ex)
        {
            // A null exception is ignored.
            if (ex == null)
                return;

            // A SqlException is reported entirely through HandleSqlError, which counts its errors.
            // Other exceptions are shown only with VerboseScriptErrors, but a nested SqlException
            // is always counted.
            if (ex is SqlException)
            {
                SqlException sqlException = ex as SqlException;
                HandleSqlError(sqlException.Errors);
            }
            else
            {
                if (_connectionData.VerboseScriptErrors)
                {
                    WriteOutputLine(OutputColour.Error, "Error executing:");
                    WriteOutputLine(OutputColour.SqlSnippet, ex.Message);
                }

                // Log nested SQL exceptions if available
                if (ex.InnerException is SqlException)
                    HandleSqlError((ex.InnerException as SqlException).Errors);
            }
        }

        /// <summary>
        /// Outputs the errors from a SQL execution to the output window and counts them.
        /// Messages with Class 0 are informational and are not considered errors.
        /// </summary>
        /// <param name="errors">The collection of errors.</param>
        private void HandleSqlError([NotNull()] SqlErrorCollection errors)
        {
            // Iterate and output errors from the SQL execution
            foreach (SqlError error in errors)
            {
                // Class 0 messages, such as PRINT output, are only displayed by
                // SqlConnection_InfoMessage. Any higher severity counts as an error, and
                // RunSQLScript and the query runners use that count to decide success or failure.
                if (error.Class > 0)
                {
                    _detectedErrorCount += 1;
                    WriteOutputLine(OutputColour.Error, string.Format("Severity {0}, State {1}, Error Number {2}, Line {3}{4}:\n{5}",
                        error.Class, error.State, error.Number, error.LineNumber, string.IsNullOrEmpty(error.Procedure) ? string.Empty : string.Format(", Procedure {0}", error.Procedure), error.Message));

                    // Terminate the script if the option is enabled
                    if (_connectionData.StopOnFirstError)
                    {
                        // StopOnFirstError does not stop the running script. CancelAsync only sets
                        // CancellationPending on the busy worker. The next RunSQLScript,
                        // RunSQLQuery, RunGetSQLValue or encryption step checks that flag and
                        // throws CancelOperation, which the DoWork handler catches and turns into
                        // e.Cancel. Invoke marshals the call to the UI thread, because this method
                        // is reached from worker threads.
                        this.Invoke(new MethodInvoker(() => CancelCurrentOperation()));
                    }
                }
            }
        }

        /// <summary>
        /// Write the connection information and related information to the output window.
        /// </summary>
        private void WriteConnectionInformation()
        {
            WriteOutputLine(OutputColour.Body, string.Format("SQL Server = {0}", _connectionData.ServerName));
            WriteOutputLine(OutputColour.Body, string.Format("Database = {0}", _connectionData.DatabaseName));
            // Shown only for existing databases. The create check sets the version to 0.
            if (_connectionData.DatabaseVersion > 0)
                WriteOutputLine(OutputColour.Body, string.Format("Database Version = {0}", _connectionData.DatabaseVersion));
            WriteOutputLine(OutputColour.Body, string.Format("Scripts Root Path = {0}", _scriptsRootPath));
        }

        /// <summary>
        /// Shows a modal message box.
        /// </summary>
        /// <param name="message">Message to display</param>
        /// <param name="caption">Caption text for the dialog</param>
        /// <param name="buttons">Button options to show</param>
        /// <param name="icon">Icon to display</param>
        /// <param name="alwaysShow">If true, message box will be displayed in all cases</param>
        private DialogResult ShowMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool alwaysShow = false)
        {
            // In command-line mode prompts are suppressed and DialogResult.None is returned,
            // unless alwaysShow is set.
            if (_interactiveUI || alwaysShow)
                return MessageBox.Show(message, caption, buttons, icon);
            return DialogResult.None;
        }

        /// <summary>
        /// Executes an SQL script file with no SQL command execution timeout
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="scriptPath">Path to the script file</param>
        private void RunSQLScriptWithNoTimeout([NotNull()] BackgroundWorker bw, string scriptPath)
        {
            // The timeout is switched on the shared _connectionData, so it affects only calls made
            // before the finally block restores it.
            _connectionData.SetDatabaseTimeoutToUnlimited();

            try
            {
                RunSQLScript(bw, scriptPath);
            }
            finally
            {
                _connectionData.SetDatabaseTimeoutToDefault();
            }
        }

        /// <summary>
        /// Executes an SQL script
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="scriptPath">Path to the script file</param>
        private void RunSQLScript([NotNull()] BackgroundWorker bw, string scriptPath)
        {
            // This is the cancellation point that turns CancelAsync into CancelOperation between
            // scripts. The same check opens every step runner.
            if (bw.CancellationPending)
                throw new CancelOperation();

            string heading = string.Format("\n----- SQL Script: {0} -----", scriptPath);
            WriteOutputLine(OutputColour.Heading, heading);
            int preUpdateErrorCount = _detectedErrorCount;

            // Execute the script
            try
            {
                SqlHelper.ExecuteScript(_connectionData.ConnectionStr, Path.Combine(_scriptsRootPath, scriptPath), SqlConnection_InfoMessage, SqlQuery_InfoMessage, SqlQuery_WarningMessage, _connectionData.DatabaseTimeout);
            }
            catch (SqlException ex)
            {
                WriteExceptionToOutput(ex);
            }
            catch (Exception ex)
            {
                WriteExceptionToOutput(ex);
                if (_detectedErrorCount == preUpdateErrorCount)
                    _detectedErrorCount += 1;
            }

            // A script counts as failed only if _detectedErrorCount grew while it ran. An
            // exception that adds no SQL error is counted as one error.
            if (_detectedErrorCount == preUpdateErrorCount)
                _succeededScriptCount += 1;
            else
                _failedScriptCount += 1;

            // The leading "\n" is excluded, so the closing rule matches the visible width of the
            // heading.
            WriteOutputLine(OutputColour.Heading, new string('-', heading.Length - 1));
            bw.ReportProgress(0, new ProgressStepParam());
        }

        /// <summary>
        /// Executes an SQL query that returns a single result
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="connectionStr">Connection string to a database</param>
        /// <param name="query">The query to be executed</param>
        /// <returns>The result object</returns>
        private object RunGetSQLValue([NotNull()] BackgroundWorker bw, [NotNull()] string connectionStr, [NotNull()] string query)
        {
            if (bw.CancellationPending)
                throw new CancelOperation();

            object result = null;

            WriteOutputLine(OutputColour.Heading, "\n----- SQL Output -----");
            int preUpdateErrorCount = _detectedErrorCount;

            // Execute the query
            try
            {
                // Returns null when the query raises a SqlException. Other exceptions propagate to
                // the caller.
                result = SqlHelper.GetValueFromQueryCommand(connectionStr, query, null, SqlConnection_InfoMessage);
            }
            catch (SqlException ex)
            {
                WriteExceptionToOutput(ex);
            }

            if (_detectedErrorCount == preUpdateErrorCount)
                _succeededScriptCount += 1;
            else
                _failedScriptCount += 1;

            WriteOutputLine(OutputColour.Heading, "----------------------");
            bw.ReportProgress(0, new ProgressStepParam());

            return result;
        }

        /// <summary>
        /// Executes a generic SQL query
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="connectionStr">Connection string to a database</param>
        /// <param name="query">SQL query to execute</param>
        private void RunSQLQuery([NotNull()] BackgroundWorker bw, [NotNull()] string connectionStr, [NotNull()] string query)
        {
            if (bw.CancellationPending)
                throw new CancelOperation();

            WriteOutputLine(OutputColour.Heading, "\n----- SQL Output -----");
            int preUpdateErrorCount = _detectedErrorCount;

            // Execute the query
            try
            {
                // Only SqlException is caught here. Any other exception propagates out of the
                // DoWork handler.
                SqlHelper.ExecuteNonQueryCommand(connectionStr, query, null, SqlConnection_InfoMessage);
            }
            catch (SqlException ex)
            {
                WriteExceptionToOutput(ex);
            }

            if (_detectedErrorCount == preUpdateErrorCount)
                _succeededScriptCount += 1;
            else
                _failedScriptCount += 1;

            WriteOutputLine(OutputColour.Heading, "----------------------");
            bw.ReportProgress(0, new ProgressStepParam());
        }

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles single quotes for use inside '...' or N'...'. Example: O'Brien becomes
            // O''Brien. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value for use inside a bracketed SQL identifier
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            // Doubles closing brackets for use inside [...]. Example: a]b becomes a]]b. Null is
            // returned unchanged.
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Creates and grant permissions for the security principals
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        private void ConfigureSecurityPrincipals([NotNull()] BackgroundWorker bw)
        {
            if (!_connectionData.ConfigureSecurityPrincipals)
                return;

            string scriptText = "PRINT 'Creating security principals...'";
            string grantPermissionsText = "PRINT 'Granting permissions to the security principals...'";

            foreach (SecurityPrincipal securityPrincipal in _connectionData.SecurityData)
            {
                // None means no login or grant is generated for this principal.
                if (securityPrincipal.SecurityType == eSecurityType.None)
                    continue;

                string accountName = securityPrincipal.UserName;
                if (securityPrincipal.SecurityType == eSecurityType.CustomSQL)
                {
                    // New - CustomSQL
                    scriptText += string.Format(@"
                        IF NOT EXISTS (SELECT * FROM sys.server_principals WHERE name = N'{0}')
                        BEGIN 
                            CREATE LOGIN [{3}] WITH PASSWORD = N'{1}', DEFAULT_DATABASE=[{2}];
                        END ",
                        EscapeSqlLiteral(accountName), EscapeSqlLiteral(securityPrincipal.Password), EscapeSqlIdentifier(_connectionData.DatabaseName), EscapeSqlIdentifier(accountName));
                }
                else
                {
                    // New - Network
                    // AccountName defaults to .\ if NOT set so use supplied ServerHostname if network type at a later stage
                    string domain = string.Empty;
                    string user = string.Empty;
                    securityPrincipal.GetComponentsFromAccountName(ref domain, ref user);
                    // A domain equal to this machine's name is replaced by the SQL Server host
                    // name from the readiness check. The login then names an account on the server
                    // machine, not on the machine running this tool.
                    if (domain == Environment.MachineName)
                        domain = _connectionData.ServerHostname;
                    accountName = string.Format("{0}\\{1}", domain, user);

                    scriptText += string.Format(@"
                        IF NOT EXISTS (SELECT * FROM sys.server_principals WHERE name = N'{0}') 
                            CREATE LOGIN [{2}] FROM WINDOWS WITH DEFAULT_DATABASE=[{1}]; ",
                        EscapeSqlLiteral(accountName), EscapeSqlIdentifier(_connectionData.DatabaseName), EscapeSqlIdentifier(accountName));
                }

                // Skipped when the account already owns the database. If a schema named after the
                // account exists, its ownership moves to dbo. The user is created only if missing,
                // so rerunning is harmless. Maintenance principals join db_owner, and all others
                // join cms_ServiceAccess.
                grantPermissionsText += string.Format(@"
                    IF ((SELECT SUSER_SNAME(owner_sid) FROM sys.databases WHERE name = '{2}') <> '{0}')
                    BEGIN
                        IF EXISTS (SELECT * FROM sys.schemas WHERE name = '{0}')
                            ALTER AUTHORIZATION ON SCHEMA::[{3}] TO [dbo];
                        IF NOT EXISTS (SELECT * FROM sys.database_principals WHERE name = N'{0}')
                            CREATE USER [{3}] FROM LOGIN [{3}];
                        EXEC sp_addrolemember [{1}], [{3}];
                    END",
                    EscapeSqlLiteral(accountName), (securityPrincipal.ServerType == eServerType.Maintenance) ? kDBOwner_DatabaseRole : kCMSServiceAccess_DatabaseRole, EscapeSqlLiteral(_connectionData.DatabaseName), EscapeSqlIdentifier(accountName));
            }

            // Logins are server-level, so they are created over the server-only connection. This
            // must come before the second batch, because CREATE USER ... FROM LOGIN needs the
            // login to exist. Both batches always run when the option is on, even if every
            // principal is None and they hold only PRINT statements, so the step count stays at
            // two.
            RunSQLQuery(bw, _connectionData.ServerOnlyConnectionStr, scriptText);
            RunSQLQuery(bw, _connectionData.ConnectionStr, grantPermissionsText);
        }

        /// <summary>
        /// Cancel a running script
        /// </summary>
        private void CancelCurrentOperation()
        {
            // Only one worker is started at a time, because the tool strip is disabled while one
            // runs. Cancelling every busy worker covers whichever it is.
            if (CreateDatabaseBackgroundWorker.IsBusy)
                CreateDatabaseBackgroundWorker.CancelAsync();
            if (DeleteDatabaseBackgroundWorker.IsBusy)
                DeleteDatabaseBackgroundWorker.CancelAsync();
            if (UpgradeDatabaseBackgroundWorker.IsBusy)
                UpgradeDatabaseBackgroundWorker.CancelAsync();
            if (ConfigureDatabaseSecurityBackgroundWorker.IsBusy)
                ConfigureDatabaseSecurityBackgroundWorker.CancelAsync();
        }

        /// <summary>
        /// Infers SQL scripts from the SQLUpgraded folder to run
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        private void RunUpgradeScripts([NotNull()] BackgroundWorker bw)
        {
            foreach (string scriptFile in _upgradeFiles)
            {
                int scriptVersion = int.Parse(Utils.ReadIniFileStringValue(scriptFile, "INFORMATION", "DBVersion"));
                if (ShouldScriptBeExecutedDuringUpgrade(scriptVersion))
                {
                    // A path relative to the scripts root, which RunSQLScript combines with
                    // _scriptsRootPath.
                    string scriptPath = string.Format("Upgrade\\{0}", Path.GetFileName(scriptFile));
                    switch (scriptVersion)
                    {
                        // Special cases for version 430 and 4200, which potentially take several hours to execute.
                        case 430:
                        case 4200:
                            // No command timeout for these versions. The default is restored in
                            // RunSQLScriptWithNoTimeout even if the script throws or is cancelled.
                            this.RunSQLScriptWithNoTimeout(bw, scriptPath);
                            break;

                        default:
                            this.RunSQLScript(bw, scriptPath);
                            break;
                    }

                    // Run special update for some versions
                    if (scriptVersion == 35)
                    {
                        RunSQLScript(bw, "Special\\ReconfigureKeyIndexing.sql");
                    }
                    // DatabaseVersion is 0 only during create, because the create check sets it.
                    // The licence is therefore regenerated only when upgrading an existing
                    // database, while the 4100 password encryption runs in both cases.
                    if (scriptVersion == 4002 || scriptVersion == 4100)
                    {
                        if (_connectionData.DatabaseVersion > 0)
                            GenerateNewActivationKey(bw, scriptPath);
                    }
                    if (scriptVersion == 4100)
                        EncryptPasswordFieldsToAES256(bw, scriptPath);
                }
            }
        }

        /// <summary>
        /// Determine if a script version should be executed during an upgrade
        /// </summary>
        /// <param name="scriptVersion">Target version of the script being investigated</param>
        /// <returns>True, if the script should be executed, or false, if the script has a version above 4403 or is not newer than the database</returns>
        private bool ShouldScriptBeExecutedDuringUpgrade(int scriptVersion)
        {
            // The window is (DatabaseVersion, 4403], or [DatabaseVersion, 4403] when forced.
            // Example: a database at 4200 with scripts 4200, 4300, 4403 and 4500 runs 4300 and
            // 4403, and adds 4200 when forced. 4500 never runs. On create, DatabaseVersion is 0,
            // so every script up to 4403 runs.
            if (_connectionData.ForceSameVersionUpgrade)
            {
                // Allow scripts at the same version for forced upgrades, nevertheless ignore
                // scripts above 4403
                if (scriptVersion >= _connectionData.DatabaseVersion && scriptVersion <= 4403)
                    return true;
            }
            else
            {
                if (scriptVersion > _connectionData.DatabaseVersion && scriptVersion <= 4403)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// User-defined method that will determine if the Create Database operation can be performed with the specified connection data.
        /// </summary>
        /// <param name="getConnectionDataMethod">Supplies the ConnectionData object</param>
        /// <returns>True, if the operation can proceed</returns>
        private bool CreateDatabaseConnectionChecker([NotNull()] ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            try
            {
                WriteOutputLine(OutputColour.Heading, "---------- Starting readiness checks ----------");

                WriteOutputLine(OutputColour.Body, "Checking compatibility with SQL Server", false);
                var serverVersion = SqlHelper.GetSQLServerVersion(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().ServerName);
                if (!SqlHelper.IsSqlServerSupported(serverVersion))
                    throw new Exception(string.Format("Connection to {0} is not supported.", SqlHelper.GetFriendlySqlServerNameFromVersion(serverVersion)));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Checking database selection validity", false);
                if (SqlHelper.DoesDatabaseExist(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().DatabaseName))
                    throw new Exception(string.Format("A database already exists with the name {0}.", getConnectionDataMethod().DatabaseName));
                WriteReadinessCheckStatusToOutput(true);

                // Set database version to 0 to indicate it is a new database
                getConnectionDataMethod().DatabaseVersion = 0;

                WriteOutputLine(OutputColour.Body, "Getting the hostname of the SQL Server machine");
                // The host name is stored for Network principals and for the ASPNET principal
                // cleanup on upgrade.
                getConnectionDataMethod().ServerHostname = SqlHelper.GetSQLServerHostname(getConnectionDataMethod().ServerOnlyConnectionStr);
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Success, "========== Readiness checks completed: All checks passed. ==========\n");
                return true;
            }
            catch (Exception x)
            {
                WriteReadinessCheckStatusToOutput(false);
                WriteOutputLine(OutputColour.Error, x.Message);
                WriteOutputLine(OutputColour.Error, "========== Readiness checks completed: Some checks failed. ==========\n");
                ShowMessageBox(x.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Initiate a confirmed connection to a SQL Server before performing a Create Database operation
        /// </summary>
        private void CreateDatabaseWithConnectionCheck()
        {
            // Used only for command-line runs. A failed check exits with ReadinessCheckFailed
            // without starting the worker.
            this.UseWaitCursor = true;
            toolStrip1.Enabled = false;
            if (CreateDatabaseConnectionChecker(() => _connectionData))
            {
                // Reset here because CreateDatabase disables them again and only re-enables them
                // when its worker completes.
                toolStrip1.Enabled = true;
                this.UseWaitCursor = false;
                CreateDatabase();
            }
            else
                Program.ExitApplication(eExitCode.ReadinessCheckFailed);
        }

        /// <summary>
        /// Initiate a create database operation with a confirmed valid SQL Server connection
        /// </summary>
        private void CreateDatabase()
        {
            this.UseWaitCursor = true;
            toolStrip1.Enabled = false;

            WriteOutputLine(OutputColour.Heading, "---------- Creating new database ----------");
            WriteConnectionInformation();
            ResetCounts();

            progressBar1.Maximum = DatabaseCreationScriptAndQueryCount;
            progressBar1.Value = 0;
            btnCancel.Enabled = true;

            // Start the asynchronous operation.
            CreateDatabaseBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The Create Database operation that will not block the message pump while running
        /// </summary>
        private void CreateDatabaseBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            var worker = sender as BackgroundWorker;

            try
            {
                // Create the database
                RunSQLQuery(worker, _connectionData.ServerOnlyConnectionStr, string.Format(@"
                        PRINT 'Creating database...' 
                        USE [master]; 
                        CREATE DATABASE [{0}]; 
                        ALTER DATABASE [{0}] SET RECOVERY SIMPLE;
                        ALTER DATABASE [{0}] SET READ_COMMITTED_SNAPSHOT ON WITH NO_WAIT;", EscapeSqlIdentifier(_connectionData.DatabaseName)));

                // Allow us to impersonate ASPNET
                RunSQLScript(worker, "Special\\CreateASPNET.sql");

                // Perform pre-setup operations
                foreach (string scriptFile in _setupFiles)
                {
                    RunSQLScript(worker, string.Format("Setup\\{0}", Path.GetFileName(scriptFile)));
                }

                // Perform the upgrade operations
                RunUpgradeScripts(worker);

                // Insert the default user, group and VoiceServer inside it
                RunSQLScript(worker, "Special\\CreateDefaultData.sql");

                // Add any Windows users as appropriate.
                if (_connectionData.AddBuiltinAdministrators)
                {
                    // These stored procedures come from the setup and upgrade scripts, so this
                    // must follow them.
                    AddWindowsUserToSecurityAdministrators(worker, _connectionData.ConnectionStr, "BUILTIN\\Administrators");
                }

                // Add any Windows users as appropriate.
                if (_connectionData.AddCustomWindowsUser && !string.IsNullOrWhiteSpace(_connectionData.CustomWindowsUserName))
                {
                    AddWindowsUserToSecurityAdministrators(worker, _connectionData.ConnectionStr, _connectionData.CustomWindowsUserName);
                }

                // Perform security setup last, after the roles have been created.
                // Setting a user principal role before the roles are created causes SQL updates to fail and actually drop the associated role.
                ConfigureSecurityPrincipals(worker);
            }
            catch (CancelOperation)
            {
                WriteOutputLine(OutputColour.Body, "\nAborting database creation...");
                e.Cancel = true;
            }
        }

        private void AddWindowsUserToSecurityAdministrators(BackgroundWorker bw, string connectionString, string username)
        {
            // The name is escaped once as a literal and used in both the PRINT text and the N''
            // arguments.
            string escapedUsername = EscapeSqlLiteral(username);
            RunSQLQuery(bw, connectionString,
                "PRINT('Adding " + escapedUsername + " to windows_Users...')" + Environment.NewLine +
                "\t            EXEC windows_Users_CreateUser N'" + escapedUsername + "'" + Environment.NewLine + Environment.NewLine +
                "\t            PRINT('Associating " + escapedUsername + " with the Security Administrator role...')" + Environment.NewLine +
                "\t            EXEC windows_UsersInRoles_AddUserToRole N'" + escapedUsername + "', N'Security Administrator'");
        }

        /// <summary>
        /// Occurs when the Create Database background worker is completed
        /// </summary>
        private void CreateDatabaseBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Enabled = false;
            toolStrip1.Enabled = true;
            if (e.Cancelled)
            {
                progressBar1.Value = 0;
                // "Not executed" is the planned total minus the scripts that ran. The summary is a
                // warning if any errors occurred or any planned step did not succeed.
                WriteOutputLine((_detectedErrorCount > 0 || ((DatabaseCreationScriptAndQueryCount - _succeededScriptCount) > 0)) ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database creation aborted: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) scripts not executed, ({3}) detected errors, ({4}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, (DatabaseCreationScriptAndQueryCount - _succeededScriptCount - _failedScriptCount), _detectedErrorCount, _warningCount));
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
                WriteOutputLine(_detectedErrorCount > 0 ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database creation completed: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) detected errors, ({3}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, _detectedErrorCount, _warningCount));
            }
            this.UseWaitCursor = false;

            // If command-line controlled then close the application now
            if (!_interactiveUI)
                Program.ExitApplication(_detectedErrorCount > 0 ? eExitCode.ScriptErrors : (e.Cancelled ? eExitCode.Cancelled : eExitCode.Success));
        }

        /// <summary>
        /// User-defined method that will determine if the Delete Database operation can be performed with the specified connection data.
        /// </summary>
        /// <param name="getConnectionDataMethod">Supplies the ConnectionData object</param>
        /// <returns>True, if the operation can proceed</returns>
        private bool DeleteDatabaseConnectionChecker([NotNull()] ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            try
            {
                WriteOutputLine(OutputColour.Heading, "---------- Starting readiness checks ----------");

                WriteOutputLine(OutputColour.Body, "Checking compatibility with SQL Server", false);
                var serverVersion = SqlHelper.GetSQLServerVersion(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().ServerName);
                if (!SqlHelper.IsSqlServerSupported(serverVersion))
                    throw new Exception(string.Format("Connection to {0} is not supported.", SqlHelper.GetFriendlySqlServerNameFromVersion(serverVersion)));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Checking database selection validity", false);
                if (!SqlHelper.DoesDatabaseExist(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().DatabaseName))
                    throw new Exception(string.Format("The database {0} does not exist.", getConnectionDataMethod().DatabaseName));

                // Check the database version
                getConnectionDataMethod().DatabaseVersion = SqlHelper.GetCMSDatabaseVersion(getConnectionDataMethod().ConnectionStr, getConnectionDataMethod().DatabaseName);
                int version = getConnectionDataMethod().DatabaseVersion;
                if (version == -1)
                    throw new Exception(string.Format("The database {0} is not an iCMS database.", getConnectionDataMethod().DatabaseName));
                if (version == 0)
                    throw new Exception(string.Format("The iCMS database {0} has been corrupted.", getConnectionDataMethod().DatabaseName));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Getting the hostname of the SQL Server machine");
                getConnectionDataMethod().ServerHostname = SqlHelper.GetSQLServerHostname(getConnectionDataMethod().ServerOnlyConnectionStr);
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Success, "========== Readiness checks completed: All checks passed. ==========\n");
                return true;
            }
            catch (Exception x)
            {
                WriteReadinessCheckStatusToOutput(false);
                WriteOutputLine(OutputColour.Error, x.Message);
                WriteOutputLine(OutputColour.Error, "========== Readiness checks completed: Some checks failed. ==========\n");
                ShowMessageBox(x.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Initiate a confirmed connection to a SQL Server before performing a Delete Database operation
        /// </summary>
        private void DeleteDatabaseWithConnectionCheck()
        {
            this.UseWaitCursor = true;
            toolStrip1.Enabled = false;
            if (DeleteDatabaseConnectionChecker(() => _connectionData))
            {
                toolStrip1.Enabled = true;
                this.UseWaitCursor = false;
                DeleteDatabase();
            }
            else
                Program.ExitApplication(eExitCode.ReadinessCheckFailed);
        }

        /// <summary>
        /// Initiate a delete database operation with a confirmed valid SQL Server connection
        /// </summary>
        private void DeleteDatabase()
        {
            toolStrip1.Enabled = false;
            this.UseWaitCursor = true;

            WriteOutputLine(OutputColour.Heading, "---------- Deleting database ----------");
            WriteConnectionInformation();
            ResetCounts();

            progressBar1.Maximum = DatabaseDeletionScriptAndQueryCount;
            progressBar1.Value = 0;
            btnCancel.Enabled = true;

            // Start the asynchronous operation.
            DeleteDatabaseBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The Delete Database operation that will not block the message pump while running
        /// </summary>
        private void DeleteDatabaseBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            try
            {
                // These will kill all connections to the database.
                RunSQLQuery(worker, _connectionData.ServerOnlyConnectionStr, string.Format(@"
                        PRINT 'Closing database connections...' 
                        USE [master]; 
                        ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;", EscapeSqlIdentifier(_connectionData.DatabaseName)));

                // Delete the database
                RunSQLQuery(worker, _connectionData.ServerOnlyConnectionStr, string.Format(@"
                        PRINT 'Deleting database...' 
                        USE [master]; 
                        DROP DATABASE [{0}];", EscapeSqlIdentifier(_connectionData.DatabaseName)));
            }
            catch (CancelOperation)
            {
                WriteOutputLine(OutputColour.Body, "\nAborting database deletion...");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs when the Delete Database background worker is completed
        /// </summary>
        private void DeleteDatabaseBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Enabled = false;
            toolStrip1.Enabled = true;
            if (e.Cancelled)
            {
                progressBar1.Value = 0;
                WriteOutputLine((_detectedErrorCount > 0 || ((DatabaseDeletionScriptAndQueryCount - _succeededScriptCount) > 0)) ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database deletion aborted: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) scripts not executed, ({3}) detected errors, ({4}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, (DatabaseDeletionScriptAndQueryCount - _succeededScriptCount - _failedScriptCount), _detectedErrorCount, _warningCount));
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
                WriteOutputLine(_detectedErrorCount > 0 ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database deletion completed: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) detected errors, ({3}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, _detectedErrorCount, _warningCount));
            }
            this.UseWaitCursor = false;

            // If command-line controlled then close the application now
            if (!_interactiveUI)
                Program.ExitApplication(_detectedErrorCount > 0 ? eExitCode.ScriptErrors : (e.Cancelled ? eExitCode.Cancelled : eExitCode.Success));
        }

        /// <summary>
        /// Encrypt the password fields in all the password tables
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="scriptPath">Path to the associated script file, added for output purposes only</param>
        private void EncryptPasswordFieldsToAES256([NotNull()] BackgroundWorker bw, string scriptPath)
        {
            if (bw.CancellationPending)
                throw new CancelOperation();

            string heading = string.Format("\n----- Special update for SQL Script: {0} -----", scriptPath);
            WriteOutputLine(OutputColour.Heading, heading);
            string informationMessage = "Encrypting password fields";
            WriteOutputLine(OutputColour.Body, informationMessage + "...");
            // An empty line separates the heading from the per-table messages.
            WriteOutputLine(OutputColour.Body, string.Empty);

            // Read once, so the encrypters and the loop use the same setting throughout the run.
            bool stopOnFirstError = _connectionData.StopOnFirstError;

            // Create a collection of functions to call on each password value check
            var encrypters = GetFieldEncrypters("Encrypting {0} password fields...", _connectionData.ConnectionStr, stopOnFirstError);

            // Encrypters run in the fixed order of GetFieldEncrypters. When the loop ends early,
            // the remaining tables are left untouched and report no steps.
            foreach (var value in encrypters)
            {
                if (!EncryptTableFields(value, bw, informationMessage, stopOnFirstError))
                {
                    break;
                }
            }

            WriteOutputLine(OutputColour.Body, string.Empty);
            WriteOutputLine(OutputColour.Heading, new string('-', heading.Length - 1));
        }

        private bool EncryptTableFields([NotNull()]Func<List<string>> encrypter, [NotNull()] BackgroundWorker bw,
            [NotNull()] string informationMessage, bool stopOnFirstError)
        {
            if (bw.CancellationPending)
                throw new CancelOperation();
            try
            {
                List<string> results = encrypter();
                // One progress step per encrypter that returns, matching the 11 counted for
                // version 4100.
                bw.ReportProgress(0, new ProgressStepParam());

                if (results.Count > 0)
                {
                    // An empty exception message makes ProcessEncryptPasswordFieldsError list
                    // these errors instead.
                    ProcessEncryptPasswordFieldsError(informationMessage, "", results);
                }

                // Returns false only when stopOnFirstError is set and this encrypter reported
                // errors, which ends the loop in EncryptPasswordFieldsToAES256. Ending the loop
                // does not cancel the worker, so later upgrade scripts still run.
                return !stopOnFirstError || results.Count <= 0;
            }
            catch (Exception ex)
            {
                ProcessEncryptPasswordFieldsError(informationMessage, ex.Message, null);
                return !stopOnFirstError;
            }
        }
        /// <summary>
        /// Each delegate prints its table label only when invoked, then returns the helper's error
        /// strings. An empty list means success. The eleven entries here are the 11 steps counted
        /// for version 4100.
        /// </summary>
        private Collection<Func<List<string>>> GetFieldEncrypters(string messageTemplate, string connectionString, bool stopOnFirstError)
        {
            return new Collection<Func<List<string>>>
            {
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "DeviceChannelGroup"));
                    return EncryptedPasswordFieldHelper.ProcessNewDeviceChannelGroupFields(connectionString,
                                                                                           stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "GatewayDevice"));
                    return EncryptedPasswordFieldHelper.ProcessNewGatewayDeviceFields(connectionString,
                                                                                      stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "IntercomUser"));
                    return EncryptedPasswordFieldHelper.ProcessNewIntercomUserFields(connectionString,
                                                                                     stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "LDAPDirectory"));
                    return EncryptedPasswordFieldHelper.ProcessNewLDAPDirectoryFields(connectionString,
                                                                                      stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "PBXAppearance"));
                    return EncryptedPasswordFieldHelper.ProcessNewPBXAppearanceFields(connectionString,
                                                                                      stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "SMTPServer"));
                    return EncryptedPasswordFieldHelper.ProcessNewSMTPServerFields(connectionString,
                                                                                   stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "SNMP"));
                    return EncryptedPasswordFieldHelper.ProcessNewSNMPFields(connectionString,
                                                                             stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "User"));
                    return EncryptedPasswordFieldHelper.ProcessNewUserFields(connectionString,
                                                                             stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "VoiceService"));
                    return EncryptedPasswordFieldHelper.ProcessNewVoiceServiceFields(connectionString,
                                                                                     stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "WebRTCGateway"));
                    return EncryptedPasswordFieldHelper.ProcessNewWebRTCGatewayFields(connectionString,
                                                                                      stopOnFirstError);
                },
                () =>
                {
                    WriteOutputLine(OutputColour.Body,
                                    string.Format(messageTemplate, "FileServer"));
                    return EncryptedPasswordFieldHelper.ProcessNewFileServerFields(connectionString,
                                                                                     stopOnFirstError);
                 }
            };
        }

        private void ProcessEncryptPasswordFieldsError(string informationMessage, string exceptionMessage = "", List<string> listOfErrors = null)
        {
            // One error is counted per call, however many messages the list holds. An exception
            // message takes precedence over the list.
            _detectedErrorCount += 1;
            WriteOutputLine(OutputColour.Error, "Error " + informationMessage.ToLower() + ":");
            // we can only see one error message as the sql query stops as soon as there is
            // an error, so just print the error without any list iteration or string builder if exception has occured
            if (!string.IsNullOrWhiteSpace(exceptionMessage))
            {
                WriteOutputLine(OutputColour.Error, exceptionMessage);
                return;
            }
            if (listOfErrors != null && listOfErrors.Count > 0)
            {
                // Messages are joined with "; ". Example: ["a", "b"] is shown as "a; b".
                StringBuilder messageFormatted = new StringBuilder();
                foreach (var message in listOfErrors)
                {
                    if (messageFormatted.Length > 0)
                        messageFormatted.Append("; ");

                    messageFormatted.Append(message);
                }
                WriteOutputLine(OutputColour.Error, messageFormatted.ToString());
            }
        }

        /// <summary>
        /// User-defined method that will determine if the Upgrade Database operation can be performed with the specified connection data.
        /// </summary>
        /// <param name="getConnectionDataMethod">Supplies the ConnectionData object</param>
        /// <returns>True, if the operation can proceed</returns>
        private bool UpgradeDatabaseConnectionChecker([NotNull()] ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            try
            {
                WriteOutputLine(OutputColour.Heading, "---------- Starting readiness checks ----------");

                WriteOutputLine(OutputColour.Body, "Checking compatibility with SQL Server", false);
                var serverVersion = SqlHelper.GetSQLServerVersion(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().ServerName);
                if (!SqlHelper.IsSqlServerSupported(serverVersion))
                    throw new Exception(string.Format("Connection to {0} is not supported.", SqlHelper.GetFriendlySqlServerNameFromVersion(serverVersion)));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Checking database selection validity", false);
                if (!SqlHelper.DoesDatabaseExist(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().DatabaseName))
                    throw new Exception(string.Format("The database {0} does not exist.", getConnectionDataMethod().DatabaseName));

                // We need to check what version the database is currently at, to determine what upgrades to apply
                getConnectionDataMethod().DatabaseVersion = SqlHelper.GetCMSDatabaseVersion(getConnectionDataMethod().ConnectionStr, getConnectionDataMethod().DatabaseName);
                int version = getConnectionDataMethod().DatabaseVersion;
                if (version == -1)
                    throw new Exception(string.Format("The database {0} is not an iCMS database.", getConnectionDataMethod().DatabaseName));
                if (version == 0)
                    throw new Exception(string.Format("The iCMS database {0} has been corrupted.", getConnectionDataMethod().DatabaseName));
                // Version 500 is rejected even though it lies in the upgradeable range. Anything
                // below 300 is too old.
                if (version == 500)
                    throw new Exception(string.Format("The iCMS database {0} is part of an AYRE demo iCMS installation which can't be upgraded from.", getConnectionDataMethod().DatabaseName));
                if (version < 300)
                    throw new Exception(string.Format("The iCMS database {0} is too old to upgrade from.", getConnectionDataMethod().DatabaseName));

                // Invoke database version specific pre-run checks
                bool canBeUpgraded = false;
                string upgradeableReport = string.Empty;
                // Version-specific checks decide through canBeUpgraded. An empty report still
                // fails, but with a generic message.
                SqlHelper.CheckCMSDatabaseIsValidForUpgrade(getConnectionDataMethod().ConnectionStr, version, ref canBeUpgraded, ref upgradeableReport);
                if (!canBeUpgraded)
                {
                    if (string.IsNullOrWhiteSpace(upgradeableReport))
                        throw new Exception(string.Format("The current {0} database can not be upgraded, but the reason for this was not specified.", getConnectionDataMethod().DatabaseName));
                    throw new Exception(string.Format("The current {0} database is not valid for being upgraded.\n{1}", getConnectionDataMethod().DatabaseName, upgradeableReport));
                }

                // Finally throw an exception if we determined that the database is already at the latest version
                bool isDatabaseAtLatestVersion;
                // Example: a database at 4403 passes only when forced, and then reruns the 4403
                // script. A database above 4403 is always rejected.
                if (getConnectionDataMethod().ForceSameVersionUpgrade)
                {
                    // Allow scripts at the same version for forced upgrades, nevertheless, ignore versions above 4403
                    isDatabaseAtLatestVersion = getConnectionDataMethod().DatabaseVersion > 4403;
                }
                else
                {
                    isDatabaseAtLatestVersion = getConnectionDataMethod().DatabaseVersion >= 4403;
                }

                if (isDatabaseAtLatestVersion)
                    throw new Exception(string.Format("The database {0} is already at the latest version (or higher).", getConnectionDataMethod().DatabaseName));

                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Getting the hostname of the SQL Server machine");
                getConnectionDataMethod().ServerHostname = SqlHelper.GetSQLServerHostname(getConnectionDataMethod().ServerOnlyConnectionStr);
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Success, "\n========== Readiness checks completed: All checks passed. ==========\n");
                return true;
            }
            catch (Exception x)
            {
                WriteReadinessCheckStatusToOutput(false);
                WriteOutputLine(OutputColour.Error, x.Message);
                WriteOutputLine(OutputColour.Error, "\n========== Readiness checks completed: Some checks failed. ==========\n");
                ShowMessageBox(x.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Initiate a confirmed connection to a SQL Server before performing an Upgrade Database operation
        /// </summary>
        private void UpgradeDatabaseWithConnectionCheck()
        {
            this.UseWaitCursor = true;
            toolStrip1.Enabled = false;
            if (UpgradeDatabaseConnectionChecker(() => _connectionData))
            {
                toolStrip1.Enabled = true;
                this.UseWaitCursor = false;
                UpgradeDatabase();
            }
            else
                Program.ExitApplication(eExitCode.ReadinessCheckFailed);
        }

        /// <summary>
        /// Initiate an Upgrade Database operation with a confirmed valid SQL Server connection
        /// </summary>
        private void UpgradeDatabase()
        {
            toolStrip1.Enabled = false;
            this.UseWaitCursor = true;

            WriteOutputLine(OutputColour.Heading, "---------- Upgrading database ----------");
            WriteConnectionInformation();
            ResetCounts();

            progressBar1.Maximum = DatabaseUpgradeScriptAndQueryCount;
            progressBar1.Value = 0;
            btnCancel.Enabled = true;

            // Start the asynchronous operation.
            UpgradeDatabaseBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The Upgrade Database operation that will not block the message pump while running
        /// </summary>
        private void UpgradeDatabaseBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            var worker = sender as BackgroundWorker;

            try
            {
                // Setting READ_COMMITTED_SNAPSHOT needs the database to have no other connections.
                // SINGLE_USER WITH ROLLBACK IMMEDIATE ends them, and MULTI_USER restores access in
                // the same batch.
                RunSQLQuery(worker, _connectionData.ServerOnlyConnectionStr, string.Format(@"
                        PRINT 'Changing the transactional isolation level for all transactions with the database...' 
                        USE [master]; 
                        ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
                        ALTER DATABASE [{0}] SET READ_COMMITTED_SNAPSHOT ON WITH NO_WAIT;
                        ALTER DATABASE [{0}] SET MULTI_USER;", EscapeSqlIdentifier(_connectionData.DatabaseName)));

                // The compatibility level is only ever raised to 130, never lowered.
                RunSQLQuery(worker, _connectionData.ServerOnlyConnectionStr, string.Format(@"
                        IF ((SELECT compatibility_level FROM sys.databases WHERE name = '{0}') < 130)
                        BEGIN
	                        PRINT 'Changing compatibility level to SQL Server 2016'
	                        ALTER DATABASE [{1}] SET COMPATIBILITY_LEVEL = 130
                        END", EscapeSqlLiteral(_connectionData.DatabaseName), EscapeSqlIdentifier(_connectionData.DatabaseName)));

                // Some iCMS upgrades create a ASPNET Windows security principal, which need to be removed if it exists.
                // Other security principals are mapped to Users automatically as user custom SQL authentication is performed
                RunSQLQuery(worker, _connectionData.ConnectionStr, string.Format(@"
                        IF EXISTS (SELECT * FROM sysusers WHERE name=N'{0}\{1}')
                        BEGIN
                            PRINT 'Deleting obsolete ASP.NET security principals...'
	                        DROP SCHEMA [{2}\{1}] 
	                        DROP USER [{2}\{1}]
                        END", EscapeSqlLiteral(_connectionData.ServerHostname), kASPNet_UserAccount, EscapeSqlIdentifier(_connectionData.ServerHostname)));

                // Some iCMS upgrades drop the conference scope and its associated procedures. Earlier versions of the database may have startup initialisation scripts left over
                // that will attempt to call the procedures through the scope. Execute the upgrade script in advance of subsequent upgrade scripts to guard against this.
                RunSQLScript(worker, "Special\\RemoveCMSCommsStartupInitialisation.sql");

                // Perform the upgrade operations
                RunUpgradeScripts(worker);

                // Perform security setup
                ConfigureSecurityPrincipals(worker);
            }
            catch (CancelOperation)
            {
                WriteOutputLine(OutputColour.Body, "\nAborting database upgrade...");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs when the Upgrade Database background worker is completed
        /// </summary>
        private void UpgradeDatabaseBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Enabled = false;
            toolStrip1.Enabled = true;
            if (e.Cancelled)
            {
                progressBar1.Value = 0;
                WriteOutputLine((_detectedErrorCount > 0 || ((DatabaseUpgradeScriptAndQueryCount - _succeededScriptCount) > 0)) ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database upgrade aborted: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) scripts not executed, ({3}) detected errors, ({4}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, (DatabaseUpgradeScriptAndQueryCount - _succeededScriptCount - _failedScriptCount), _detectedErrorCount, _warningCount));
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
                WriteOutputLine(_detectedErrorCount > 0 ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database upgrade completed: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) detected errors, ({3}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, _detectedErrorCount, _warningCount));
            }
            this.UseWaitCursor = false;

            // If command-line controlled then close the application now
            if (!_interactiveUI)
                Program.ExitApplication(_detectedErrorCount > 0 ? eExitCode.ScriptErrors : (e.Cancelled ? eExitCode.Cancelled : eExitCode.Success));
        }

        /// <summary>
        /// User-defined method that will determine if the Configure Database Security operation can be performed with the specified connection data.
        /// </summary>
        /// <param name="getConnectionDataMethod">Supplies the ConnectionData object</param>
        /// <returns>True, if the operation can proceed</returns>
        private bool ConfigureDatabaseSecurityConnectionChecker([NotNull()] ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            try
            {
                WriteOutputLine(OutputColour.Heading, "---------- Starting readiness checks ----------");

                WriteOutputLine(OutputColour.Body, "Checking compatibility with SQL Server", false);
                var serverVersion = SqlHelper.GetSQLServerVersion(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().ServerName);
                if (!SqlHelper.IsSqlServerSupported(serverVersion))
                    throw new Exception(string.Format("Connection to {0} is not supported.", SqlHelper.GetFriendlySqlServerNameFromVersion(serverVersion)));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Checking database selection validity", false);
                if (!SqlHelper.DoesDatabaseExist(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().DatabaseName))
                    throw new Exception(string.Format("The database {0} does not exist.", getConnectionDataMethod().DatabaseName));

                // Check the database version
                getConnectionDataMethod().DatabaseVersion = SqlHelper.GetCMSDatabaseVersion(getConnectionDataMethod().ConnectionStr, getConnectionDataMethod().DatabaseName);
                int version = getConnectionDataMethod().DatabaseVersion;
                if (version == -1)
                    throw new Exception(string.Format("The database {0} is not an iCMS database.", getConnectionDataMethod().DatabaseName));
                if (version == 0)
                    throw new Exception(string.Format("The iCMS database {0} has been corrupted.", getConnectionDataMethod().DatabaseName));
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Body, "Getting the hostname of the SQL Server machine");
                getConnectionDataMethod().ServerHostname = SqlHelper.GetSQLServerHostname(getConnectionDataMethod().ServerOnlyConnectionStr);
                WriteReadinessCheckStatusToOutput(true);

                WriteOutputLine(OutputColour.Success, "\n========== Readiness checks completed: All checks passed. ==========\n");
                return true;
            }
            catch (Exception x)
            {
                WriteReadinessCheckStatusToOutput(false);
                WriteOutputLine(OutputColour.Error, x.Message);
                WriteOutputLine(OutputColour.Error, "\n========== Readiness checks completed: Some checks failed. ==========\n");
                ShowMessageBox(x.Message, "Readiness Check Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Initiate a confirmed connection to a SQL Server before performing a Configure Database Security operation
        /// </summary>
        private void ConfigureDatabaseSecurityWithConnectionCheck()
        {
            this.UseWaitCursor = true;
            toolStrip1.Enabled = false;
            if (ConfigureDatabaseSecurityConnectionChecker(() => _connectionData))
            {
                toolStrip1.Enabled = true;
                this.UseWaitCursor = false;
                ConfigureDatabaseSecurity();
            }
            else
                Program.ExitApplication(eExitCode.ReadinessCheckFailed);
        }

        /// <summary>
        /// Initiate a Configure Database Security operation with a confirmed valid SQL Server connection
        /// </summary>
        private void ConfigureDatabaseSecurity()
        {
            toolStrip1.Enabled = false;
            this.UseWaitCursor = true;

            WriteOutputLine(OutputColour.Heading, "---------- Configuring database security ----------");
            WriteConnectionInformation();
            ResetCounts();

            progressBar1.Maximum = ConfigureDatabaseSecurityScriptAndQueryCount;
            progressBar1.Value = 0;
            btnCancel.Enabled = true;

            // Start the asynchronous operation.
            ConfigureDatabaseSecurityBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The Configure Database Security operation that will not block the message pump while running
        /// </summary>
        private void ConfigureDatabaseSecurityBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            var worker = sender as BackgroundWorker;

            try
            {
                ConfigureSecurityPrincipals(worker);
            }
            catch (CancelOperation)
            {
                WriteOutputLine(OutputColour.Body, "\nAborting database security configuration...");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs when the Configure Database Security background worker is completed
        /// </summary>
        private void ConfigureDatabaseSecurityBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Enabled = false;
            toolStrip1.Enabled = true;
            if (e.Cancelled)
            {
                progressBar1.Value = 0;
                WriteOutputLine((_detectedErrorCount > 0 || ((ConfigureDatabaseSecurityScriptAndQueryCount - _succeededScriptCount) > 0)) ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database security configuration aborted: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) scripts not executed, ({3}) detected errors, ({4}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, (ConfigureDatabaseSecurityScriptAndQueryCount - _succeededScriptCount - _failedScriptCount), _detectedErrorCount, _warningCount));
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
                WriteOutputLine(_detectedErrorCount > 0 ? OutputColour.Warning : OutputColour.Success,
                    string.Format("\n========== Database security configuration completed: ({0}) scripts succeeded, ({1}) scripts failed, ({2}) detected errors, ({3}) warnings ==========\n", _succeededScriptCount, _failedScriptCount, _detectedErrorCount, _warningCount));
            }
            this.UseWaitCursor = false;

            // If command-line controlled then close the application now
            if (!_interactiveUI)
                Program.ExitApplication(_detectedErrorCount > 0 ? eExitCode.ScriptErrors : (e.Cancelled ? eExitCode.Cancelled : eExitCode.Success));
        }

        /// <summary>
        /// Regenerate the iCMS activation key after upgrading to a new database version
        /// </summary>
        /// <param name="bw">Background worker for asynchronous execution</param>
        /// <param name="scriptPath">Path to the associated script file, added for output purposes only</param>
        private void GenerateNewActivationKey([NotNull()] BackgroundWorker bw, string scriptPath)
        {
            if (bw.CancellationPending)
                throw new CancelOperation();

            string heading = string.Format("\n----- Special update for SQL Script: {0} -----", scriptPath);
            WriteOutputLine(OutputColour.Heading, heading);

            WriteOutputLine(OutputColour.Body, "Regenerating iCMS licence...");
            // RequestSettings is disposed even when generation throws.
            using (RequestSettings requestSettings = new RequestSettings(_connectionData.ConnectionStr))
            {
                try
                {
                    SystemConfiguration system = requestSettings.GetSystemConfigurationDomain();
                    ProductKey productKey = system.LoadProductKey();

                    // The licence is regenerated only for a Valid or Evaluation product key. Any
                    // other state gives a warning, which does not count as an error.
                    if (productKey.State == ProductKeyState.ValidProductKey || productKey.State == ProductKeyState.GracePeriod)
                    {
                        system.GenerateActivationKey();
                    }
                    else
                    {
                        WriteOutputLine(OutputColour.Warning,
                                        "iCMS licence will only re-generate if product key is valid");
                    }
                }
                catch (Exception ex_)
                {
                    // A failure here adds one error but does not stop the upgrade. No progress
                    // step is reported either way.
                    _detectedErrorCount += 1;
                    WriteOutputLine(OutputColour.Error, "Error regenerating iCMS licence:");
                    WriteOutputLine(OutputColour.Error, ex_.Message);
                }
            }
            
            WriteOutputLine(OutputColour.Heading, new string('-', heading.Length - 1));
        }

        /// <summary>
        /// Occurs after the form is loaded, but before it is visible
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Setup the scripts root path
            try
            {
                // The scripts root and both file lists must be loaded before any operation starts,
                // because the step counts read _setupFiles and _upgradeFiles. Only .sql files
                // directly in Setup and Upgrade are used.
                _scriptsRootPath = GetScriptsRootPath();

                // Search the script directories for SQL files
                _setupFiles = Directory.GetFiles(Path.Combine(_scriptsRootPath, "Setup"), "*.sql", SearchOption.TopDirectoryOnly);
                _upgradeFiles = Directory.GetFiles(Path.Combine(_scriptsRootPath, "Upgrade"), "*.sql", SearchOption.TopDirectoryOnly);
            }
            catch (Exception ex)
            {
                ShowMessageBox(ex.Message, "Initialisation Error", MessageBoxButtons.OK, MessageBoxIcon.Error, true);
                Program.ExitApplication(eExitCode.InitialisationFailure);
            }

            // Raise the event so we can carry on
            base.OnLoad(e);

            // If command-line controlled, then automatically start the selected function
            if (!_interactiveUI)
            {
                // Started after base.OnLoad so the form is initialised first. An unrecognised
                // command starts nothing.
                switch (_cmdType)
                {
                    case eCommandType.Create:
                        CreateDatabaseWithConnectionCheck();
                        break;

                    case eCommandType.Delete:
                        DeleteDatabaseWithConnectionCheck();
                        break;

                    case eCommandType.Upgrade:
                        UpgradeDatabaseWithConnectionCheck();
                        break;

                    case eCommandType.ConfigureSecurity:
                        ConfigureDatabaseSecurityWithConnectionCheck();
                        break;
                }
            }
        }

        /// <summary>
        /// Occurs before the form is closed
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is refused while any worker is busy. The operation must finish or be
            // cancelled first.
            if (CreateDatabaseBackgroundWorker.IsBusy || DeleteDatabaseBackgroundWorker.IsBusy || UpgradeDatabaseBackgroundWorker.IsBusy || ConfigureDatabaseSecurityBackgroundWorker.IsBusy)
                e.Cancel = true;

            // Raise the event
            base.OnClosing(e);
        }

        /// <summary>
        /// Informs the context of the progress of a database creation, deletion, upgrade, or security update operation
        /// </summary>
        private void DatabaseBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // We progress the progress bar for script executions or plug-in operations
            if (e.UserState is ProgressStepParam)
                progressBar1.PerformStep();
        }

        /// <summary>
        /// Print query information messages from <see cref="SqlCommand.ExecuteNonQuery()"/> to the output window
        /// </summary>
        protected void SqlQuery_InfoMessage([NotNull()] object sender, [NotNull()] SqlQueryMessageEventArgs e)
        {
            WriteOutputLine(OutputColour.Body, e.Message);
        }

        /// <summary>
        /// Print query warning messages from <see cref="SqlCommand.ExecuteNonQuery()"/> to the output window and increase warning count by 1
        /// </summary>
        protected void SqlQuery_WarningMessage([NotNull()] object sender, [NotNull()] SqlQueryMessageEventArgs e)
        {
            // Warnings are counted separately and never mark a script as failed.
            _warningCount += 1;
            WriteOutputLine(OutputColour.Warning, e.Message);
        }

        /// <summary>
        /// Print SQL server information messages from <see cref="SqlCommand.ExecuteNonQuery()"/> to the output window, and pass errors
        /// contained in the <see cref="SqlInfoMessageEventArgs"/> to the <see cref="HandleSqlError(SqlErrorCollection)"/> function.
        /// <remarks> The message is currently output for all SQL severity levels, but it could be filtered based on severity levels. </remarks>
        /// </summary>
        protected void SqlConnection_InfoMessage([NotNull()] object sender, [NotNull()] SqlInfoMessageEventArgs e)
        {
            // Every message is shown, and HandleSqlError then counts those with a severity above
            // 0.
            WriteOutputLine(OutputColour.Body, e.Message);
            HandleSqlError(e.Errors);
        }
        #region Control Event Implementations

        /// <summary>
        /// Starts a create database operation
        /// </summary>
        private void btnCreateDatabase_Click(object sender, EventArgs e)
        {
            ConnectionForm.ConnectionCheckerMethod = CreateDatabaseConnectionChecker;
            ConnectionForm.SecurityPrincipalsCheckboxEnabled = true;
            ConnectionForm.DatabaseName = Properties.Settings.Default.CMSDatabase;
            // Creation also needs the Windows security administrators dialog to be confirmed.
            // Cancelling either dialog starts nothing.
            if (ConnectionForm.ShowDialog() == DialogResult.OK)
                if (AddWindowsSecurityAdministratorsForm.ShowDialog() == DialogResult.OK)
                    CreateDatabase();
        }

        /// <summary>
        /// Starts an upgrade database operation
        /// </summary>
        private void btnUpgradeDatabase_Click(object sender, EventArgs e)
        {
            ConnectionForm.ConnectionCheckerMethod = UpgradeDatabaseConnectionChecker;
            ConnectionForm.SecurityPrincipalsCheckboxEnabled = true;
            if (ConnectionForm.ShowDialog() == DialogResult.OK &&
                ShowMessageBox(string.Format("Are you sure you want to upgrade the {0} database from version {1} to version {2}?", _connectionData.DatabaseName, _connectionData.DatabaseVersion, 4403),
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                UpgradeDatabase();
        }

        /// <summary>
        /// Starts a delete database operation
        /// </summary>
        private void btnDeleteDatabase_Click(object sender, EventArgs e)
        {
            ConnectionForm.ConnectionCheckerMethod = DeleteDatabaseConnectionChecker;
            // Deletion never configures security, so the option is cleared and locked.
            ConnectionForm.ConfigureSecurityPrincipals = false;
            ConnectionForm.SecurityPrincipalsCheckboxEnabled = false;
            if (ConnectionForm.ShowDialog() == DialogResult.OK &&
                ShowMessageBox(string.Format("Are you sure you want to delete the {0} database?", _connectionData.DatabaseName),
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                DeleteDatabase();
        }

        /// <summary>
        /// Starts a configure database security operation
        /// </summary>
        private void btnConfigureDatabaseSecurity_Click(object sender, EventArgs e)
        {
            ConnectionForm.ConnectionCheckerMethod = ConfigureDatabaseSecurityConnectionChecker;
            // Forced on and locked, because with it off ConfigureSecurityPrincipals does nothing
            // and the step count is 0.
            ConnectionForm.ConfigureSecurityPrincipals = true;
            ConnectionForm.SecurityPrincipalsCheckboxEnabled = false;
            if (ConnectionForm.ShowDialog() == DialogResult.OK)
                ConfigureDatabaseSecurity();
        }

        /// <summary>
        /// Cancel the currently running operation
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelCurrentOperation();
        }

        /// <summary>
        /// Clear the output window contents, and set the progress bar reading to 0%.
        /// </summary>
        private void btnClearOutput_Click(object sender, EventArgs e)
        {
            // Only the window and bar are cleared. Counts are reset when the next operation
            // starts.
            richTextBox1.ResetText();
            progressBar1.Value = 0;
        }

        /// <summary>
        /// Export the output window contents to a file
        /// </summary>
        private void btnExportOutput_Click(object sender, EventArgs e)
        {
            var SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = "Log files (*.log)|*.log|All files (*.*)|*.*";
            SaveFileDialog.FilterIndex = 1;
            SaveFileDialog.RestoreDirectory = true;
            SaveFileDialog.FileName = "MaintenanceExport.log";

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces the chosen file if it already exists. Only plain text is
                // written, so colours are lost.
                using (Stream fstream = File.Open(SaveFileDialog.FileName, FileMode.Create))
                {
                    using (var sw = new StreamWriter(fstream))
                    {
                        sw.Write(richTextBox1.Text);
                    }
                    fstream.Close();
                }
            }
        }
        #endregion
    }
}
