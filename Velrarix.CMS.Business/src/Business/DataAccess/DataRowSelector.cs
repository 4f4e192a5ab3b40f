/*
 * Finds at most one row matching a filter: it returns null for none and throws BadLogicException
 * for several.
 */
using System.Data;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    internal sealed class DataRowSelector<TRow> where TRow : DataRow
    {
        internal TRow FindUniqueRow(TypedTableBase<TRow> dataTable, string filterExpression)
        {
            // Including Deleted returns rows marked for deletion, so callers can tell them apart
            // from absent rows. Using ModifiedCurrent without ModifiedOriginal lists each changed
            // row once.
            DataRow[] rows =
                dataTable.Select(
                    filterExpression,
                    null,
                    DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent
            );
            if (rows.Length == 0)
            {
                return null;
            }
            else if (rows.Length == 1)
            {
                return (TRow)rows[0];
            }
            else
            {
                throw new BadLogicException("FindUniqueRow found multiple rows matching the filter expression.");
            }
        }
    }
}
