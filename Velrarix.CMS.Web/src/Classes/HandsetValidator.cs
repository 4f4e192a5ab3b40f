/*
 * Checks that a user does not already hold a key entry of the requested handset type by counting
 * matching rows in the KeyEntry table. It fails only when a user ID is given, such a row already
 * exists, and the entry is new or is changing to that type.
 */
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Classes
{
    public class HandsetValidator
    {
        public static OperationResponse ValidateOnlyOneHandset(int? userId, KeyEntryType? oldType, KeyEntryType newType)
        {
            // Example: editing an entry whose type stays HS1Softkey passes even though a row
            // exists, because oldType equals newType. Creating one (oldType null) when a row of
            // that type exists fails.
            if(userId.HasValue && KeyEntryExists(userId.Value, newType) && KeyEntryTypeExists(oldType, newType))
            {
                return new OperationResponse().Failure(ErrorMessage(newType));
            }
            return new OperationResponse().Valid();
        }

        static bool KeyEntryExists(int userId, KeyEntryType newType)
        {
            return FindKeyEntry((int)newType, userId).Rows.Count > 0;
        }

        static bool KeyEntryTypeExists(KeyEntryType? oldType, KeyEntryType newType)
        {
            // True when there is no previous type, meaning a new entry, or when the type differs,
            // meaning the entry would become one of this type.
            return !oldType.HasValue || oldType.Value != newType;
        }

        static DataTable FindKeyEntry(int entryType, int userId)
        {
            // Parameterised query; only the number of rows returned is used, not the IDs.
            return SqlHelper.ExecuteQueryCommand("SELECT [ID] FROM [KeyEntry] WHERE [EntryType]=@entryType AND [UserID]=@userID",
                                                 new[]
                                                     {
                                                         new SqlParameter("entryType", entryType),
                                                         new SqlParameter("userID", userId)
                                                     });
        }

        static string ErrorMessage(KeyEntryType keyEntryType)
        {
            // The message is given "1" for handset 1 and "2" for any other type.
            return string.Format(Resources.Error.OnlyOneHandsetAllowed, keyEntryType == KeyEntryType.HS1Softkey ? "1" : "2");
        }
    }
}
