/*
 * Copies rows into a typed table without duplicating them. A caller-built filter expression finds
 * each row's match, and the method returns the table's own rows that are not marked deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    internal sealed class DataRowImporter<TTable, TRow>
        where TTable : TypedTableBase<TRow> where TRow : DataRow
    {
        internal TRow[] Import(TTable dataTable, IEnumerable<TRow> rowsToImport, Func<TTable, TRow, string> getUniqueRowFilterExpression)
        {
            List<TRow> importedRows = new List<TRow>();
            // A null sequence yields an empty array.
            if (rowsToImport != null)
            {
                DataRowSelector<TRow> dataRowSelector = new DataRowSelector<TRow>();
                foreach (TRow row in rowsToImport)
                {
                    string filterExpression = getUniqueRowFilterExpression(dataTable, row);
                    TRow currentRow = dataRowSelector.FindUniqueRow(dataTable, filterExpression);
                    if (currentRow == null)
                    {
                        // ImportRow copies values and row state, so the row is selected again to
                        // return the table's own copy. The filter must match that copy, or
                        // currentRow stays null.
                        dataTable.ImportRow(row);
                        currentRow = dataRowSelector.FindUniqueRow(dataTable, filterExpression);
                    }
                    if (currentRow.RowState != DataRowState.Deleted)
                    {
                        importedRows.Add(currentRow);
                    }
                }
            }
            return importedRows.ToArray();
        }
    }
}
