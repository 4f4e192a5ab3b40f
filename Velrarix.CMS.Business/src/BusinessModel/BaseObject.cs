using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Base of the business objects: row version (optimistic concurrency) helpers. A row version is
    /// the database rowversion (timestamp) column, handed to callers as text.
    /// </summary>
    public abstract class BaseObject
    {
        /// <summary>
        /// The text form of a rowversion value as given to callers.
        /// </summary>
        public static string ConvertRowVersionToString(byte[] rowVersion)
        {
            if (rowVersion == null)
            {
                return null;
            }
            return Convert.ToBase64String(rowVersion);
        }

        /// <summary>
        /// Throws ConcurrencyException when the row version the caller read differs from the one
        /// stored, i.e. another edit has saved since.
        /// </summary>
        public static void CheckRowVersionsEqual(string rowVersion1, string rowVersion2)
        {
            if (rowVersion1 != rowVersion2)
            {
                throw new ConcurrencyException();
            }
        }

        public static void CheckRowVersionsEqual(byte[] rowVersion1, byte[] rowVersion2)
        {
            CheckRowVersionsEqual(ConvertRowVersionToString(rowVersion1), ConvertRowVersionToString(rowVersion2));
        }
    }

    public static class RowVersionExtensionMethods
    {
        /// <summary>
        /// The text form of a rowversion value, as BaseObject.ConvertRowVersionToString gives it.
        /// </summary>
        public static string ConvertRowVersionToString(this byte[] rowVersion)
        {
            return BaseObject.ConvertRowVersionToString(rowVersion);
        }
    }
}
