/*
 * Builds and runs one SELECT against the 534N database from hooks that each derived loader may
 * override: the table source, the ID, Name and Inserted expressions, the extra columns and an
 * optional filter. Every result has ID, Name and Inserted columns, and Name and Inserted are
 * converted to text.
 */
using System.Collections.Specialized;
using System.Text;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// This class provides method to retrieve generic records from the 534N database.
    /// </summary>
    abstract class Sb534nRecordLoader : IDataLoader
    {
        protected abstract string GetTableSource();

        protected virtual string GetIdColumn()
        {
            return "ID";
        }
        protected virtual string GetNameColumn()
        {
            return "Name";
        }
        protected virtual string GetInsertedColumn()
        {
            return "Inserted";
        }
        protected virtual StringCollection GetStringColumns()
        {
            return new StringCollection();
        }
        protected virtual StringCollection GetNonStringColumns()
        {
            return new StringCollection();
        }
        
        protected virtual string GetSearchCondition()
        {
            // specific record might want to load only some of 534N records
            return string.Empty;
        }

        #region IDataLoader

        DataTable IDataLoader.LoadData()
        {
            string convertedInserted = SqlExceptionHelper.GetConvertedDateTimeColumn(GetInsertedColumn());
            string convertedName = SqlExceptionHelper.GetConvertedStringColumn(GetNameColumn());

            StringBuilder queryBuilder = new StringBuilder();
            // ID, Name and Inserted are always aliased to fixed names, so an override may return a
            // qualified expression such as pLink.ID.
            queryBuilder.AppendFormat("SELECT {0} AS ID, {1} AS Name, {2} AS Inserted", GetIdColumn(), convertedName, convertedInserted);

            foreach (string column in GetStringColumns())
            {
                // Each string column has its angle brackets and double quotes removed and is
                // aliased back to its own text, so it must be given as a valid column name such as
                // [Mnemonic].
                queryBuilder.AppendFormat(", {0} AS {1}", SqlExceptionHelper.GetConvertedStringColumn(column), column);
            }

            foreach (string column in this.GetNonStringColumns())
            {
                // Non-string columns are inserted exactly as written, so a loader can pass a whole
                // expression with its own AS clause.
                queryBuilder.AppendFormat(", {0}", column);
            }

            queryBuilder.AppendFormat(" FROM {0} ", GetTableSource());

            string searchCondition = this.GetSearchCondition();

            if (searchCondition != string.Empty)
            {
                queryBuilder.AppendFormat(" WHERE {0}", searchCondition);
            }

            return SqlExceptionHelper.Get534DataTable(queryBuilder.ToString());
        }

        #endregion
    }
}
