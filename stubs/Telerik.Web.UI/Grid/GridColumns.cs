// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only: the grid's
// columns. A column fills its cell of each row: the header cell (with a sort link when the column sorts),
// and the data cell (a bound column writes its field's value, a template column makes its ItemTemplate).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class GridColumn : IParserAccessor
    {
        private readonly TableItemStyle _headerStyle = new TableItemStyle();
        private readonly TableItemStyle _itemStyle = new TableItemStyle();

        /// <summary>
        /// The compiled markup reaches a column as a parser accessor. A column holds no controls (its content is
        /// its templates and styles, set as properties): the text between its inner tags is dropped.
        /// </summary>
        void IParserAccessor.AddParsedSubObject(object obj)
        {
            if (!(obj is LiteralControl))
            {
                throw new HttpException(GetType().Name + " cannot have children of type " + obj.GetType().Name + ".");
            }
        }

        public string UniqueName { get; set; } = string.Empty;

        public string HeaderText { get; set; } = string.Empty;

        public string HeaderTooltip { get; set; }

        /// <summary>What a click on the header sorts by; an empty one makes the column not sortable.</summary>
        public virtual string SortExpression { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public bool Display { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowSorting { get; set; } = true;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle HeaderStyle
        {
            get { return _headerStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle ItemStyle
        {
            get { return _itemStyle; }
        }

        public GridTableView OwnerTableView { get; internal set; }

        /// <summary>Fills the column's cell of one item (for every item type; the data is bound later).</summary>
        public virtual void InitializeCell(TableCell cell, int columnIndex, GridItem inItem)
        {
            if (inItem is GridHeaderItem)
            {
                cell.ApplyStyle(HeaderStyle);
                if (OwnerTableView != null && OwnerTableView.AllowSorting && AllowSorting && !string.IsNullOrEmpty(SortExpression))
                {
                    var link = new LinkButton
                    {
                        ID = "SortLink" + columnIndex.ToString(CultureInfo.InvariantCulture),
                        CommandName = RadGrid.SortCommandName,
                        CommandArgument = SortExpression,
                        CausesValidation = false,
                        Text = HeaderText,
                        ToolTip = OwnerTableView.OwnerGrid.SortingSettings.SortToolTip
                    };
                    cell.Controls.Add(link);
                    GridSortOrder order = OwnerTableView.GetSortOrder(SortExpression);
                    if (order != GridSortOrder.None)
                    {
                        cell.Controls.Add(new LiteralControl(order == GridSortOrder.Ascending ? " &#9650;" : " &#9660;"));
                    }
                }
                else
                {
                    cell.Text = HeaderText;
                }
                if (!string.IsNullOrEmpty(HeaderTooltip))
                {
                    cell.ToolTip = HeaderTooltip;
                }
            }
            else if (inItem is GridDataItem)
            {
                cell.ApplyStyle(ItemStyle);
            }
        }

        /// <summary>Writes the data into the column's cell of a data item being bound.</summary>
        internal virtual void BindCell(TableCell cell, GridDataItem item)
        {
        }
    }

    public class GridBoundColumn : GridColumn
    {
        public string DataField { get; set; } = string.Empty;

        public string DataFormatString { get; set; }

        public bool HtmlEncode { get; set; } = true;

        public string EmptyDataText { get; set; } = string.Empty;

        /// <summary>A bound column sorts by its field unless told otherwise.</summary>
        public override string SortExpression
        {
            get { return string.IsNullOrEmpty(base.SortExpression) ? DataField : base.SortExpression; }
            set { base.SortExpression = value; }
        }

        internal override void BindCell(TableCell cell, GridDataItem item)
        {
            if (string.IsNullOrEmpty(DataField) || item.DataItem == null)
            {
                return;
            }
            object value = DataBinder.GetPropertyValue(item.DataItem, DataField);
            string text;
            if (value == null || value == DBNull.Value)
            {
                text = EmptyDataText;
            }
            else
            {
                text = string.IsNullOrEmpty(DataFormatString)
                    ? Convert.ToString(value, CultureInfo.CurrentCulture)
                    : string.Format(CultureInfo.CurrentCulture, DataFormatString, value);
                if (HtmlEncode)
                {
                    text = HttpUtility.HtmlEncode(text);
                }
            }
            cell.Text = text;
        }
    }

    public class GridTemplateColumn : GridColumn
    {
        /// <summary>The field behind the column (for sorting); the template shows the data.</summary>
        public string DataField { get; set; } = string.Empty;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridItem))]
        public ITemplate ItemTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridItem))]
        public ITemplate HeaderTemplate { get; set; }

        public override string SortExpression
        {
            get { return string.IsNullOrEmpty(base.SortExpression) ? DataField : base.SortExpression; }
            set { base.SortExpression = value; }
        }

        public override void InitializeCell(TableCell cell, int columnIndex, GridItem inItem)
        {
            if (inItem is GridHeaderItem && HeaderTemplate != null)
            {
                cell.ApplyStyle(HeaderStyle);
                HeaderTemplate.InstantiateIn(cell);
                return;
            }
            base.InitializeCell(cell, columnIndex, inItem);
            if (inItem is GridDataItem && ItemTemplate != null)
            {
                ItemTemplate.InstantiateIn(cell);
            }
        }
    }

    /// <summary>The columns of a table view, in display order.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridTableView _owner;

        public GridColumnCollection(GridTableView owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, GridColumn column)
        {
            column.OwnerTableView = _owner;
            if (string.IsNullOrEmpty(column.UniqueName))
            {
                column.UniqueName = column is GridBoundColumn bound && !string.IsNullOrEmpty(bound.DataField)
                    ? bound.DataField
                    : "column" + Count.ToString(CultureInfo.InvariantCulture);
            }
            base.InsertItem(index, column);
        }

        /// <summary>The column with the given unique name; throws a GridException when there is none.</summary>
        public GridColumn FindByUniqueName(string uniqueName)
        {
            GridColumn column = FindByUniqueNameSafe(uniqueName);
            if (column == null)
            {
                throw new GridException(string.Format(CultureInfo.InvariantCulture, "Cannot find a column with UniqueName '{0}'", uniqueName));
            }
            return column;
        }

        /// <summary>The column with the given unique name, or null.</summary>
        public GridColumn FindByUniqueNameSafe(string uniqueName)
        {
            foreach (GridColumn column in this)
            {
                if (column.UniqueName == uniqueName)
                {
                    return column;
                }
            }
            return null;
        }
    }
}
