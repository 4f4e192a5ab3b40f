// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only: the event
// arguments and handlers of the grid's events.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class GridItemEventArgs : EventArgs
    {
        public GridItemEventArgs(GridItem item)
        {
            Item = item;
        }

        public GridItem Item { get; private set; }

        public bool Canceled { get; set; }
    }

    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);

    /// <summary>A command raised inside a grid item (a button's command, a row click, paging, sorting).</summary>
    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridCommandEventArgs(GridItem item, object commandSource, CommandEventArgs originalArgs)
            : base(originalArgs)
        {
            Item = item;
            CommandSource = commandSource;
        }

        public GridItem Item { get; private set; }

        public object CommandSource { get; private set; }

        public bool Canceled { get; set; }
    }

    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);

    public class GridSortCommandEventArgs : GridCommandEventArgs
    {
        public GridSortCommandEventArgs(GridItem item, object commandSource, CommandEventArgs originalArgs, GridSortOrder oldSortOrder, GridSortOrder newSortOrder)
            : base(item, commandSource, originalArgs)
        {
            OldSortOrder = oldSortOrder;
            NewSortOrder = newSortOrder;
        }

        public string SortExpression
        {
            get { return Convert.ToString(CommandArgument); }
        }

        public GridSortOrder OldSortOrder { get; private set; }

        public GridSortOrder NewSortOrder { get; private set; }
    }

    public delegate void GridSortCommandEventHandler(object sender, GridSortCommandEventArgs e);

    public class GridPageChangedEventArgs : GridCommandEventArgs
    {
        public GridPageChangedEventArgs(GridItem item, object commandSource, CommandEventArgs originalArgs, int newPageIndex)
            : base(item, commandSource, originalArgs)
        {
            NewPageIndex = newPageIndex;
        }

        public int NewPageIndex { get; private set; }
    }

    public class GridPageSizeChangedEventArgs : GridCommandEventArgs
    {
        public GridPageSizeChangedEventArgs(GridItem item, object commandSource, int newPageSize)
            : base(item, commandSource, new CommandEventArgs(RadGrid.ChangePageSizeCommandName, newPageSize))
        {
            NewPageSize = newPageSize;
        }

        public int NewPageSize { get; private set; }
    }

    public class GridColumnCreatedEventArgs : EventArgs
    {
        public GridColumnCreatedEventArgs(GridColumn column, GridTableView ownerTableView)
        {
            Column = column;
            OwnerTableView = ownerTableView;
        }

        public GridColumn Column { get; private set; }

        public GridTableView OwnerTableView { get; private set; }
    }

    public delegate void GridColumnCreatedEventHandler(object sender, GridColumnCreatedEventArgs e);
}
