using System;
using System.Windows.Forms;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// Holds the connection data to the server.
    /// </summary>
    public class ConnectionData
    {
        /// <summary>
        /// Defines the type of delegate must be methods to check the connection data.
        /// </summary>
        public delegate bool ConnectionCheckerDelegate(GetConnectionDataDelegate getConnectionDataMethod);

        /// <summary>
        /// Used to delegate the method to get the input data from the user interface.
        /// </summary>
        public delegate ConnectionData GetConnectionDataDelegate();

        #region Member Variables
        private string _connectionStr = string.Empty;
        private string _serverOnlyConnectionStr = string.Empty;
        private string _serverName = string.Empty;
        private string _serverHostname = string.Empty;
        private string _databaseName = string.Empty;
        /// <summary>
        /// While this is true, Username and Password are not meant to be used, and their empty
        /// defaults are left as they are.
        /// </summary>
        private bool _integratedSecurity = true;
        private bool _encrypt = false;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private int _databaseVersion = 0;          // 0 == default version
        /// <summary>
        /// With the default of true, a run halts at the first SQL error unless the caller turns
        /// this off.
        /// </summary>
        private bool _stopOnFirstError = true;
        private bool _configureSecurityPrincipals = true;
        private bool _verboseScriptErrors = false;
        private bool _saveOutputToInstallLog = false;
        /// <summary>
        /// With the default of false, an upgrade to the version already installed is not forced.
        /// </summary>
        private bool _forceSameVersionUpgrade = false;
        /// <summary>
        /// The security type starts as standard security, matching the StandardWindows defaults
        /// that ResetSecurityDataArray assigns to every role.
        /// </summary>
        private eCustomisedSecurityType _customisedSecurityType = eCustomisedSecurityType.StandardSecurity;
        /// <summary>
        /// The array has one slot per name in eServerType and is indexed by casting the enum value
        /// to int, so the enum values must run 0, 1, 2… with no gaps. With five names, the slots
        /// are 0 to 4. The slots stay null until the constructor fills them.
        /// </summary>
        private SecurityPrincipal[] _securityData = new SecurityPrincipal[Enum.GetNames(typeof(eServerType)).Length];

        private bool _addBuiltinAdministrators = true;

        private bool _addCustomWindowsUser = false;
        private string _customWindowsUserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        /// <summary>
        /// The timeout is read from the settings once, at construction. DatabaseTimeout has no
        /// setter, so after that it changes only through SetDatabaseTimeoutToUnlimited and
        /// SetDatabaseTimeoutToDefault.
        /// </summary>
        private int _databaseTimeout = Properties.Settings.Default.DBTimeout;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the full connection string.
        /// </summary>
        public string ConnectionStr { get { return _connectionStr; } set { _connectionStr = value; } }

        /// <summary>
        /// Gets or sets the server only connection string which does not contain a reference to a database.
        /// </summary>
        public string ServerOnlyConnectionStr { get { return _serverOnlyConnectionStr; } set { _serverOnlyConnectionStr = value; } }

        /// <summary>
        /// Gets or sets the server name.
        /// </summary>
        public string ServerName { get { return _serverName; } set { _serverName = value; } }

        /// <summary>
        /// Gets or sets the server hostname.
        /// </summary>
        public string ServerHostname { get { return _serverHostname; } set { _serverHostname = value; } }

        /// <summary>
        /// Gets or sets the database name.
        /// </summary>
        public string DatabaseName { get { return _databaseName; } set { _databaseName = value; } }

        /// <summary>
        /// Gets or sets a value indicating if windows security is going to be used and the current user's credentials the one used against the database.
        /// </summary>
        public bool IntegratedSecurity { get { return _integratedSecurity; } set { _integratedSecurity = value; } }

        /// <summary>
        /// Gets or sets a value indicating if database traffic between server and client should be encrypted.
        /// </summary>
        public bool Encrypt { get { return _encrypt; } set { _encrypt = value; } }

        /// <summary>
        /// Gets or sets the username used to connect to the database server if integrated security is false.
        /// </summary>
        public string Username { get { return _username; } set { _username = value; } }

        /// <summary>
        /// Gets or sets the password used to connect to the database if integrated security is false.
        /// </summary>
        public string Password { get { return _password; } set { _password = value; } }

        /// <summary>
        /// Gets or sets the new database version to upgrade to.
        /// </summary>
        public int DatabaseVersion { get { return _databaseVersion; } set { _databaseVersion = value; } }

        /// <summary>
        /// Gets or sets a value indicating if the installation must be stop upon the first SQL error.
        /// </summary>
        public bool StopOnFirstError { get { return _stopOnFirstError; } set { _stopOnFirstError = value; } }

        /// <summary>
        /// Gets or sets a value indicating if the SecurityPrincipals and usernames are going to be configured.
        /// </summary>
        public bool ConfigureSecurityPrincipals { get { return _configureSecurityPrincipals; } set { _configureSecurityPrincipals = value; } }

        /// <summary>
        /// Gets or sets a value indicating the type of security will be configured.
        /// </summary>
        public eCustomisedSecurityType CustomisedSecurityType { get { return _customisedSecurityType; } set { _customisedSecurityType = value; } }

        /// <summary>
        /// Gets or sets a value indicating if the log file has to log all the SQL scripts output messages.
        /// </summary>
        public bool VerboseScriptErrors { get { return _verboseScriptErrors; } set { _verboseScriptErrors = value; } }

        /// <summary>
        /// Gets or sets a value indicating if the SQL scripts output must be written in the installation log.
        /// </summary>
        public bool SaveOutputToInstallLog { get { return _saveOutputToInstallLog; } set { _saveOutputToInstallLog = value; } }

        /// <summary>
        /// Gets or sets the custom security data for each server type.
        /// </summary>
        public SecurityPrincipal[] SecurityData { get { return _securityData; } set { _securityData = value; } }

        /// <summary>
        /// Gets or sets a value indicating should upgrade the installation even if it is the same version.
        /// </summary>
        public bool ForceSameVersionUpgrade { get { return _forceSameVersionUpgrade; } set { _forceSameVersionUpgrade = value; } }

        /// <summary>
        /// Gets the database connection timeout in seconds to be used when connecting to the database for running SQL scripts.
        /// </summary>
        public int DatabaseTimeout { get { return _databaseTimeout; } }

        /// <summary>
        /// Gets or sets a value indicating if a login is going to be created to the BuiltIn\Administrators local group.
        /// </summary>
        public bool AddBuiltinAdministrators { get { return _addBuiltinAdministrators; } set { _addBuiltinAdministrators = value; } }

        /// <summary>
        /// Gets or sets a value indicating if a login is going to be created for a given Windows user in addition to the builtin administrators.
        /// </summary>
        public bool AddCustomWindowsUser { get { return _addCustomWindowsUser; } set { _addCustomWindowsUser = value; } }

        /// <summary>
        /// Gets or sets the Windows user to create a login for, if it is different from the builtin administrators.
        /// </summary>
        public string CustomWindowsUserName { get { return _customWindowsUserName; } set { _customWindowsUserName = value; } }

        #endregion

        /// <summary>
        /// Creates the ConnectionData class and initialises the default security data.
        /// </summary>
        public ConnectionData()
        {
            // Every slot must hold an object before ResetSecurityDataArray runs, because that
            // method calls into each element. Otherwise it would hit a null slot and throw.
            for (int i = 0; i < _securityData.Length; i++)
            {
                _securityData[i] = new SecurityPrincipal();
            }

            // The defaults are applied only after the loop above has created every element.
            ResetSecurityDataArray();
        }

        /// <summary>
        /// Resets the security data array to the default values.
        /// </summary>
        public void ResetSecurityDataArray()
        {
            // Only these five roles get defaults. If eServerType gains a member, its slot is still
            // created by the constructor but keeps its untouched initial state until a line is
            // added here. This method works on whatever array SecurityData currently holds. If
            // that array was replaced through the setter, it must be long enough for these indices
            // and have no null elements at these positions.
            _securityData[(int)eServerType.Web].ResetSecurityData(eServerType.Web, eSecurityType.StandardWindows, "CMSWebService", string.Empty);
            _securityData[(int)eServerType.Communications].ResetSecurityData(eServerType.Communications, eSecurityType.StandardWindows, "CMSCommsService", string.Empty);
            _securityData[(int)eServerType.Integration].ResetSecurityData(eServerType.Integration, eSecurityType.StandardWindows, "CMSIntegration", string.Empty);
            _securityData[(int)eServerType.Maintenance].ResetSecurityData(eServerType.Maintenance, eSecurityType.StandardWindows, "CMSMaintenance", string.Empty);
            _securityData[(int)eServerType.Scheduler].ResetSecurityData(eServerType.Scheduler, eSecurityType.StandardWindows, "CMSSchedulerService", string.Empty);
        }

        /// <summary>
        /// Sets the database timeout to Unlimited - i.e. 0
        /// </summary>
        public void SetDatabaseTimeoutToUnlimited()
        {
            // Callers applying this value as a command timeout get no time limit, so long-running
            // scripts are not cut off.
            _databaseTimeout = 0;
        }

        /// <summary>
        /// Sets the database timeout to the default.  Takes from the sttings file.
        /// </summary>
        public void SetDatabaseTimeoutToDefault()
        {
            // The settings are read again here, so this restores the configured value even after
            // an unlimited timeout was set.
            _databaseTimeout = Properties.Settings.Default.DBTimeout;
        }
    }

    /// <summary>
    /// Holds the progress step parameters.
    /// </summary>
    class ProgressStepParam
    {
        #region Constructors

        public ProgressStepParam()
        {
        }

        #endregion
    }
}
