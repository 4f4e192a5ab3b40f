/*
 * Builds and runs one SELECT that returns CMS records as a DataTable. Each result starts with the
 * columns aliased ID, Name, SB534N_ID and SB534N_Inserted. String columns come next, then
 * non-string columns, then an optional WHERE clause. Subclasses override only what differs, and
 * the defaults fit an unaliased single table.
 */
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Class designed to load CMS records
    /// </summary>
    abstract internal class CmsRecordLoader : IDataLoader
    {
        #region Internal methods

        /// <summary>
        /// FROM text pasted in as written; other column names must use its aliases when it joins
        /// tables.
        /// </summary>
        protected abstract string GetTableSource();
        /// <summary>
        /// Defaults are bare names, which stay unambiguous only when the source is a single table.
        /// </summary>
        protected virtual string GetIdColumn() { return "ID"; }
        protected virtual string GetNameColumn() { return "Name"; }
        protected virtual string GetSb534nIdColumn() { return "SB534N_ID"; }
        protected virtual string GetSb534nInsertedColumn() { return "SB534N_Inserted"; }
        /// <summary>
        /// Both lists are pasted in as written, so one entry may hold several columns with their
        /// own AS aliases.
        /// </summary>
        protected virtual StringCollection GetStringColumns() { return new StringCollection(); }
        protected virtual StringCollection GetNonStringColumns() { return new StringCollection(); }
        protected virtual string GetSearchCondition() { return string.Empty; }

        #endregion

        #region IDataLoader methods

        DataTable IDataLoader.LoadData()
        {
            // Only the inserted column goes through the date-time conversion.
            string convertedInserted = SqlExceptionHelper.GetConvertedDateTimeColumn(GetSb534nInsertedColumn());

            StringBuilder selectString = new StringBuilder();
            // For CmsSitesLoader the result is "SELECT ID AS ID, Name AS Name, SB534N_ID AS
            // SB534N_ID, <converted SB534N_Inserted> AS SB534N_Inserted, [SB534N_SystemController]
            // FROM [Site]  WHERE [RemoteSite] = 0".
            selectString.AppendFormat(
                "SELECT {0} AS ID, {1} AS Name, {2} AS SB534N_ID, {3} AS SB534N_Inserted",
                GetIdColumn(),
                GetNameColumn(),
                GetSb534nIdColumn(),
                convertedInserted);
            foreach(string column in GetStringColumns())
            {
                selectString.AppendFormat(", {0}", column);
            }
            foreach(string column in GetNonStringColumns())
            {
                selectString.AppendFormat(", {0}", column);
            }
            selectString.AppendFormat(" FROM {0} ", GetTableSource());

            string searchCondition = GetSearchCondition();
            // An empty condition leaves out the WHERE clause; otherwise the condition is inserted
            // as raw SQL.
            if(searchCondition != string.Empty)
            {
                selectString.AppendFormat(" WHERE {0}", searchCondition);
            }

            return SqlExceptionHelper.GetCmsDataTable(selectString.ToString());
        }
        #endregion
    }
}
