using System;
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Memberships
{
    /// <summary>
    /// Builds one SELECT from the parts each subclass supplies. Every row starts with SB534N_ID1,
    /// SB534N_Inserted1, SB534N_ID2 and SB534N_Inserted2, followed by any extra columns in the
    /// order they are returned.
    /// </summary>
    abstract class Sb534nMembershipLoader : IDataLoader
    {
        protected abstract string GetIdColumn();
        protected abstract string GetInsertedColumn();
        protected abstract string GetSecondaryIdColumn();
        protected abstract string GetSecondaryInsertedColumn();
        protected abstract string GetTableSource();

        /// <summary>
        /// Each extra column is appended after ", " exactly as given, so it must be a complete
        /// select expression with its own alias.
        /// </summary>
        protected virtual StringCollection GetNonStringColumns()
        {
            return new StringCollection();
        }

        /// <summary>
        /// An empty string means the query has no WHERE clause.
        /// </summary>
        protected virtual string GetSearchCondition()
        {
            return String.Empty;
        }

        /// <summary>
        /// Returns a datatable satisfying the query provided by the structured
        /// membership data loader. The first and second ids denote the ids of
        /// the membership (e.g UserGroupMap will return Users.ID as the first
        /// id and Group.ID as the secondary id). The first and second inserted
        /// columns refer to the insertion date of the first and secondary ids
        /// respectively.
        /// </summary>
        /// <returns>The 534N structured membership data table</returns>
        DataTable IDataLoader.LoadData()
        {
            string convertedInsertedCol = SqlExceptionHelper.GetConvertedDateTimeColumn(GetInsertedColumn());
            string convertedSecondaryInsertedCol = SqlExceptionHelper.GetConvertedDateTimeColumn(GetSecondaryInsertedColumn());

            StringBuilder sb = new StringBuilder("SELECT ");
            sb.AppendFormat("{0} AS SB534N_ID1, {1} AS SB534N_Inserted1,",
                GetIdColumn(), convertedInsertedCol);
            sb.AppendFormat(" {0} AS SB534N_ID2, {1} AS SB534N_Inserted2",
                GetSecondaryIdColumn(), convertedSecondaryInsertedCol);

            foreach (var column in GetNonStringColumns())
            {
                sb.AppendFormat(", {0}", column);
            }

            sb.AppendFormat(" FROM {0} ", GetTableSource());

            string condition = GetSearchCondition();

            // Only String.Empty leaves the filter out, so overrides must return it rather than
            // null to load every row.
            if (condition != String.Empty)
            {
                sb.AppendFormat(" WHERE {0}", condition);
            }

            return SqlExceptionHelper.Get534DataTable(sb.ToString());
        }
    }
}
