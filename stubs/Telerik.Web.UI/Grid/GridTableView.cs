// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only: the table a
// grid shows its rows in. Binding makes a header item, one data item per row of the current page (keeping
// each row's DataKeyNames values) and a pager item; the number of rows and their keys are kept in view
// state, so on a post-back the same items (and the controls of their templates) are made again without data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>One sort: a field and its direction.</summary>
    public class GridSortExpression
    {
        public string FieldName { get; set; }

        public GridSortOrder SortOrder { get; set; }

        public override string ToString()
        {
            return FieldName + (SortOrder == GridSortOrder.Descending ? " DESC" : " ASC");
        }
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class GridTableView : Table
    {
        private readonly GridColumnCollection _columns;
        private readonly GridDataItemCollection _items = new GridDataItemCollection();
        private readonly List<GridColumn> _autoColumns = new List<GridColumn>();
        private List<Hashtable> _dataKeyValues = new List<Hashtable>();
        private bool _columnsCreatedRaised;

        public GridTableView(RadGrid ownerGrid)
        {
            OwnerGrid = ownerGrid;
            _columns = new GridColumnCollection(this);
            DataKeyNames = new string[0];
        }

        public RadGrid OwnerGrid { get; private set; }

        public string Name { get; set; } = string.Empty;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridColumnCollection Columns
        {
            get { return _columns; }
        }

        /// <summary>The fields whose values each data item keeps (see DataKeyValues).</summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataKeyNames { get; set; }

        /// <summary>For each data item (by ItemIndex), its DataKeyNames values.</summary>
        public GridDataKeyArray DataKeyValues
        {
            get { return new GridDataKeyArray(_dataKeyValues); }
        }

        /// <summary>The data items of the last binding (the current page's rows when paging).</summary>
        public GridDataItemCollection Items
        {
            get { return _items; }
        }

        public bool AllowPaging
        {
            get { return (bool?)ViewState["AllowPaging"] ?? OwnerGrid.AllowPaging; }
            set { ViewState["AllowPaging"] = value; }
        }

        public bool AllowSorting
        {
            get { return (bool?)ViewState["AllowSorting"] ?? OwnerGrid.AllowSorting; }
            set { ViewState["AllowSorting"] = value; }
        }

        public bool AllowMultiColumnSorting
        {
            get { return (bool?)ViewState["AllowMultiColumnSorting"] ?? false; }
            set { ViewState["AllowMultiColumnSorting"] = value; }
        }

        /// <summary>A third click on a sorted header removes the sort.</summary>
        public bool AllowNaturalSort
        {
            get { return (bool?)ViewState["AllowNaturalSort"] ?? true; }
            set { ViewState["AllowNaturalSort"] = value; }
        }

        public int PageSize
        {
            get { return (int?)ViewState["PageSize"] ?? 10; }
            set { ViewState["PageSize"] = value; }
        }

        public int CurrentPageIndex
        {
            get { return (int?)ViewState["CurrentPageIndex"] ?? 0; }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        /// <summary>The number of rows the data source gave at the last binding.</summary>
        public int VirtualItemCount
        {
            get { return (int?)ViewState["ItemTotal"] ?? 0; }
        }

        /// <summary>The number of pages of the last binding (0 when there were no rows; 1 without paging).</summary>
        public int PageCount
        {
            get
            {
                int total = VirtualItemCount;
                if (!AllowPaging)
                {
                    return total > 0 ? 1 : 0;
                }
                return PageSize <= 0 ? 0 : (total + PageSize - 1) / PageSize;
            }
        }

        public GridTableLayout TableLayout
        {
            get { return (GridTableLayout?)ViewState["TableLayout"] ?? GridTableLayout.Auto; }
            set { ViewState["TableLayout"] = value; }
        }

        public bool ShowHeader { get; set; } = true;

        public string NoMasterRecordsText { get; set; } = "No records to display.";

        /// <summary>The sorts applied, in order; kept in view state.</summary>
        public IList<GridSortExpression> SortExpressions
        {
            get
            {
                var sorts = new List<GridSortExpression>();
                string saved = (string)ViewState["SortExpressions"];
                if (!string.IsNullOrEmpty(saved))
                {
                    foreach (string part in saved.Split(','))
                    {
                        string text = part.Trim();
                        bool desc = text.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase);
                        string fieldName = text.Substring(0, text.LastIndexOf(' '));
                        sorts.Add(new GridSortExpression { FieldName = fieldName, SortOrder = desc ? GridSortOrder.Descending : GridSortOrder.Ascending });
                    }
                }
                return sorts;
            }
        }

        /// <summary>The sort as a data source takes it ("Name ASC, ID DESC").</summary>
        public string SortExpressionString
        {
            get { return (string)ViewState["SortExpressions"] ?? string.Empty; }
        }

        /// <summary>The columns the items have cells for: the declared ones, then the generated ones.</summary>
        internal List<GridColumn> RenderColumns
        {
            get
            {
                var columns = new List<GridColumn>(_columns);
                columns.AddRange(_autoColumns);
                return columns;
            }
        }

        /// <summary>The column with the given unique name, or null.</summary>
        public GridColumn GetColumn(string columnUniqueName)
        {
            return RenderColumns.Find(c => c.UniqueName == columnUniqueName);
        }

        /// <summary>The column with the given unique name, or null.</summary>
        public GridColumn GetColumnSafe(string columnUniqueName)
        {
            return RenderColumns.Find(c => c.UniqueName == columnUniqueName);
        }

        public void Rebind()
        {
            OwnerGrid.Rebind();
        }

        internal GridSortOrder GetSortOrder(string field)
        {
            GridSortExpression sort = SortExpressions.FirstOrDefault(s => s.FieldName == field);
            return sort == null ? GridSortOrder.None : sort.SortOrder;
        }

        internal GridSortOrder NextSortOrder(string field)
        {
            switch (GetSortOrder(field))
            {
                case GridSortOrder.None:
                    return GridSortOrder.Ascending;
                case GridSortOrder.Ascending:
                    return GridSortOrder.Descending;
                default:
                    return AllowNaturalSort ? GridSortOrder.None : GridSortOrder.Ascending;
            }
        }

        internal void ApplySort(string field, GridSortOrder order)
        {
            List<GridSortExpression> sorts = AllowMultiColumnSorting ? SortExpressions.ToList() : new List<GridSortExpression>();
            sorts.RemoveAll(s => s.FieldName == field);
            if (order != GridSortOrder.None)
            {
                sorts.Add(new GridSortExpression { FieldName = field, SortOrder = order });
            }
            ViewState["SortExpressions"] = string.Join(", ", sorts.Select(s => s.ToString()));
        }

        private void RaiseColumnsCreated()
        {
            if (_columnsCreatedRaised)
            {
                return;
            }
            _columnsCreatedRaised = true;
            foreach (GridColumn column in RenderColumns)
            {
                OwnerGrid.RaiseColumnCreated(new GridColumnCreatedEventArgs(column, this));
            }
        }

        private void GenerateColumns(string[] fields)
        {
            _autoColumns.Clear();
            foreach (string field in fields)
            {
                if (_columns.FindByUniqueNameSafe(field) == null)
                {
                    var column = new GridBoundColumn { DataField = field, UniqueName = field, HeaderText = field, OwnerTableView = this };
                    _autoColumns.Add(column);
                    if (_columnsCreatedRaised)
                    {
                        OwnerGrid.RaiseColumnCreated(new GridColumnCreatedEventArgs(column, this));
                    }
                }
            }
        }

        private static string[] FieldsOf(object dataItem)
        {
            if (dataItem is DataRowView rowView)
            {
                return rowView.Row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            }
            if (dataItem is DataRow row)
            {
                return row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            }
            return TypeDescriptor.GetProperties(dataItem).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
        }

        /// <summary>Makes the items from the rows of one binding (the rows of the current page when paging).</summary>
        internal void BindData(IEnumerable data, DataSourceSelectArguments arguments, bool sortInMemory)
        {
            List<object> rows = data == null ? new List<object>() : data.Cast<object>().ToList();
            if (sortInMemory && SortExpressionString.Length > 0)
            {
                rows = SortRows(rows);
            }
            bool pagedBySource = arguments != null && arguments.RetrieveTotalRowCount;
            int total = pagedBySource ? arguments.TotalRowCount : rows.Count;
            ViewState["ItemTotal"] = total;

            if (OwnerGrid.AutoGenerateColumns && rows.Count > 0)
            {
                ViewState["AutoColumns"] = FieldsOf(rows[0]);
                GenerateColumns((string[])ViewState["AutoColumns"]);
            }
            RaiseColumnsCreated();

            if (AllowPaging)
            {
                int pageCount = PageCount;
                if (CurrentPageIndex >= pageCount)
                {
                    CurrentPageIndex = pageCount - 1;
                }
                if (CurrentPageIndex < 0)
                {
                    CurrentPageIndex = 0;
                }
                if (!pagedBySource)
                {
                    rows = rows.Skip(CurrentPageIndex * PageSize).Take(PageSize).ToList();
                }
            }

            _dataKeyValues = new List<Hashtable>();
            foreach (object row in rows)
            {
                var keys = new Hashtable();
                foreach (string keyName in DataKeyNames)
                {
                    keys[keyName] = DataBinder.GetPropertyValue(row, keyName);
                }
                _dataKeyValues.Add(keys);
            }
            ViewState["ItemCount"] = rows.Count;
            ViewState["DataKeyValues"] = _dataKeyValues.Cast<object>().ToArray();

            // Selections beyond the new rows are dropped.
            OwnerGrid.SelectedIndexes.RemoveAll(s => int.Parse(s, CultureInfo.InvariantCulture) >= rows.Count);

            CreateItems(rows, true);
        }

        private List<object> SortRows(List<object> rows)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (GridSortExpression sort in SortExpressions)
            {
                string field = sort.FieldName;
                Func<object, object> key = r => DataBinder.GetPropertyValue(r, field);
                IComparer<object> comparer = Comparer<object>.Create((a, b) =>
                    a == null || a == DBNull.Value ? (b == null || b == DBNull.Value ? 0 : -1)
                    : b == null || b == DBNull.Value ? 1
                    : a is IComparable comparable ? comparable.CompareTo(b)
                    : string.CompareOrdinal(a.ToString(), b.ToString()));
                bool desc = sort.SortOrder == GridSortOrder.Descending;
                sorted = sorted == null
                    ? (desc ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (desc ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            return sorted == null ? rows : sorted.ToList();
        }

        /// <summary>Makes the header, data and pager items; with binding the data items get their rows.</summary>
        private void CreateItems(IList<object> rows, bool dataBinding)
        {
            Rows.Clear();
            _items.Clear();
            List<GridColumn> columns = RenderColumns;

            if (ShowHeader)
            {
                // Items get fixed IDs, so that the items made again on a post-back have the IDs they were rendered with.
                var header = new GridHeaderItem(this) { ID = "Header" };
                InitializeCells(header, columns);
                OwnerGrid.RaiseItemCreated(new GridItemEventArgs(header));
                Rows.Add(header);
            }

            for (int i = 0; i < rows.Count; i++)
            {
                var item = new GridDataItem(this, i, i % 2 == 0 ? GridItemType.Item : GridItemType.AlternatingItem) { ID = "Item" + i.ToString(CultureInfo.InvariantCulture) };
                InitializeCells(item, columns);
                OwnerGrid.RaiseItemCreated(new GridItemEventArgs(item));
                Rows.Add(item);
                _items.Add(item);
                if (dataBinding)
                {
                    item.DataItem = rows[i];
                    for (int c = 0; c < columns.Count; c++)
                    {
                        columns[c].BindCell(item.Cells[c], item);
                    }
                    item.DataBind();
                    OwnerGrid.RaiseItemDataBound(new GridItemEventArgs(item));
                }
            }

            if (rows.Count == 0)
            {
                var noRecords = new GridNoRecordsItem(this) { ID = "NoRecords" };
                noRecords.Cells.Add(new TableCell { Text = NoMasterRecordsText, ColumnSpan = Math.Max(columns.Count, 1) });
                Rows.Add(noRecords);
            }

            if (AllowPaging && (PageCount > 1 || OwnerGrid.PagerStyle.AlwaysVisible))
            {
                var pager = new GridPagerItem(this) { ID = "Pager" };
                pager.PagerContentCell.ColumnSpan = Math.Max(columns.Count, 1);
                OwnerGrid.CreatePagerContent(pager);
                OwnerGrid.RaiseItemCreated(new GridItemEventArgs(pager));
                Rows.Add(pager);
            }
        }

        private static void InitializeCells(GridItem item, List<GridColumn> columns)
        {
            for (int c = 0; c < columns.Count; c++)
            {
                var cell = item is GridHeaderItem ? new TableHeaderCell() : new TableCell();
                columns[c].InitializeCell(cell, c, item);
                item.Cells.Add(cell);
            }
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            // The items of the last binding are made again (without data) before their own state loads.
            if (ViewState["ItemCount"] is int count)
            {
                if (ViewState["AutoColumns"] is string[] fields)
                {
                    GenerateColumns(fields);
                }
                RaiseColumnsCreated();
                _dataKeyValues = ((object[])ViewState["DataKeyValues"] ?? new object[0]).Cast<Hashtable>().ToList();
                CreateItems(new object[count], false);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (TableLayout == GridTableLayout.Fixed)
            {
                writer.AddStyleAttribute("table-layout", "fixed");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgMasterTable" + (CssClass.Length > 0 ? " " + CssClass : string.Empty));
            string cssClass = CssClass;
            CssClass = string.Empty;
            base.AddAttributesToRender(writer);
            CssClass = cssClass;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Cells of hidden columns are left out.
            List<GridColumn> columns = RenderColumns;
            int visible = columns.Count(c => c.Visible);
            foreach (TableRow row in Rows)
            {
                if (row is GridHeaderItem || row is GridDataItem)
                {
                    for (int c = 0; c < columns.Count && c < row.Cells.Count; c++)
                    {
                        row.Cells[c].Visible = columns[c].Visible;
                        if (!columns[c].Display)
                        {
                            row.Cells[c].Style[HtmlTextWriterStyle.Display] = "none";
                        }
                    }
                }
                else if (row.Cells.Count == 1)
                {
                    row.Cells[0].ColumnSpan = Math.Max(visible, 1);
                }
            }
            base.RenderContents(writer);
        }
    }
}
