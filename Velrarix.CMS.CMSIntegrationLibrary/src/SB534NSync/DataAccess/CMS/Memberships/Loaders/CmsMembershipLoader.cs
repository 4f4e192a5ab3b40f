/*
 * Builds and runs one SELECT that returns membership pairs from CMS as a DataTable. Subclasses
 * name the columns for the two sides of the pair, the FROM clause, any extra columns and an
 * optional filter. LoadData joins these into one query string with fixed aliases: ID1, ID2,
 * SB534N_ID1, SB534N_ID2, SB534N_Inserted1 and SB534N_Inserted2. The migrators later read the
 * pairs by these aliases, so the names must not change.
 */
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Loaders
{
    /// <summary>
    /// Class designed to load membership data from CMS
    /// </summary>
    abstract internal class CmsMembershipLoader : IDataLoader
    {
        #region Internal methods
        /// <summary>
        /// Column names and FROM text are pasted into the SQL as written, so they must be valid SQL
        /// fragments that use the aliases of GetTableSource.
        /// </summary>
        protected abstract string GetIdColumn();
        protected abstract string GetSb534nIdColumn();
        protected abstract string GetSb534nInsertedColumn();
        protected abstract string GetSecondaryIdColumn();
        protected abstract string GetSecondarySb534nIdColumn();
        protected abstract string GetSecondarySb534nInsertedColumn();
        protected abstract string GetTableSource();

        /// <summary>
        /// Defaults add no extra columns and no WHERE clause.
        /// </summary>
        protected virtual StringCollection GetNonStringColumns() { return new StringCollection(); }
        protected virtual string GetSearchCondition() { return string.Empty; }
        #endregion

        #region IDataLoader methods
        DataTable IDataLoader.LoadData()
        {
            // Only the two inserted columns pass through the date-time conversion; ID columns go
            // in unchanged.
            string convertedInserted = SqlExceptionHelper.GetConvertedDateTimeColumn(GetSb534nInsertedColumn());
            string convertedSecondaryInserted = SqlExceptionHelper.GetConvertedDateTimeColumn(GetSecondarySb534nInsertedColumn());

            StringBuilder selectString = new StringBuilder();
            // For CmsDomainUserMembersLoader this starts as "SELECT u.ID AS ID1, d.ID AS ID2,
            // u.SB534N_ID AS SB534N_ID1, d.SB534N_ID AS SB534N_ID2," followed by the converted
            // inserted columns.
            selectString.AppendFormat(
                "SELECT {0} AS ID1, {1} AS ID2,",
                GetIdColumn(),
                GetSecondaryIdColumn());
            selectString.AppendFormat(
                " {0} AS SB534N_ID1, {1} AS SB534N_ID2,",
                GetSb534nIdColumn(),
                GetSecondarySb534nIdColumn());
            selectString.AppendFormat(
                " {0} AS SB534N_Inserted1, {1} AS SB534N_Inserted2",
                convertedInserted,
                convertedSecondaryInserted);
            // Extra columns keep their own names and follow SB534N_Inserted2, so the six aliased
            // columns always come first.
            foreach(string column in GetNonStringColumns())
            {
                selectString.AppendFormat(", {0}", column);
            }
            selectString.AppendFormat(" FROM {0} ", GetTableSource());

            string searchCondition = GetSearchCondition();
            // An empty condition means no WHERE clause; otherwise the text is inserted as raw SQL.
            if(searchCondition != string.Empty)
            {
                selectString.AppendFormat(" WHERE {0}", searchCondition);
            }

            return SqlExceptionHelper.GetCmsDataTable(selectString.ToString());
        }
        #endregion IDataLoader methods
    }
}
