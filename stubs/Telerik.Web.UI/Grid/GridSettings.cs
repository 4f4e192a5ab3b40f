// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only: the enums,
// the exception and the settings objects the site sets (pager, sorting, client settings). Client-side
// settings are kept for the markup; the stand-in's grid selects rows by post-back.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum GridItemType
    {
        Header,
        Item,
        AlternatingItem,
        SelectedItem,
        EditItem,
        Pager,
        Footer,
        NoRecordsItem
    }

    public enum GridSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum GridPagerMode
    {
        NextPrev,
        NumericPages,
        NextPrevAndNumeric,
        Advanced,
        NextPrevNumericAndAdvanced,
        Slider
    }

    public enum GridPagerPosition
    {
        Bottom,
        Top,
        TopAndBottom
    }

    public enum GridTableLayout
    {
        Auto,
        Fixed
    }

    public enum PagerDropDownControlType
    {
        RadComboBox,
        DropDownList
    }

    /// <summary>Thrown when the grid is asked for something it does not have (such as a column name).</summary>
    [Serializable]
    public class GridException : Exception
    {
        public GridException(string message)
            : base(message)
        {
        }
    }

    /// <summary>How the pager row looks and what it shows.</summary>
    public class GridPagerStyle : TableItemStyle
    {
        public GridPagerMode Mode { get; set; } = GridPagerMode.NextPrevAndNumeric;

        public GridPagerPosition Position { get; set; } = GridPagerPosition.Bottom;

        /// <summary>Shows the pager even when all rows fit on one page.</summary>
        public bool AlwaysVisible { get; set; }

        public PagerDropDownControlType PageSizeControlType { get; set; }

        /// <summary>The pager's text: {0} page, {1} page count, {2} first row, {3} last row, {5} row count.</summary>
        public string PagerTextFormat { get; set; } = "Displaying page {0} of {1}, items {2} to {3} of {5}.";

        public string PrevPagesToolTip { get; set; } = "Previous Pages";

        public string NextPagesToolTip { get; set; } = "Next Pages";

        public string FirstPageToolTip { get; set; } = "First Page";

        public string PrevPageToolTip { get; set; } = "Previous Page";

        public string NextPageToolTip { get; set; } = "Next Page";

        public string LastPageToolTip { get; set; } = "Last Page";

        public string PageSizeLabelText { get; set; } = "Page size:";

        /// <summary>The sizes the page size list offers.</summary>
        public int[] PageSizes { get; set; } = { 10, 20, 50 };

        /// <summary>How many page numbers the numeric part shows at a time.</summary>
        public int PageButtonCount { get; set; } = 10;
    }

    public class GridSortingSettings
    {
        public string SortToolTip { get; set; } = "Click here to sort";

        public string SortedAscToolTip { get; set; } = "Sorted asc";

        public string SortedDescToolTip { get; set; } = "Sorted desc";
    }

    public class GridResizing
    {
        public bool AllowRowResize { get; set; }

        public bool AllowColumnResize { get; set; }
    }

    public class GridClientMessages
    {
        public string DragToResize { get; set; }
    }

    public class GridClientEvents
    {
        public string OnRowClick { get; set; }

        public string OnRowMouseOver { get; set; }

        public string OnRowMouseOut { get; set; }

        public string OnRowSelected { get; set; }
    }

    public class GridSelecting
    {
        public bool AllowRowSelect { get; set; }

        public bool EnableDragToSelectRows { get; set; }
    }

    public class GridClientSettings
    {
        private readonly GridResizing _resizing = new GridResizing();
        private readonly GridClientMessages _clientMessages = new GridClientMessages();
        private readonly GridClientEvents _clientEvents = new GridClientEvents();
        private readonly GridSelecting _selecting = new GridSelecting();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridResizing Resizing
        {
            get { return _resizing; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientMessages ClientMessages
        {
            get { return _clientMessages; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientEvents ClientEvents
        {
            get { return _clientEvents; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSelecting Selecting
        {
            get { return _selecting; }
        }

        /// <summary>A click on a data row posts back, selecting the row and raising the RowClick command.</summary>
        public bool EnablePostBackOnRowClick { get; set; }
    }
}
