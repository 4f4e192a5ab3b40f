// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only: the rows
// of a grid table (header, data and pager items). An item is the naming and binding container of the
// controls in its cells, and turns the commands raised inside it into grid commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public abstract class GridItem : TableRow, INamingContainer, IDataItemContainer
    {
        protected GridItem(GridTableView ownerTableView, int itemIndex, GridItemType itemType)
        {
            OwnerTableView = ownerTableView;
            ItemIndex = itemIndex;
            ItemType = itemType;
        }

        public GridTableView OwnerTableView { get; private set; }

        /// <summary>The item's index among the table's data items (-1 for header and pager items).</summary>
        public int ItemIndex { get; private set; }

        public string ItemIndexHierarchical
        {
            get { return ItemIndex.ToString(CultureInfo.InvariantCulture); }
        }

        public GridItemType ItemType { get; private set; }

        /// <summary>The data row the item is bound to; only set while the grid binds.</summary>
        public virtual object DataItem { get; set; }

        public virtual bool Selected
        {
            get { return false; }
            set { }
        }

        int IDataItemContainer.DataItemIndex
        {
            get { return ItemIndex; }
        }

        int IDataItemContainer.DisplayIndex
        {
            get { return ItemIndex; }
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            if (args is GridCommandEventArgs)
            {
                return false;
            }
            if (args is CommandEventArgs command)
            {
                RaiseBubbleEvent(this, new GridCommandEventArgs(this, source, command));
                return true;
            }
            return false;
        }
    }

    public class GridDataItem : GridItem
    {
        public GridDataItem(GridTableView ownerTableView, int itemIndex, GridItemType itemType)
            : base(ownerTableView, itemIndex, itemType)
        {
        }

        /// <summary>Selected data items are kept by index in the grid's SelectedIndexes.</summary>
        public override bool Selected
        {
            get { return OwnerTableView.OwnerGrid.SelectedIndexes.Contains(ItemIndexHierarchical); }
            set
            {
                GridIndexCollection selected = OwnerTableView.OwnerGrid.SelectedIndexes;
                if (value)
                {
                    if (!OwnerTableView.OwnerGrid.AllowMultiRowSelection)
                    {
                        selected.Clear();
                    }
                    if (!selected.Contains(ItemIndexHierarchical))
                    {
                        selected.Add(ItemIndexHierarchical);
                    }
                }
                else
                {
                    selected.Remove(ItemIndexHierarchical);
                }
            }
        }

        /// <summary>The cell of the column with the given unique name.</summary>
        public TableCell this[string columnUniqueName]
        {
            get
            {
                int index = OwnerTableView.RenderColumns.FindIndex(c => c.UniqueName == columnUniqueName);
                if (index < 0)
                {
                    throw new GridException(string.Format(CultureInfo.InvariantCulture, "Cannot find a cell bound to column name '{0}'", columnUniqueName));
                }
                return Cells[index];
            }
        }

        public TableCell this[GridColumn column]
        {
            get { return this[column.UniqueName]; }
        }

        /// <summary>The value of one of the table's DataKeyNames for this row.</summary>
        public object GetDataKeyValue(string keyName)
        {
            return OwnerTableView.DataKeyValues[ItemIndex][keyName];
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string css = (ItemType == GridItemType.AlternatingItem ? "rgAltRow" : "rgRow") + (Selected ? " rgSelectedRow" : string.Empty);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass.Length > 0 ? css + " " + CssClass : css);
            RadGrid grid = OwnerTableView.OwnerGrid;
            if (grid.ClientSettings.EnablePostBackOnRowClick)
            {
                // Posts back "RowClick;index;1 when Ctrl or Shift was held, else 0".
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "TelerikStub.rowClick(event, '" + grid.UniqueID + "', '" + ItemIndexHierarchical + "');");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            }
            string savedCssClass = CssClass;
            CssClass = string.Empty;
            base.AddAttributesToRender(writer);
            CssClass = savedCssClass;
        }
    }

    public class GridHeaderItem : GridItem
    {
        public GridHeaderItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.Header)
        {
            TableSection = TableRowSection.TableHeader;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgHeader");
            base.AddAttributesToRender(writer);
        }
    }

    /// <summary>The pager row: one cell spanning the table, whose controls CreatePagerContent lays out.</summary>
    public class GridPagerItem : GridItem
    {
        public GridPagerItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.Pager)
        {
            PagerContentCell = new TableCell();
            Cells.Add(PagerContentCell);
        }

        public TableCell PagerContentCell { get; private set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgPager");
            base.AddAttributesToRender(writer);
        }
    }

    /// <summary>The row shown in place of data items when the data source is empty.</summary>
    public class GridNoRecordsItem : GridItem
    {
        public GridNoRecordsItem(GridTableView ownerTableView)
            : base(ownerTableView, -1, GridItemType.NoRecordsItem)
        {
        }
    }

    public class GridDataItemCollection : IEnumerable<GridDataItem>, IEnumerable
    {
        private readonly List<GridDataItem> _items = new List<GridDataItem>();

        public int Count
        {
            get { return _items.Count; }
        }

        public GridDataItem this[int index]
        {
            get { return _items[index]; }
        }

        internal void Add(GridDataItem item)
        {
            _items.Add(item);
        }

        internal void Clear()
        {
            _items.Clear();
        }

        public IEnumerator<GridDataItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Item indexes (such as the selected items'); kept in the grid's view state.</summary>
    [Serializable]
    public class GridIndexCollection : List<string>
    {
    }

    /// <summary>The data key values of each data item: one Hashtable (key name to value) per item index.</summary>
    public class GridDataKeyArray : IEnumerable<Hashtable>, IEnumerable
    {
        private readonly List<Hashtable> _keys;

        internal GridDataKeyArray(List<Hashtable> keys)
        {
            _keys = keys;
        }

        public int Count
        {
            get { return _keys.Count; }
        }

        public Hashtable this[int index]
        {
            get { return _keys[index]; }
        }

        public IEnumerator<Hashtable> GetEnumerator()
        {
            return _keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
