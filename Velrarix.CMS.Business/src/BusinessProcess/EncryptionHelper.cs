using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Velrarix.CMS.RequestBuilding;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Encryption of the values the CMS stores:
    /// - passwords that must be read back (SIP, SNMP, SMTP, LDAP ... ) are AES-256 encrypted with a
    ///   key made from the name of their table and a random IV per row (the "security stamp");
    /// - logon passwords and PINs that are only checked are stored as a 16 byte one-way hash;
    /// - licence data (activation and product keys) is 3DES encrypted with a text key and handled
    ///   as hexadecimal text, so it survives the key formatting (groups of four joined by '-').
    /// </summary>
    public class EncryptionHelper
    {
        #region Table names (the AES keys are made from them)

        public const string DeviceChannelGroupDataTableName = "DeviceChannelGroup";
        public const string FileServerTableName = "FileServer";
        public const string GatewayDeviceDataTableName = "GatewayDevice";
        public const string IntercomUserDataTableName = "IntercomUser";
        public const string LDAPDirectoryDataTableName = "LDAPDirectory";
        public const string PBXAppearanceDataTableName = "PBXAppearance";
        public const string SMTPServerDataTableName = "SMTPServer";
        public const string SNMPDataTableName = "SNMP";
        public const string UserDataTableName = "User";
        public const string VoiceServiceDataTableName = "VoiceService";
        public const string WebRTCGatewayDataTableName = "WebRTCGateway";

        #endregion

        private const int kAESBlockSizeInBytes = 16;
        private const string kSecurityStamp = "SecurityStamp";

        #region AES-256

        /// <summary>
        /// The 256 bit AES key of a table: the SHA-256 hash of its name in upper case, so the key
        /// does not depend on how the name is cased.
        /// </summary>
        public static byte[] GenerateByteArrayFromString(string value)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(value.ToUpperInvariant()));
            }
        }

        /// <summary>
        /// A new random IV (security stamp) for one row.
        /// </summary>
        public static byte[] CreateInitializationVector()
        {
            byte[] iv = new byte[kAESBlockSizeInBytes];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(iv);
            }
            return iv;
        }

        public static byte[] EncryptAES256(string plainText, byte[] key, byte[] iv)
        {
            using (Aes aes = CreateAes(key, iv))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                return encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
            }
        }

        public static string DecryptAES256(byte[] cipherText, byte[] key, byte[] iv)
        {
            using (Aes aes = CreateAes(key, iv))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] plainBytes = decryptor.TransformFinalBlock(cipherText, 0, cipherText.Length);
                return Encoding.UTF8.GetString(plainBytes);
            }
        }

        private static Aes CreateAes(byte[] key, byte[] iv)
        {
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }

        #endregion

        #region One-way (hashed) values

        /// <summary>
        /// The 16 byte hash stored for a logon password or PIN (the columns are varbinary(16)).
        /// </summary>
        public static byte[] EncryptNormalString(string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(value));
            }
        }

        /// <summary>
        /// True when the value hashes to the stored hash.
        /// </summary>
        public static bool ValidateEncryption(string value, byte[] encryptedValue)
        {
            if (value == null || encryptedValue == null)
            {
                return false;
            }

            byte[] hash = EncryptNormalString(value);
            if (hash.Length != encryptedValue.Length)
            {
                return false;
            }

            for (int i = 0; i < hash.Length; i++)
            {
                if (hash[i] != encryptedValue[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The bytes as upper-case hexadecimal text, two characters a byte.
        /// </summary>
        public static string GetBytesAsHexString(byte[] bytes)
        {
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                hex.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            }
            return hex.ToString();
        }

        /// <summary>
        /// The CRC-32 (IEEE 802.3) of the text as eight hexadecimal digits.
        /// </summary>
        public static string CreateChecksumCrc32(string value)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(value))
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return (~crc).ToString("X8", CultureInfo.InvariantCulture);
        }

        #endregion

        #region 3DES (licence data)

        /// <summary>
        /// 3DES encrypts the text with a key made from the given key text; the result is
        /// hexadecimal text.
        /// </summary>
        public string Encrypt3DES(string plainText, string key)
        {
            using (TripleDES tripleDes = CreateTripleDes(key))
            using (ICryptoTransform encryptor = tripleDes.CreateEncryptor())
            {
                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                return GetBytesAsHexString(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
            }
        }

        /// <summary>
        /// Reverses Encrypt3DES; throws when the text is not hexadecimal or the key is wrong.
        /// </summary>
        public string Decrypt3DES(string cipherText, string key)
        {
            byte[] cipherBytes = GetBytesFromHexString(cipherText);
            using (TripleDES tripleDes = CreateTripleDes(key))
            using (ICryptoTransform decryptor = tripleDes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
            }
        }

        /// <summary>
        /// A two character hash of the text: the first byte of the SHA-256 hash of its 3DES
        /// encryption with the key, as two hexadecimal digits.
        /// </summary>
        public string EncryptAsTwoCharacterHashString(string value, string key)
        {
            byte[] encrypted = GetBytesFromHexString(Encrypt3DES(value, key));
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(encrypted)[0].ToString("X2", CultureInfo.InvariantCulture);
            }
        }

        private static TripleDES CreateTripleDes(string key)
        {
            TripleDES tripleDes = TripleDES.Create();
            using (MD5 md5 = MD5.Create())
            {
                tripleDes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            return tripleDes;
        }

        private static byte[] GetBytesFromHexString(string hex)
        {
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("Encrypted data has an odd number of hexadecimal digits");
            }

            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return bytes;
        }

        #endregion

        #region Files for the devices and ICS servers

        /// <summary>
        /// Returns the table with its encrypted password columns decrypted, for writing into a
        /// device file: each password column becomes a text column of the same name and its
        /// security stamp column is left out.
        /// </summary>
        internal static DataTable ProcessEncryptedPasswordFields(XmlFileBuilder.XmlFiles file, DataTable table)
        {
            string keyTableName;
            switch (file)
            {
                case XmlFileBuilder.XmlFiles.Appearances:
                case XmlFileBuilder.XmlFiles.SE708Appearances:
                case XmlFileBuilder.XmlFiles.IntercomAppearance:
                    keyTableName = PBXAppearanceDataTableName;
                    break;
                default:
                    // The channel files carry the voice services' authentication passwords.
                    keyTableName = VoiceServiceDataTableName;
                    break;
            }
            return DecryptPasswordColumns(table, keyTableName);
        }

        internal static DataTable ProcessEncryptedPasswordFields(XmlFileBuilder.ICSFiles file, DataTable table)
        {
            string keyTableName;
            switch (file)
            {
                case XmlFileBuilder.ICSFiles.Users:
                    keyTableName = UserDataTableName;
                    break;
                case XmlFileBuilder.ICSFiles.Intercom:
                    keyTableName = IntercomUserDataTableName;
                    break;
                case XmlFileBuilder.ICSFiles.Appearances:
                    keyTableName = PBXAppearanceDataTableName;
                    break;
                case XmlFileBuilder.ICSFiles.Gateways:
                    keyTableName = GatewayDeviceDataTableName;
                    break;
                case XmlFileBuilder.ICSFiles.GatewayDynamicCallResources:
                    keyTableName = DeviceChannelGroupDataTableName;
                    break;
                case XmlFileBuilder.ICSFiles.MessagingGateways:
                    keyTableName = WebRTCGatewayDataTableName;
                    break;
                default:
                    keyTableName = VoiceServiceDataTableName;
                    break;
            }
            return DecryptPasswordColumns(table, keyTableName);
        }

        /// <summary>
        /// Decrypts every binary password column that has a security stamp column. The master
        /// appearance password belongs to the User table and the SNMP passwords to the SNMP table
        /// (with one stamp for both); other passwords belong to the given table.
        /// </summary>
        private static DataTable DecryptPasswordColumns(DataTable table, string keyTableName)
        {
            var passwordColumns = new System.Collections.Generic.List<Tuple<string, string, byte[]>>();
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType != typeof(byte[]) || !column.ColumnName.EndsWith("Password", StringComparison.Ordinal))
                {
                    continue;
                }

                string stampColumnName = FindSecurityStampColumn(table, column.ColumnName);
                if (stampColumnName == null)
                {
                    continue;
                }

                string columnKeyTableName = keyTableName;
                if (column.ColumnName.StartsWith("MasterAppearance", StringComparison.Ordinal))
                {
                    columnKeyTableName = UserDataTableName;
                }
                else if (column.ColumnName.StartsWith("SNMP", StringComparison.Ordinal))
                {
                    columnKeyTableName = SNMPDataTableName;
                }
                passwordColumns.Add(Tuple.Create(column.ColumnName, stampColumnName, GenerateByteArrayFromString(columnKeyTableName)));
            }

            if (passwordColumns.Count == 0)
            {
                return table;
            }

            DataTable result = table.Clone();
            foreach (var passwordColumn in passwordColumns)
            {
                result.Columns[passwordColumn.Item1].DataType = typeof(string);
            }
            foreach (var passwordColumn in passwordColumns)
            {
                if (result.Columns.Contains(passwordColumn.Item2))
                {
                    result.Columns.Remove(passwordColumn.Item2);
                }
            }

            foreach (DataRow row in table.Rows)
            {
                DataRow newRow = result.NewRow();
                foreach (DataColumn column in result.Columns)
                {
                    if (!passwordColumns.Exists(passwordColumn => passwordColumn.Item1 == column.ColumnName))
                    {
                        newRow[column.ColumnName] = row[column.ColumnName];
                    }
                }
                foreach (var passwordColumn in passwordColumns)
                {
                    if (row.IsNull(passwordColumn.Item1) || row.IsNull(passwordColumn.Item2))
                    {
                        newRow[passwordColumn.Item1] = DBNull.Value;
                    }
                    else
                    {
                        newRow[passwordColumn.Item1] = DecryptAES256((byte[])row[passwordColumn.Item1], passwordColumn.Item3, (byte[])row[passwordColumn.Item2]);
                    }
                }
                result.Rows.Add(newRow);
            }
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// The stamp of "XPassword" is "XPasswordSecurityStamp" or "XSecurityStamp"; both SNMP
        /// passwords share "SNMPEncryptionSecurityStamp".
        /// </summary>
        private static string FindSecurityStampColumn(DataTable table, string passwordColumnName)
        {
            string[] candidates =
            {
                passwordColumnName + kSecurityStamp,
                passwordColumnName.Substring(0, passwordColumnName.Length - "Password".Length) + kSecurityStamp,
                passwordColumnName.StartsWith("SNMP", StringComparison.Ordinal) ? "SNMPEncryption" + kSecurityStamp : null
            };
            foreach (string candidate in candidates)
            {
                if (candidate != null && table.Columns.Contains(candidate))
                {
                    return candidate;
                }
            }
            return null;
        }

        #endregion
    }
}
