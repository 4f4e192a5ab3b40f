/*
 * Returns the one row matching a filter, loading data through the caller's fill action only when
 * the table has no match. It throws RowDoesNotExistException with the given text when no live row
 * exists.
 */
using System;
using System.Data;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public sealed class DataRowLoader<TRow> where TRow : System.Data.DataRow
    {
        public TRow Load(
            System.Data.TypedTableBase<TRow> dataTable,
            string filterExpression,
            string rowDoesNotExistText,
            Action fillDataRow
        )
        {
            DataRowSelector<TRow> dataRowSelector = new DataRowSelector<TRow>();
            TRow row = dataRowSelector.FindUniqueRow(dataTable, filterExpression);
            if (row == null)
            {
                fillDataRow();
                row = dataRowSelector.FindUniqueRow(dataTable, filterExpression);
            }
            // The selector also finds deleted rows, so a deleted match skips the fill and then
            // throws.
            if (row == null || row.RowState == System.Data.DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(rowDoesNotExistText);
            }
            return row;
        }
    }
}
