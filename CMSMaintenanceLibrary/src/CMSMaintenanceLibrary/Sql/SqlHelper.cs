/*
 * Static helpers for the CMS maintenance tools that run SQL against SQL Server, plus COM-visible
 * instance methods for callers outside .NET. The wrappers pass text or stored-procedure commands
 * to the query, value and non-query methods inherited from SqlHelperBase. ExecuteScript reads a
 * script file and runs it as batches separated by GO lines. The COM methods build a connection
 * string, call the matching static check, and turn any exception into a false result with errorMsg
 * set. Two small data classes at the end carry table, column and per-row values for an encrypted
 * password field update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Sql
{
  [ComVisible(true)]
  public class SqlHelper : SqlHelperBase
  {
    /// <summary>
    /// Sentinel results from GetCMSDatabaseVersion: -1 means the version table was not found, so
    /// the database is not a CMS database. ListCMSDatabases treats results of 0 or more as CMS
    /// databases. kLicenceExpiryCMSDatabaseVersion and kPasswordEncryptionCMSDatabaseVersion share
    /// the value 4100.
    /// </summary>
    public const int kNotACMSDatabaseVersion = -1;
    public const int kCorruptCMSDatabaseVersion = 0;
    public const int kAYREDemoCMSDatabaseVersion = 500;
    public const int kUserLicenceCMSDatabaseVersion = 4002;
    public const int kLicenceExpiryCMSDatabaseVersion = 4100;
    public const int kV3CMSDatabaseVersion = 300;
    /// <summary>
    /// Version boundary that CheckCMSDatabaseIsValidForUpgrade tests: the upgrade blockers are only
    /// checked below 4000.
    /// </summary>
    public const int kV4CMSDatabaseVersion = 4000;
    public const int kPasswordEncryptionCMSDatabaseVersion = 4100;

    #region SQL helper functions

    /// <summary>
    /// Each overload in this region fixes the CommandType and forwards to a base-class method;
    /// these with a connection string pass no timeout.
    /// </summary>
    public static DataTable ExecuteQueryCommand(string connectionStr, string cmdText, SqlParameter[] parameters)
    {
      return ExecuteQuery(connectionStr, CommandType.Text, cmdText, null, parameters);
    }

    public static DataTable ExecuteQueryCommand(SqlConnection connection, string cmdText, SqlParameter[] parameters)
    {
      return ExecuteQuery(connection, CommandType.Text, cmdText, parameters);
    }

    public static object GetValueFromQueryCommand(string connectionStr, string cmdText, SqlParameter[] parameters, SqlInfoMessageEventHandler infoEventHandler)
    {
      return GetValueFromQuery(connectionStr, CommandType.Text, cmdText, parameters, infoEventHandler);
    }

    public static object GetValueFromQueryCommand(string connectionStr, string cmdText, SqlParameter[] parameters)
    {
      return GetValueFromQuery(connectionStr, CommandType.Text, cmdText, parameters);
    }

    public static object GetValueFromQueryCommand(SqlConnection connection, string cmdText, SqlParameter[] parameters)
    {
      return GetValueFromQuery(connection, CommandType.Text, cmdText, parameters);
    }

    public static int ExecuteNonQueryCommand(string cmdText, SqlParameter[] parameters)
    {
      return ExecuteNonQuery(string.Empty, CommandType.Text, cmdText, null, parameters, null, null);
    }

    /// <summary>
    /// The only wrapper here that runs a stored procedure; procedureTimeout is forwarded unchanged
    /// and may be null.
    /// </summary>
    public static int ExecuteNonQueryProcedure(string procedureName, int? procedureTimeout, SqlParameter[] parameters)
    {
      return ExecuteNonQuery(string.Empty, CommandType.StoredProcedure, procedureName, procedureTimeout, parameters, null, null);
    }

    public static int ExecuteNonQueryCommand(string connectionStr, string cmdText, SqlParameter[] parameters, SqlInfoMessageEventHandler infoEventHandler)
    {
      return ExecuteNonQuery(connectionStr, CommandType.Text, cmdText, null, parameters, infoEventHandler);
    }

    public static int ExecuteNonQueryCommand(string connectionStr, string cmdText)
    {
      return ExecuteNonQuery(connectionStr, CommandType.Text, cmdText);
    }

    public static int ExecuteNonQueryCommand(SqlConnection connection, string cmdText)
    {
      return ExecuteNonQuery(connection, CommandType.Text, cmdText);
    }

    public static int ExecuteNonQueryCommand(SqlConnection connection, string cmdText, SqlParameter[] parameters)
    {
      return ExecuteNonQuery(connection, CommandType.Text, cmdText, null, parameters);
    }

    /// <summary>
    /// sqlScript is a file path, not SQL text. The file is read line by line into batches split on
    /// GO, and every batch runs on one shared connection so session state carries from batch to
    /// batch. dbTimeout applies to each batch separately.
    /// </summary>
    public static void ExecuteScript(string connectionStr, string sqlScript, SqlInfoMessageEventHandler connectionInfoEventHandler, SqlQueryMessageEventHandler queryInfoEventHandler, SqlQueryMessageEventHandler queryWarningEventHandler, int dbTimeout)
    {
      int rows;

      using (SqlConnection connection = OpenSqlConnection(connectionStr))
      {
        // Attached before any batch runs so server info messages raised during the script reach
        // the caller's handler.
        connection.InfoMessage += connectionInfoEventHandler;

        FileInfo scriptFile = new FileInfo(sqlScript);
        StringBuilder ScriptContent = new StringBuilder();

        using (StreamReader ScriptReader = scriptFile.OpenText())
        {
          try
          {
            // Execute queries
            rows = 0;

            while (ScriptReader.Peek() >= 0)
            {
              string Line = ScriptReader.ReadLine();
              string TrimmedLine = Line.Trim();

              // Check to see if the line has "GO" followed by any kind of whitespace (including none)
              if (TrimmedLine.StartsWith("GO", StringComparison.InvariantCultureIgnoreCase) && TrimmedLine.Length > 2 && char.IsWhiteSpace(TrimmedLine[2]))
              {
                if (queryWarningEventHandler != null)
                  queryWarningEventHandler(null, new SqlQueryMessageEventArgs(string.Format("Warning: GO statement found with trailing text. The following SQL was not executed...\n{0}", TrimmedLine.Substring(3))));

                TrimmedLine = TrimmedLine.Substring(0, 2);
              }

              // If we have 'GO' as the only statement on the line then execute the query
              if (TrimmedLine.StartsWith("GO", StringComparison.InvariantCultureIgnoreCase) && TrimmedLine.Length == 2)
              {
                // Runs everything gathered since the last GO as one command; the GO line itself is
                // never sent to the server.
                rows = ExecuteNonQuery(connection, CommandType.Text, ScriptContent.ToString(), dbTimeout);

                // A negative count produces no "(n rows affected)" message.
                if (rows >= 0 && queryInfoEventHandler != null)
                  queryInfoEventHandler(null, new SqlQueryMessageEventArgs(string.Format("({0} rows affected)", rows)));

                // The buffer is cleared only after a successful run, so if this batch fails the
                // catch below still holds its text.
                ScriptContent.Length = 0;
                rows = 0;
              }
              else
              {
                ScriptContent.AppendLine(Line);
              }
            }

            // If there are any statements outstanding (i.e. didn't end with GO) then execute them
            if (ScriptContent.Length > 0)
            {
              rows = ExecuteNonQuery(connection, CommandType.Text, ScriptContent.ToString(), dbTimeout);

              if (rows >= 0 && queryInfoEventHandler != null)
                queryInfoEventHandler(null, new SqlQueryMessageEventArgs(string.Format("({0} rows affected)", rows)));
            }
          }
          catch (SqlException SQLEx) // Catch any exception and return the statement with it so that the user can see where it failed
          {
            // Only SqlException is wrapped; the failing batch text becomes the message and the
            // server error is the inner exception. File and other errors pass through unchanged.
            throw new Exception(ScriptContent.ToString(), SQLEx);
          }
        }
      }
    }

    #endregion

    #region Environment query methods

    /// <summary>
    /// Fills the ref outputs step by step: server version, name and support status come first.
    /// Hostname and database existence are read only for a supported server, and the CMS version
    /// only if the database exists. Skipped outputs keep their incoming values. A true result means
    /// no exception occurred, not that the server is supported. On failure, outputs set before the
    /// error keep their new values.
    /// </summary>
    [ComVisible(true)]
    public bool GetCMSDatabaseVersion(string appName, string serverName, string databaseName, bool integratedSecurity, string userName, string password, bool encrypt, ref bool sqlServerSupported, ref string friendlySqlServerName, ref bool databaseExists, ref int databaseVersion, ref string sqlServerHostname, ref string errorMsg)
    {
      bool bResult = false;

      try
      {
        // An empty database name gives a server-level connection for the version, hostname and
        // existence queries; the database connection is built later, only when needed.
        string MasterConnectionStr = BuildConnectionString(serverName, string.Empty, integratedSecurity, userName, password, appName, encrypt);

        int serverVersion = GetSQLServerVersion(MasterConnectionStr, serverName);
        friendlySqlServerName = GetFriendlySqlServerNameFromVersion(serverVersion);
        sqlServerSupported = IsSqlServerSupported(serverVersion);

        if (sqlServerSupported)
        {
          sqlServerHostname = GetSQLServerHostname(MasterConnectionStr);

          databaseExists = DoesDatabaseExist(MasterConnectionStr, databaseName);

          if (databaseExists)
          {
            string DatabaseConnectionStr = BuildConnectionString(serverName, databaseName, integratedSecurity, userName, password, appName, encrypt);
            databaseVersion = GetCMSDatabaseVersion(DatabaseConnectionStr, databaseName);
          }
        }

        bResult = true;
      }
      catch (Exception ex)
      {
        errorMsg = ex.Message;
      }

      return bResult;
    }

    [ComVisible(true)]
    public bool ValidateWindowsLogin(string appName, string serverName, bool integratedSecurity, string loginName, string loginPassword, bool encrypt, string domainName, string userName, ref string errorMsg)
    {
      bool bResult = false;

      try
      {
        string connectionStr = BuildConnectionString(serverName, "master", integratedSecurity, loginName, loginPassword, appName, encrypt);

        ValidateWindowsLogin(connectionStr, domainName, userName);

        bResult = true;
      }
      catch (Exception ex)
      {
        errorMsg = ex.Message;
      }

      return bResult;
    }

    /// <summary>
    /// Same pattern as ValidateWindowsLogin above, but for a SQL Server login checked by name and
    /// password.
    /// </summary>
    [ComVisible(true)]
    public bool ValidateSQLServerLogin(string appName, string serverName, bool integratedSecurity, string loginName, string loginPassword, bool encrypt, string userName, string password, ref string errorMsg)
    {
      bool bResult = false;

      try
      {
        string connectionStr = BuildConnectionString(serverName, "master", integratedSecurity, loginName, loginPassword, appName, encrypt);

        ValidateSQLServerLogin(connectionStr, userName, password);

        bResult = true;
      }
      catch (Exception ex)
      {
        errorMsg = ex.Message;
      }

      return bResult;
    }

    /// <summary>
    /// The connection opens directly on databaseName because the upgrade checks use unqualified
    /// table names.
    /// </summary>
    [ComVisible(true)]
    public bool CheckCMSDatabaseIsValidForUpgrade(string appName, string serverName, string databaseName, bool integratedSecurity, string userName, string password, bool encrypt, int currentDatabaseVersion, ref bool isValid, ref string notValidReason, ref string errorMsg)
    {
      bool bResult = false;

      try
      {
        string connectionStr = BuildConnectionString(serverName, databaseName, integratedSecurity, userName, password, appName, encrypt);

        CheckCMSDatabaseIsValidForUpgrade(connectionStr, currentDatabaseVersion, ref isValid, ref notValidReason);

        bResult = true;
      }
      catch (Exception ex)
      {
        errorMsg = ex.Message;
      }

      return bResult;
    }

    #region Database query boolean methods

    /// <summary>
    /// Ensures that the login exists and that the password is correct.  Throws if user is incorrect or password is wrong.
    /// </summary>
    public static void ValidateSQLServerLogin(string connectionStr, string userName, string password)
    {
      // For a new login, a CREATE LOGIN is tried inside a transaction that is then rolled back.
      // This tests create rights and the password policy without leaving a login behind. ] in the
      // name and ' in the password are doubled before being put into the dynamic SQL. For an
      // existing login, a wrong password raises a severity 18 error, which reaches the client as a
      // SqlException. If the name belongs to a login not listed in sys.sql_logins, the subquery
      // yields NULL, and no error is raised.
      string TransactionBlockWithErrorCheck = @"
                IF NOT EXISTS (SELECT * FROM sys.server_principals WHERE name = @userName) 
                BEGIN
                    DECLARE @createLogin NVARCHAR(MAX)
                    SET @createLogin = N'CREATE LOGIN [' + REPLACE(@userName, N']', N']]') + N'] WITH PASSWORD = N''' + REPLACE(@password, N'''', N'''''') + N''';'
                    BEGIN TRANSACTION
                    EXEC (@createLogin);
                    ROLLBACK TRANSACTION
                END
                ELSE
                BEGIN
                    IF ((SELECT PWDCOMPARE(@password, password_hash) FROM sys.sql_logins WHERE name=@userName) = 0)
                    BEGIN
                        DECLARE @errorMsg NVARCHAR(MAX)
	                    SET @errorMsg = 'Incorrect password entered for existing login ''' + @userName + ''''
	                    RAISERROR(@errorMsg, 18, 1);
                    END
                END";

      ExecuteNonQueryCommand(connectionStr, TransactionBlockWithErrorCheck, new SqlParameter[] { new SqlParameter("@userName", userName), new SqlParameter("@password", password) }, null);
    }

    /// <summary>
    /// Ensures that the login exists.  Throws if user doesn't have sufficient rights to create a new login.
    /// </summary>
    public static void ValidateWindowsLogin(string connectionStr, string domainName, string userName)
    {
      if (domainName == Environment.MachineName)
      {
        domainName = GetSQLServerHostname(connectionStr);
      }

      string login = string.Format(@"{0}\{1}", domainName, userName);
      // Uses the same create-then-roll-back test as ValidateSQLServerLogin; an existing login of
      // any type passes without further checks.
      string query = @"
                IF NOT EXISTS (SELECT * FROM sys.server_principals WHERE name = @login) 
                BEGIN
                    DECLARE @createLogin NVARCHAR(MAX)
                    SET @createLogin = N'CREATE LOGIN [' + REPLACE(@login, N']', N']]') + N'] FROM WINDOWS;'
                    BEGIN TRANSACTION
                    EXEC (@createLogin);
                    ROLLBACK TRANSACTION
                END";

			ExecuteNonQueryCommand(connectionStr, query, new SqlParameter[] { new SqlParameter("@login", login) }, null);
    }

    public static int GetCMSDatabaseVersion(string connectionStr, string databaseName)
    {
      try
      {
        // A three-part name is used, so the query works whatever database the connection opened
        // on. A null name becomes empty, and each ] is doubled so a name like "a]b" stays inside
        // one bracketed identifier.
        return (int)GetValueFromQueryCommand(connectionStr, string.Format("SELECT [IntValue] FROM [{0}].[dbo].[System] WHERE [KeyValue] = 'DBVersion'", (databaseName ?? string.Empty).Replace("]", "]]")), null);
      }
      catch (SqlException SQLEx)
      {
        switch (SQLEx.Number)
        {
          // Error 208 (missing object) means there is no System table, so the database is reported
          // as not a CMS database. Every other error number, including the listed permission and
          // login cases, is rethrown to the caller.
          case 208: // Invalid object name
            return kNotACMSDatabaseVersion;
          case 229:   // Not enough rights 
          case 262:   // Not enough rights
          case 945:   // Different database (don't have permissions)
          case 4060:  // Different database (login failed)
          default:
            throw SQLEx;
        }
      }
    }

    public static bool DoesDatabaseExist(string connectionStr, string databaseName)
    {
      // COUNT(*) always returns a row, so a null result means the query returned nothing at all.
      // Since database names are unique, a count of 1 means the database exists.
      object databaseCount = GetValueFromQueryCommand(connectionStr, "SELECT COUNT(*) AS [DatabaseCount] FROM sys.databases WHERE [name] = @databaseName", new SqlParameter[] { new SqlParameter("@databaseName", databaseName) });

      if (databaseCount == null)
      {
        throw new Exception(string.Format("No rows returned whilst checking for the existance of the database {0}.", databaseName));
      }

      return ((int)databaseCount == 1);
    }

    public static bool DoesUserHaveSysAdminRights(string connectionStr)
    {
      // IS_SRVROLEMEMBER is evaluated for the login the connection string authenticates as.
      object isSysAdmin = GetValueFromQueryCommand(connectionStr, "SELECT CAST(IS_SRVROLEMEMBER('sysadmin') AS BIT) AS [IsSysAdmin]", null);

      if (isSysAdmin == null)
      {
        throw new Exception("No rows returned whilst checking user sysadmin role membership.");
      }

      return (bool)isSysAdmin;
    }

    public static bool DoesUserHaveDatabaseCreationPrivileges(string connectionStr)
    {
      object isValidDatabaseCreationRights = GetValueFromQueryCommand(connectionStr, "SELECT CAST(HAS_PERMS_BY_NAME(null, null, 'CREATE ANY DATABASE') AS BIT)", null);

      if (isValidDatabaseCreationRights == null)
      {
        throw new Exception("No rows returned whilst checking user database creation rights.");
      }

      return (bool)isValidDatabaseCreationRights;
    }

    public static bool DoesUserHaveDatabaseDeletionPrivileges(string connectionStr, string databaseName)
    {
      // Returns true only when both ALTER and CONTROL on the database are granted. QUOTENAME is
      // applied on the server, and a null name is sent as DBNull.
      DataTable isValidDatabaseDeletionRightsTable = ExecuteQueryCommand(connectionStr, @"SELECT CAST(HAS_PERMS_BY_NAME(QUOTENAME(@databaseName), 'DATABASE', 'ALTER') AS BIT) AS [HasAlterPermission],
                    CAST(HAS_PERMS_BY_NAME(QUOTENAME(@databaseName), 'DATABASE', 'CONTROL') AS BIT) AS [HasControlPermission]", new SqlParameter[] { new SqlParameter("@databaseName", (object)databaseName ?? DBNull.Value) });

      // The SELECT has no FROM clause, so it returns exactly one row.
      if (isValidDatabaseDeletionRightsTable.Rows.Count == 1)
      {
        return (bool)isValidDatabaseDeletionRightsTable.Rows[0]["HasAlterPermission"] && (bool)isValidDatabaseDeletionRightsTable.Rows[0]["HasControlPermission"];
      }

      throw new Exception("No rows returned whilst checking user database deletion rights.");
    }

    #endregion

    #region Bespoke query methods

    public static int GetSQLServerVersion(string connectionStr, string serverName)
    {
      // ProductVersion gives us the version number, the word 'SERVERPROPERTY' is used to return server properties of the instance of 
      // SQL Server installed on the machine, take the left most integer, this will always correspond to the current version of sql server e.g. 10 = SQL SERVER 2008 etc
      object serverVersion = GetValueFromQueryCommand(connectionStr, "SELECT LEFT(CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR), (CHARINDEX('.', CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR)) - 1))", null);

      if (serverVersion == null)
      {
        throw new Exception(string.Format("No rows returned whilst checking the version of SQL Server {0}.", serverName));
      }

      return int.Parse(serverVersion.ToString());
    }

    public static string GetSQLServerHostname(string connectionStr)
    {
      string serverName = string.Empty;
      try
      {
        // xp_getnetname returns the network name of the machine running the instance; exactly one
        // row is required.
        DataTable serverNameTable = ExecuteQueryCommand(connectionStr, "EXEC [master]..[xp_getnetname]", null);

        if (serverNameTable.Rows.Count != 1)
        {
          throw new Exception("Invalid return row count from xp_getnetname");
        }

        serverName = serverNameTable.Rows[0][0].ToString();
      }
      catch (Exception SQLEx)
      {
        // Every failure, including the row-count check above, is rethrown as a plain Exception
        // whose message contains the original message.
        throw new Exception(string.Format("Unable to get the hostname of the SQL Server machine: {0}.", SQLEx.Message));
      }

      return serverName;
    }

    /// <summary>
    /// Databases at version 4000 or above are valid without any query. Below that, the SB534 flag
    /// is checked first and then the PBX table; the first blocker found sets isValid to false,
    /// gives a reason and returns at once. For example, a version 300 database with no flag and no
    /// PBX rows of type 5 is reported valid with an empty reason.
    /// </summary>
    public static void CheckCMSDatabaseIsValidForUpgrade(string connectionStr, int currentDatabaseVersion, ref bool isValid, ref string notValidReason)
    {
      try
      {
        if (currentDatabaseVersion < kV4CMSDatabaseVersion)
        {
          object checkFor534 = GetValueFromQueryCommand(connectionStr, "SELECT COALESCE([IntValue], 0) FROM [System] WHERE [KeyValue] = 'SB534N_Integrated'", null, null);

          // A missing row or a flag other than 1 lets the checks continue.
          if (checkFor534 != null && (int)checkFor534 == 1)
          {
            // Upgrading to ICMS 4 will remove all 534 support, so stop if there is 534 configured.
            isValid = false;
            notValidReason = "iCMS v4.000 will not support the SB534, which has been configured for this iCMS system.";
            return;
          }

          object instance = GetValueFromQueryCommand(connectionStr, "SELECT COUNT(*) FROM [PBX] WHERE [PBXType] = 5", null, null);
          if ((int)instance > 0)
          {
            isValid = false;
            notValidReason = "The upgrade cannot continue until all Alcatel PBXs have been removed.";
            return;
          }
        }

        isValid = true;
        notValidReason = string.Empty;
      }
      catch (SqlException SQLEx)
      {
        switch (SQLEx.Number)
        {
          default:
            throw SQLEx;
        }
      }
    }

    #endregion

    /// <summary>
    /// Takes a major version number as produced by GetSQLServerVersion or the enumerator's version
    /// string; only 13 to 16 are accepted.
    /// </summary>
    public static bool IsSqlServerSupported(int version)
    {
      // SQL Server 2016, 2017, 2019 and 2022 are supported
      switch (version)
      {
        case 13:
        case 14:
        case 15:
        case 16: return true;
        default: return false;
      }
    }

    public static string GetFriendlySqlServerNameFromVersion(int version)
    {
      switch (version)
      {
        case 7: return "SQL Server 7.0";
        case 8: return "SQL Server 2000";
        case 9: return "SQL Server 2005";
        case 10: return "SQL Server 2008";
        case 11: return "SQL Server 2012";
        case 12: return "SQL Server 2014";
        case 13: return "SQL Server 2016";
        case 14: return "SQL Server 2017";
        case 15: return "SQL Server 2019";
        case 16: return "SQL Server 2022";
        // Unknown numbers still give a readable name: 17 becomes "SQL Server Version 17".
        default: return string.Format("SQL Server Version {0}", version);
      }
    }

    public static List<string> ListCMSDatabases(string connectionStr)
    {
      List<string> cmsDatabaseList = new List<string>();

      try
      {
        using (SqlConnection connection = OpenSqlConnection(connectionStr))
        {
          // The connection is used only to list the databases. Each one is then checked through
          // GetCMSDatabaseVersion with the same connection string, which works because that query
          // uses a three-part name.
          foreach (DataRow row in connection.GetSchema("Databases").Rows)
          {
            try
            {
              string databaseName = row["database_name"].ToString();

              int databaseVersion = GetCMSDatabaseVersion(connectionStr, databaseName);

              // Keeps databases whose version value is 0 or higher; -1 (no System table) is left
              // out.
              if (databaseVersion != kNotACMSDatabaseVersion && databaseVersion >= kCorruptCMSDatabaseVersion)
              {
                cmsDatabaseList.Add(databaseName);
              }
            }
            catch (SqlException)
            {
              // This happens when you don't have the correct privileges to a database
              continue;
            }
          }
        }
      }
      catch (SqlException)
      {
        // This happens if remote connections to the SQL instance are disabled
        // or if you don't have the appropriate privileges
      }

      return cmsDatabaseList;
    }

    public static List<string> ListCompatibleServers()
    {
      // Lists SQL Server instances found on the local network; the result depends on which
      // instances answer at the time.
      DataTable sources = SqlDataSourceEnumerator.Instance.GetDataSources();

      List<string> compatibleServerList = new List<string>();

      foreach (DataRow source in sources.Rows)
      {
        string serverVersion = source["Version"] as string;

        // The major version is the text before the first dot, so "13.0.1601.5" gives 13.
        if (!string.IsNullOrEmpty(serverVersion) && SqlHelper.IsSqlServerSupported(int.Parse(serverVersion.Substring(0, serverVersion.IndexOf('.')))))
        {
          // Named instances have a string InstanceName and are listed as server\instance;
          // otherwise the server name is used alone.
          if (source["InstanceName"] is string)
          {
            compatibleServerList.Add(source["ServerName"] + @"\" + source["InstanceName"]);
          }
          else
          {
            compatibleServerList.Add(source["ServerName"] as string);
          }
        }
      }

      return compatibleServerList;
    }
    #endregion
  }
}

namespace Velrarix.CMS.CMSMaintenanceLibrary.Encryption
{
  /// <summary>
  /// Holds the table and column names for one password column update, with one NewFieldDetail for
  /// each record in RowDetails. RowDetails starts as an empty collection, so it is never null
  /// unless it is set to null.
  /// </summary>
  public class EncryptedFieldUpdate
  {
    public string TableName { get; set; }
    public string OriginalPasswordColumnName { get; set; }
    public string NewPasswordColumnName { get; set; }
    public string SecurityStampColumnName { get; set; }
    public string RecordIDColumnName { get; set; }
    public Collection<NewFieldDetail> RowDetails { get; set; } = new Collection<NewFieldDetail>();
  }

  /// <summary>
  /// Values for one record: the key matching RecordIDColumnName, the current password text, and the
  /// new password and security stamp as bytes.
  /// </summary>
  public class NewFieldDetail
  {
    public string RecordID { get; set; }
    public string ExistingPassword { get; set; }
    public byte[] NewPassword { get; set; }
    public byte[] SecurityStamp { get; set; }
  }
}
