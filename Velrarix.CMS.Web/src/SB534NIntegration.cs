/*
 * Decides whether SB 534N integration is switched on, and uses that answer to disable controls and
 * to check whether records carry an SB 534N ID. The switch is an IntValue row in the System table.
 * It is read once per handler and cached there through ISB534NIntegrationCache, much like the
 * licence state. The control helpers only ever set Enabled to false. Record checks look at each
 * record type's SB 534N ID column, as resolved by SQLTableAttribute.
 */
namespace Velrarix.CMS.Web
{
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Attributes;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Common.Sql;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Pages;
    using Velrarix.CMS.Web.Sql;
    using System;

    /// <summary>
    /// Encapsulate all of the static data for a given application.
    /// </summary>
    internal static class SB534NIntegration
    {
        #region Nested Types

        /// <summary>
        /// The current HTTP handler must implement this interface. A null value means the flag has
        /// not been read yet.
        /// </summary>
        internal interface ISB534NIntegrationCache
        {
            bool? IsSB534N_Integrated { get; set; }
        }

        internal interface ISB534NIntegrationControl
        {
            bool Enabled { set; }
            bool DisableOnSB534NIntregrated { get; set; }
            bool DisableOnNotSB534NIntregrated { get; set; }
            GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod { set; }
            GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod { set; }
        }

        #endregion Nested Types

        #region Public Fields

        /// <summary>
        /// ViewState keys under which controls can keep their DisableOn settings.
        /// </summary>
        internal const string DisableOnSB534NIntregrated_ViewStateKey = "DisableOnSB534N_Intregrated";
        internal const string DisableOnNotSB534NIntregrated_ViewStateKey = "DisableOnNotSB534N_Intregrated";

        #endregion Public Fields

        private static ISB534NIntegrationCache GetCache()
        {
            // Throws rather than returning null when the handler cannot hold the cached flag.
            if (!(System.Web.HttpContext.Current.Handler is ISB534NIntegrationCache))
            {
                throw new BadLogicException("CMSPage must implement the ISB534NIntegrationCache interface, but doesn't appear to!");
            }

            return System.Web.HttpContext.Current.Handler as ISB534NIntegrationCache;
        }

        private static bool LoadFromDatabase()
        {
            if (!CMSPage.IsHandlingDatabaseException)
            {
                // Integration counts as on only when the row exists and its value is positive. The
                // cast expects the query to return a boxed int.
                object integratedObject = SqlHelperBase.GetValueFromQueryCommand("SELECT [IntValue] FROM [System] WHERE [KeyValue] = 'SB534N_Integrated'");
                if (integratedObject != null)
                {
                    return (int)integratedObject > 0;
                }
            }

            // This method also returns false while a database exception is being handled, and when
            // no row exists.
            return false;
        }

        internal static bool IsIntegrated()
        {
            ISB534NIntegrationCache cache = GetCache();
            if (cache == null)
            {
                return LoadFromDatabase();
            }
            else
            {
                // The first call on a handler queries the database, and every later call returns
                // the stored flag.
                if (!cache.IsSB534N_Integrated.HasValue)
                {
                    cache.IsSB534N_Integrated = LoadFromDatabase();
                }

                return cache.IsSB534N_Integrated.Value;
            }
        }

        internal static void DisableOnIntegrated(ISB534NIntegrationControl control)
        {
            // A control's Enabled is only ever set to false here, never back to true, so any
            // re-enabling has to happen elsewhere.
            if (control.DisableOnSB534NIntregrated && IsIntegrated())
            {
                control.Enabled = false;
            }
        }

        internal static void DisableOnNotIntegrated(ISB534NIntegrationControl control)
        {
            if (control.DisableOnNotSB534NIntregrated && !IsIntegrated())
            {
                control.Enabled = false;
            }
        }

        internal static bool IsRecordIntegrated(int recId, CMSRecordType recType)
        {
            object value = SqlHelper.GetRecordValue(recType, recId, SQLTableAttribute.GetSB534NIDColumn(recType));
            // A record is integrated when its SB 534N ID column holds a value. Both null and
            // DBNull.Value count as not integrated.
            return value != null && value != DBNull.Value;
        }

        internal static bool AnyIntegratedRecords(int[] recIds, CMSRecordType recType)
        {
            // An empty selection returns false without running a query, which also avoids building
            // an empty IN list.
            if (recIds.Length == 0)
            {
                return false;
            }
            else
            {
                // Counts how many of the given IDs have a non-null SB 534N ID. For example, IDs
                // {3, 7} where only 7 has an ID give a count of 1, so the method returns true.
                object recCount = SqlHelperBase.GetValueFromQueryCommand(string.Format("SELECT COUNT(*) AS [Count] FROM {0} WHERE {1} IN ({2}) AND {3} IS NOT NULL",
                SQLTableAttribute.GetSQLTable(recType),
                SQLTableAttribute.GetIDColumn(recType),
                Utils.IntegersToString(recIds),
                SQLTableAttribute.GetSB534NIDColumn(recType)));

                if (recCount == null)
                {
                    throw new BadLogicException("Unable to get row count for selected rows when checking for SB 534N integration.");
                }
                else
                {
                    return (int)recCount > 0;
                }
            }
        }

        internal static bool AnyIntegratedRows(CMSGrid grid)
        {
            return AnyIntegratedRecords(grid.GetArrayOfSelectedIDs(), grid.RowType);
        }

        /// <summary>
        /// Reads the StringValue of the System record keyed SB534N_Database. Returns an empty
        /// string when that value is absent.
        /// </summary>
        internal static string GetDatabaseName()
        {
            object dbName = SqlHelper.GetRecordValue(CMSRecordType.System, "SB534N_Database", "StringValue");

            if (dbName != null)
            {
                return dbName.ToString();
            }

            return string.Empty;
        }
    }
}
