/*
 * Migrates password columns from an old "-OLD" column into new AES-256 binary columns, with a
 * per-row IV stored in a security stamp column, and then removes the old column. Each public
 * method describes one table's column mapping and picks a decrypter for the old value: a
 * pass-through for plain text, or 3DES with a constant key for SMTP and WebRTC.
 * PerformEncryptionUpdate opens one connection and handles each field in order.
 * GetExistingPasswordValues reads and re-encrypts the old values, and PopulateEncryptedFields
 * writes them and reads them back to verify. Only after a clean check are the default constraints
 * and the old column dropped. Failures come back as a list of messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSMaintenanceLibrary.Sql;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Encryption
{
    public class EncryptedPasswordFieldHelper
    {
        #region constants

        /// <summary>
        /// 3DES keys passed to the decrypter for the SMTP and WebRTC migrations, whose old columns
        /// hold encrypted rather than plain values.
        /// </summary>
        private const string _kSMTPPasswordEncryptionKey = "<SMTP_PASSWORD_ENCRYPTION_KEY>";
        private const string _kWebRTCGatewayPasswordEncryptionKey = "<WEBRTC_GATEWAY_PASSWORD_ENCRYPTION_KEY>";

        #endregion

        #region public static subroutines

        /// <summary>
        /// Each ProcessNew method builds one table's mapping (old column, new column, row key, IV
        /// column) and hands it to PerformEncryptionUpdate. The pass-through decrypter means the
        /// old column is read as plain text.
        /// </summary>
        public static List<string> ProcessNewDeviceChannelGroupFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "DeviceChannelGroup",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        public static List<string> ProcessNewFileServerFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "Password",
                OriginalPasswordColumnName = "Password-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "PasswordSecurityStamp",
                TableName = "FileServer",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        /// <summary>
        /// Rows of this table are keyed by DeviceID rather than ID.
        /// </summary>
        public static List<string> ProcessNewGatewayDeviceFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "DeviceID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "GatewayDevice",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        /// <summary>
        /// Rows of this table are keyed by UserID.
        /// </summary>
        public static List<string> ProcessNewIntercomUserFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "UserID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "IntercomUser",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        public static List<string> ProcessNewLDAPDirectoryFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "Password",
                OriginalPasswordColumnName = "Password-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "PasswordSecurityStamp",
                TableName = "LDAPDirectory",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        public static List<string> ProcessNewPBXAppearanceFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "PBXAppearance",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        /// <summary>
        /// The old SMTP values are decrypted with the SMTP 3DES key before being re-encrypted with
        /// AES.
        /// </summary>
        public static List<string> ProcessNewSMTPServerFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = Decrypt3DES();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "Password",
                OriginalPasswordColumnName = "Password-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "PasswordSecurityStamp",
                TableName = "SMTPServer",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter, _kSMTPPasswordEncryptionKey);
        }

        /// <summary>
        /// Both columns write the same EncryptionSecurityStamp column, so each row needs one IV for
        /// both. The securityStamps dictionary in PerformEncryptionUpdate gives the second field
        /// the IV the first one created. Without that, the second UPDATE would replace the stamp
        /// the first value was encrypted with.
        /// </summary>
        public static List<string> ProcessNewSNMPFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var authenticationFieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "Id",
                SecurityStampColumnName = "EncryptionSecurityStamp",
                TableName = "SNMP",
            };

            var encryptionFieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "EncryptionPassword",
                OriginalPasswordColumnName = "EncryptionPassword-OLD",
                RecordIDColumnName = "Id",
                SecurityStampColumnName = "EncryptionSecurityStamp",
                TableName = "SNMP",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { authenticationFieldUpdate, encryptionFieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        /// <summary>
        /// The table name User is always bracketed in the generated SQL, which SQL Server requires
        /// because USER is a reserved word.
        /// </summary>
        public static List<string> ProcessNewUserFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "MasterAppearanceAuthenticationPassword",
                OriginalPasswordColumnName = "MasterAppearanceAuthenticationPassword-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "MasterAppearanceAuthenticationPasswordSecurityStamp",
                TableName = "User",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        public static List<string> ProcessNewVoiceServiceFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = FieldNotEncrypted();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "VoiceService",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter);
        }

        /// <summary>
        /// The old WebRTC gateway values are decrypted with their own 3DES key.
        /// </summary>
        public static List<string> ProcessNewWebRTCGatewayFields(string connectionString, bool stopOnFirstError)
        {
            var decrypter = Decrypt3DES();

            var fieldUpdate = new EncryptedFieldUpdate()
            {
                NewPasswordColumnName = "AuthenticationPassword",
                OriginalPasswordColumnName = "AuthenticationPassword-OLD",
                RecordIDColumnName = "ID",
                SecurityStampColumnName = "AuthenticationPasswordSecurityStamp",
                TableName = "WebRTCGateway",
            };

            var fieldUpdates = new Collection<EncryptedFieldUpdate>() { fieldUpdate };

            return PerformEncryptionUpdate(connectionString, stopOnFirstError, fieldUpdates, decrypter, _kWebRTCGatewayPasswordEncryptionKey);
        }

        #endregion

        #region private static methods

        /// <summary>
        /// Creates a func delegate for accessing the EncryptionHelper.Decrypt3DES method
        /// </summary>
        private static Func<string, string, string> Decrypt3DES()
        {
            // A new EncryptionHelper is built for each call. The delegate has the same signature
            // as FieldNotEncrypted, so either can be passed to PerformEncryptionUpdate.
            return new Func<string, string, string>((originalValue, encryptionKey) =>
            {
                var encryptionHelper = new EncryptionHelper();

                return encryptionHelper.Decrypt3DES(originalValue, encryptionKey);
            });
        }

        /// <summary>
        /// Creates a func delegate for returning back the value sent as the originalValue
        /// </summary>
        private static Func<string, string, string> FieldNotEncrypted()
        {
            return new Func<string, string, string>((originalValue, encryptionKey) =>
            {
                // The key argument is ignored, which is why the plain-text migrations rely on the
                // empty default key.
                return originalValue;
            });
        }

        /// <summary>
        /// Checks and reports any differences in Decrypting the new password value using the old password
        /// </summary>
        private static List<string> CheckPasswordsMatch(SqlConnection connection, EncryptedFieldUpdate fieldUpdate, string recordID, string existingPassword)
        {
            var messages = new List<string>();

            // Reads back the stored values, so the check runs against what is in the table rather
            // than the in-memory bytes.
            var cmd = "SELECT [" + fieldUpdate.NewPasswordColumnName + "], [" + fieldUpdate.SecurityStampColumnName +
                      "] FROM [" + fieldUpdate.TableName + "] WHERE [" + fieldUpdate.RecordIDColumnName + "] = @recordID";

            SqlParameter[] parameters = { new SqlParameter("@recordID", recordID) };

            // No message results when no row has this ID. A repeated ID is checked once per
            // matching row.
            foreach (DataRow row in SqlHelper.ExecuteQueryCommand(connection, cmd, parameters).Rows)
            {
                var newPasswordValue = row.Field<byte[]>(fieldUpdate.NewPasswordColumnName);
                var securityStampValue = row.Field<byte[]>(fieldUpdate.SecurityStampColumnName);

                // The AES key must be derived exactly as in GetExistingPasswordValues, from the
                // upper-cased table name. For example, "SMTPServer" becomes "SMTPSERVER".
                var key = EncryptionHelper.GenerateByteArrayFromString(fieldUpdate.TableName.ToUpper());

                var decryptCheck = EncryptionHelper.DecryptAES256(newPasswordValue, key, securityStampValue);

                // Any difference from the plain text kept in ExistingPassword adds one message
                // naming the table, column and row.
                if (!decryptCheck.Equals(existingPassword))
                {
                    messages.Add(fieldUpdate.TableName + "." + fieldUpdate.NewPasswordColumnName + " didn't encrypt successfully," +
                                 " existing password did not match decryption check output.  RowID = '" + recordID + "'");
                }
            }

            return messages;
        }

        /// <summary>
        /// Drops any default constraints that exist on the original password column
        /// </summary>
        private static List<string> DropColumnConstraints(EncryptedFieldUpdate fieldUpdate, SqlConnection connection, bool stopOnFirstError)
        {
            var messages = new List<string>();

            // Shared FROM/WHERE text that finds default constraints on the given column of the
            // given table. It is reused by the name query and by the guard on each drop.
            var fromCmd = "FROM [sys].[default_constraints] dc INNER JOIN [sys].[columns] c ON " +
                       "dc.[parent_object_id] = c.[object_id] AND dc.[parent_column_id] = c.[column_id] " +
                       "INNER JOIN [sys].[tables] t ON t.[object_id] = c.[object_id] WHERE t.[name] = @tableName" +
                       " AND c.[name] = @columnName";

            var constraintNames = new Collection<string>();

            var querySelectCmd = "SELECT dc.[name] " + fromCmd;

            SqlParameter[] selectParameters =
            {
                new SqlParameter("@tableName", fieldUpdate.TableName),
                new SqlParameter("@columnName", fieldUpdate.OriginalPasswordColumnName)
            };

            // All names are collected first, then dropped one at a time.
            foreach (DataRow row in SqlHelper.ExecuteQueryCommand(connection, querySelectCmd, selectParameters).Rows)
            {
                constraintNames.Add(row[0].ToString());
            }

            foreach (var name in constraintNames)
            {
                // The IF EXISTS guard reruns the same join, so a drop is only attempted while the
                // column still has some default constraint. Doubling "]" keeps a name containing
                // that character valid inside brackets.
                var nonQueryCmd = "IF EXISTS (SELECT 1 " + fromCmd + ") BEGIN ALTER TABLE [" + fieldUpdate.TableName +
                                  "] DROP CONSTRAINT [" + name.Replace("]", "]]") + "] END";

                // A SqlParameter can belong to only one command's parameter collection at a time,
                // so fresh objects are built for each statement.
                SqlParameter[] dropParameters =
                {
                    new SqlParameter("@tableName", fieldUpdate.TableName),
                    new SqlParameter("@columnName", fieldUpdate.OriginalPasswordColumnName)
                };

                try
                {
                    SqlHelper.ExecuteNonQueryCommand(connection, nonQueryCmd, dropParameters);
                }
                catch
                {
                    // The exception detail is discarded and only a message is kept.
                    messages.Add("Failed to drop constraint '" + name + "' on table '" + fieldUpdate.TableName + "'");
                }

                // With stopOnFirstError the loop ends after the first failed drop; otherwise every
                // constraint is tried.
                if (stopOnFirstError && messages.Count > 0)
                    break;
            }

            return messages;
        }

        /// <summary>
        /// This method will remove the original password column
        /// </summary>
        private static string DropOriginalColumn(EncryptedFieldUpdate fieldUpdate, SqlConnection connection)
        {
            // Returns an empty string on success and a message on failure. PerformEncryptionUpdate
            // tests this with IsNullOrEmpty.
            var message = string.Empty;

            // SQL Server refuses to drop a column that a default constraint still depends on, so
            // PerformEncryptionUpdate calls DropColumnConstraints first.
            var nonQueryCmd = "ALTER TABLE [" + fieldUpdate.TableName + "] DROP COLUMN [" + fieldUpdate.OriginalPasswordColumnName + "]";

            try
            {
                SqlHelper.ExecuteNonQueryCommand(connection, nonQueryCmd);
            }
            catch
            {
                message = "Failed to drop column '" + fieldUpdate.OriginalPasswordColumnName + "' on table '" + fieldUpdate.TableName + "'";
            }

            return message;
        }

        /// <summary>
        /// This method grabs the old password fields and returns a collection of details on them
        /// incuding the updated password fields
        /// </summary>
        private static Collection<NewFieldDetail> GetExistingPasswordValues(SqlConnection connection, EncryptedFieldUpdate fieldUpdate, Func<string, string, string> decrypter, string decrypterKey, ref Dictionary<string, byte[]> securityStamps)
        {
            var details = new Collection<NewFieldDetail>();

            // When the old column is absent, no rows are read and an empty collection is returned.
            var existsCmd = "SELECT 1 FROM [information_schema].[columns] WHERE [table_name] = @tableName AND [column_name] = @columnName";

            SqlParameter[] existsParameters =
            {
                new SqlParameter("@tableName", fieldUpdate.TableName),
                new SqlParameter("@columnName", fieldUpdate.OriginalPasswordColumnName)
            };

            var exists = SqlHelper.GetValueFromQueryCommand(connection, existsCmd, existsParameters);

            int result;
            // The query yields 1 when the column exists. A null result (no row) or a non-integer
            // value counts as absent.
            var parseSucceeded = int.TryParse(exists == null ? null : exists.ToString(), out result);

            if (exists != null && parseSucceeded && result == 1)
            {
                // Rows whose old value is NULL are skipped, so their new columns are left as they
                // are.
                var selectCmd = "SELECT [" + fieldUpdate.RecordIDColumnName +
                                "], [" + fieldUpdate.OriginalPasswordColumnName + "] FROM [" + fieldUpdate.TableName +
                                "] WHERE [" + fieldUpdate.OriginalPasswordColumnName + "] IS NOT NULL";

                foreach (DataRow row in SqlHelper.ExecuteQueryCommand(connection, selectCmd).Rows)
                {
                    // The old value is read as a string and run through the decrypter with the
                    // given key: the 3DES key for SMTPServer, or the ignored empty key for plain
                    // columns.
                    var currentPassword = row[fieldUpdate.OriginalPasswordColumnName].ToString();

                    var decryptedPassword = decrypter(currentPassword, decrypterKey);
                    // The ID is kept in its string form. It keys securityStamps and is later sent
                    // as the WHERE value.
                    var recordID = row[fieldUpdate.RecordIDColumnName].ToString();

                    byte[] securityStamp = null;
                    bool createdNewIV = true;

                    // A record that an earlier field in the same PerformEncryptionUpdate call
                    // already gave an IV reuses it. Otherwise a new IV is created and registered,
                    // so all fields of one record within a call share one IV.
                    if (securityStamps.TryGetValue(recordID, out byte[] existingIV))
                    {
                        securityStamp = existingIV;
                        createdNewIV = false;
                    }

                   
                    var iv = securityStamp ?? EncryptionHelper.CreateInitializationVector();

                    if (createdNewIV) {
                        securityStamps.Add(recordID, iv);
                    }

                    // Must match the derivation in CheckPasswordsMatch; changing one without the
                    // other makes every check fail.
                    var key = EncryptionHelper.GenerateByteArrayFromString(fieldUpdate.TableName.ToUpper());
                    var newPasswordValue = EncryptionHelper.EncryptAES256(decryptedPassword, key, iv);

                    // The plain text is kept so the written value can be verified after the
                    // UPDATE.
                    details.Add(new NewFieldDetail()
                    {
                        ExistingPassword = decryptedPassword,
                        NewPassword = newPasswordValue,
                        RecordID = recordID,
                        SecurityStamp = iv
                    });
                }
            }
            
            return details;
        }

        /// <summary>
        /// This method performs the actual database updates and reports any issues
        /// </summary>
        private static List<string> PerformEncryptionUpdate(string connectionString, bool stopOnFirstError, ICollection<EncryptedFieldUpdate> fieldUpdates, Func<string,string,string> decrypter, string decrypterKey = "")
        {
            //this is a central ref to in memory IV's by Recordid
            //this is to fix a bug where encrypted fields share the same IV as previously
            //we were always creating new IV's when using CreateInitializationVector
            //Now will be preferring these if we already have assigned one
            Dictionary<string, byte[]> securityStamps = new Dictionary<string, byte[]>();


            List<string> messages = new List<string>();
            // Fields are processed in collection order. For SNMP, the authentication field creates
            // each row's IV and the encryption field reuses it.
            EncryptedFieldUpdate[] update = fieldUpdates.ToArray();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // One connection serves every statement for all fields. It is closed when the
                // using block ends, including when an uncaught SELECT or UPDATE exception leaves
                // the method.
                connection.Open();
                for (int i = 0; i < update.Length; i++)
                {
                    // Old values are read, decrypted and re-encrypted before anything is written.
                    // The results are stored on the update object for PopulateEncryptedFields.
                    update[i].RowDetails = GetExistingPasswordValues(connection, update[i], decrypter, decrypterKey, ref securityStamps);

                    // With stopOnFirstError false, a mismatch is logged and the old column is kept
                    // while later fields carry on.
                    var encryptedFields = PopulateEncryptedFields(update[i], connection);

                    if (encryptedFields.Count > 0)
                    {
                        messages.AddRange(encryptedFields);

                        if (stopOnFirstError)
                            break;

                        continue;
                    }

                    // Reached only when every row passed the check. Default constraints are
                    // removed first because they would block the column drop.
                    var constraintErrors = DropColumnConstraints(update[i], connection, stopOnFirstError);

                    // Without stopOnFirstError, a constraint failure still falls through to the
                    // column drop, whose own failure is reported separately.
                    if (constraintErrors.Count > 0)
                    {
                        messages.AddRange(constraintErrors);

                        if (stopOnFirstError)
                            break;
                    }

                    // The old column is dropped last, after its values have been copied and
                    // verified.
                    var existingColumnDropError = DropOriginalColumn(update[i], connection);

                    if (!string.IsNullOrEmpty(existingColumnDropError))
                    {
                        messages.Add(existingColumnDropError);

                        if (stopOnFirstError)
                            break;
                    }
                }
            }

            // An empty list means every field migrated. Errors outside the caught drop statements
            // propagate to the caller as exceptions.
            return messages;
        }

        /// <summary>
        /// This method execute an encyrption update on the database
        /// </summary>
        private static List<string> PopulateEncryptedFields(EncryptedFieldUpdate fieldUpdate, SqlConnection connection)
        {
            var messages = new List<string>();

            // Each row is written and then read back before the next row, so mismatches are
            // reported per row. An UPDATE error is not caught here.
            foreach (var details in fieldUpdate.RowDetails)
            {
                UpdateNewPasswordFields(connection, fieldUpdate, details.RecordID, details.NewPassword, details.SecurityStamp);
                messages.AddRange(CheckPasswordsMatch(connection, fieldUpdate, details.RecordID, details.ExistingPassword));
            }
            
            return messages;
        }

        /// <summary>
        /// This method sets the new encrypted passwords
        /// </summary>
        private static void UpdateNewPasswordFields(SqlConnection connection, EncryptedFieldUpdate fieldUpdate, string recordID, byte[] newPassword, byte[] iv)
        {
            // Sets the ciphertext and its IV in one statement, so the two are written together for
            // each row.
            var updateCmd = "UPDATE [" + fieldUpdate.TableName +                
                "] SET [" + fieldUpdate.NewPasswordColumnName + "] = @newPassword " +
                ", [" + fieldUpdate.SecurityStampColumnName + "] = @securityStamp " + 
                "WHERE [" + fieldUpdate.RecordIDColumnName + "] = @recordID";

            // Binary parameters are sized to their arrays; for example, a 16-byte IV gives
            // Binary(16). The record ID is sent as a string, and SQL Server converts it for the
            // comparison with the ID column.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@newPassword", SqlDbType.Binary, newPassword.Length) { Direction = ParameterDirection.Input, Value = newPassword},
                new SqlParameter("@securityStamp", SqlDbType.Binary, iv.Length) { Direction = ParameterDirection.Input, Value = iv},
                new SqlParameter("@recordID", recordID)
            };

            SqlHelper.ExecuteNonQueryCommand(connection, updateCmd, parameters);
        }

        #endregion
    }
}
