/*
 * Creates a row in a typed table, lets the caller fill required columns, then adds the row to the
 * table.
 */
using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public class DataRowCreator<TRow> where TRow : DataRow
    {
        public TRow CreateAndAdd(TypedTableBase<TRow> dataTable)
        {
            // Passes an action that sets nothing, so this overload suits tables whose non-nullable
            // columns all have defaults.
            return CreateAndAdd(
                dataTable,
                delegate(TRow row)
                {
                });
        }
        public TRow CreateAndAdd(TypedTableBase<TRow> dataTable, Action<TRow> setNonNullableNoDefaultColumns)
        {
            TRow newRow = dataTable.NewRow() as TRow;
            setNonNullableNoDefaultColumns(newRow);
            dataTable.Rows.Add(newRow);
            return newRow;
        }
    }
}
