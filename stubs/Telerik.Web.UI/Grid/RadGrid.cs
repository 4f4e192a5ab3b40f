// A stand-in for the grid of the Telerik.Web.UI suite, written from the web site's callers only. The grid
// binds to a data source control (DataSourceID) or a DataSource, passing its sort ("Field ASC, Other DESC")
// to the data source when it can sort (else it sorts the rows itself) and showing a page of the rows; it
// raises ItemCreated / ItemDataBound for its items and ItemCommand for the commands raised inside them, and
// runs the paging, sorting, page size and row click commands itself. It renders a div around its table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadGrid : DataBoundControl, INamingContainer, IPostBackEventHandler
    {
        public const string SortCommandName = "Sort";
        public const string PageCommandName = "Page";
        public const string ChangePageSizeCommandName = "ChangePageSize";
        public const string RowClickCommandName = "RowClick";
        public const string FirstPageCommandArgument = "First";
        public const string PrevPageCommandArgument = "Prev";
        public const string NextPageCommandArgument = "Next";
        public const string LastPageCommandArgument = "Last";

        private GridTableView _masterTableView;
        private readonly GridPagerStyle _pagerStyle = new GridPagerStyle();
        private readonly GridClientSettings _clientSettings = new GridClientSettings();
        private readonly GridSortingSettings _sortingSettings = new GridSortingSettings();
        private readonly GridIndexCollection _selectedIndexes = new GridIndexCollection();

        public event GridItemEventHandler ItemCreated;

        public event GridItemEventHandler ItemDataBound;

        public event GridCommandEventHandler ItemCommand;

        public event GridSortCommandEventHandler SortCommand;

        public event GridColumnCreatedEventHandler ColumnCreated;

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>The grid's table: its columns, data keys, items and paging.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridTableView MasterTableView
        {
            get
            {
                if (_masterTableView == null)
                {
                    _masterTableView = new GridTableView(this);
                    Controls.Add(_masterTableView);
                }
                return _masterTableView;
            }
        }

        public GridColumnCollection Columns
        {
            get { return MasterTableView.Columns; }
        }

        public GridDataItemCollection Items
        {
            get { return MasterTableView.Items; }
        }

        public bool AllowPaging
        {
            get { return (bool?)ViewState["AllowPaging"] ?? false; }
            set { ViewState["AllowPaging"] = value; }
        }

        public bool AllowSorting
        {
            get { return (bool?)ViewState["AllowSorting"] ?? false; }
            set { ViewState["AllowSorting"] = value; }
        }

        public bool AllowMultiRowSelection
        {
            get { return (bool?)ViewState["AllowMultiRowSelection"] ?? false; }
            set { ViewState["AllowMultiRowSelection"] = value; }
        }

        public bool AllowFilteringByColumn { get; set; }

        public bool GroupingEnabled { get; set; }

        public bool AutoGenerateColumns
        {
            get { return (bool?)ViewState["AutoGenerateColumns"] ?? true; }
            set { ViewState["AutoGenerateColumns"] = value; }
        }

        public GridLines GridLines
        {
            get { return MasterTableView.GridLines; }
            set { MasterTableView.GridLines = value; }
        }

        /// <summary>The folder of the pager's images.</summary>
        public string ImagesPath { get; set; } = string.Empty;

        public string Skin { get; set; }

        public int PageSize
        {
            get { return MasterTableView.PageSize; }
            set { MasterTableView.PageSize = value; }
        }

        public int CurrentPageIndex
        {
            get { return MasterTableView.CurrentPageIndex; }
            set { MasterTableView.CurrentPageIndex = value; }
        }

        public int PageCount
        {
            get { return MasterTableView.PageCount; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridPagerStyle PagerStyle
        {
            get { return _pagerStyle; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridClientSettings ClientSettings
        {
            get { return _clientSettings; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridSortingSettings SortingSettings
        {
            get { return _sortingSettings; }
        }

        /// <summary>The indexes of the selected data items; kept in view state.</summary>
        public GridIndexCollection SelectedIndexes
        {
            get { return _selectedIndexes; }
        }

        public IList<GridDataItem> SelectedItems
        {
            get
            {
                var selected = new List<GridDataItem>();
                foreach (GridDataItem item in MasterTableView.Items)
                {
                    if (item.Selected)
                    {
                        selected.Add(item);
                    }
                }
                return selected;
            }
        }

        /// <summary>Binds the grid again at once (with the current page, sort and data source).</summary>
        public void Rebind()
        {
            DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            _ = MasterTableView;
            base.OnInit(e);
        }

        protected override void PerformSelect()
        {
            if (!IsBoundUsingDataSourceID)
            {
                OnDataBinding(EventArgs.Empty);
            }
            DataSourceView view = GetData();
            DataSourceSelectArguments arguments = CreateDataSourceSelectArguments();
            bool sortInMemory = false;
            if (MasterTableView.SortExpressionString.Length > 0)
            {
                if (view.CanSort)
                {
                    arguments.SortExpression = MasterTableView.SortExpressionString;
                }
                else
                {
                    sortInMemory = true;
                }
            }
            // A data source that pages itself is asked for the current page and the row count.
            if (MasterTableView.AllowPaging && view.CanPage && view.CanRetrieveTotalRowCount && !sortInMemory)
            {
                arguments.StartRowIndex = Math.Max(CurrentPageIndex, 0) * PageSize;
                arguments.MaximumRows = PageSize;
                arguments.RetrieveTotalRowCount = true;
            }
            RequiresDataBinding = false;
            MarkAsDataBound();
            view.Select(arguments, data =>
            {
                if (IsBoundUsingDataSourceID)
                {
                    OnDataBinding(EventArgs.Empty);
                }
                if (arguments.RetrieveTotalRowCount && CurrentPageIndex * PageSize >= arguments.TotalRowCount && CurrentPageIndex > 0)
                {
                    // The page asked for is past the end: ask for the last page.
                    CurrentPageIndex = Math.Max((arguments.TotalRowCount + PageSize - 1) / PageSize - 1, 0);
                    arguments.StartRowIndex = CurrentPageIndex * PageSize;
                    view.Select(arguments, lastPage => MasterTableView.BindData(lastPage, arguments, false));
                }
                else
                {
                    MasterTableView.BindData(data, arguments, sortInMemory);
                }
                OnDataBound(EventArgs.Empty);
            });
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            MasterTableView.BindData(data, null, MasterTableView.SortExpressionString.Length > 0);
        }

        internal void RaiseItemCreated(GridItemEventArgs e)
        {
            ItemCreated?.Invoke(this, e);
        }

        internal void RaiseItemDataBound(GridItemEventArgs e)
        {
            ItemDataBound?.Invoke(this, e);
        }

        internal void RaiseColumnCreated(GridColumnCreatedEventArgs e)
        {
            ColumnCreated?.Invoke(this, e);
        }

        protected virtual void OnItemCommand(GridCommandEventArgs e)
        {
            ItemCommand?.Invoke(this, e);
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            if (args is GridCommandEventArgs command)
            {
                HandleCommand(command);
                return true;
            }
            return false;
        }

        /// <summary>Raises ItemCommand (and SortCommand), then carries out the grid's own commands unless canceled.</summary>
        private void HandleCommand(GridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case SortCommandName:
                    {
                        string field = Convert.ToString(e.CommandArgument, CultureInfo.InvariantCulture);
                        var sort = new GridSortCommandEventArgs(e.Item, e.CommandSource, e, MasterTableView.GetSortOrder(field), MasterTableView.NextSortOrder(field));
                        OnItemCommand(sort);
                        if (!sort.Canceled)
                        {
                            SortCommand?.Invoke(this, sort);
                        }
                        if (!sort.Canceled)
                        {
                            MasterTableView.ApplySort(field, sort.NewSortOrder);
                            Rebind();
                        }
                        break;
                    }
                case PageCommandName:
                    {
                        int newIndex = NewPageIndex(Convert.ToString(e.CommandArgument, CultureInfo.InvariantCulture));
                        var page = new GridPageChangedEventArgs(e.Item, e.CommandSource, e, newIndex);
                        OnItemCommand(page);
                        if (!page.Canceled)
                        {
                            CurrentPageIndex = newIndex;
                            Rebind();
                        }
                        break;
                    }
                case ChangePageSizeCommandName:
                    {
                        OnItemCommand(e);
                        if (!e.Canceled && e is GridPageSizeChangedEventArgs size && size.NewPageSize > 0)
                        {
                            PageSize = size.NewPageSize;
                            Rebind();
                        }
                        break;
                    }
                default:
                    OnItemCommand(e);
                    break;
            }
        }

        private int NewPageIndex(string argument)
        {
            int last = Math.Max(PageCount - 1, 0);
            switch (argument)
            {
                case FirstPageCommandArgument:
                    return 0;
                case PrevPageCommandArgument:
                    return Math.Max(CurrentPageIndex - 1, 0);
                case NextPageCommandArgument:
                    return Math.Min(CurrentPageIndex + 1, last);
                case LastPageCommandArgument:
                    return last;
                default:
                    int number;
                    return int.TryParse(argument, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                        ? Math.Min(Math.Max(number - 1, 0), last)
                        : CurrentPageIndex;
            }
        }

        /// <summary>A row click: "RowClick;index;1" adds the row to (or takes it from) a multi-row selection.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            string[] parts = (eventArgument ?? string.Empty).Split(';');
            int index;
            if (parts.Length < 2 || parts[0] != RowClickCommandName
                || !int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out index)
                || index < 0 || index >= MasterTableView.Items.Count)
            {
                return;
            }
            GridDataItem item = MasterTableView.Items[index];
            bool extend = parts.Length > 2 && parts[2] == "1" && AllowMultiRowSelection;
            if (extend)
            {
                item.Selected = !item.Selected;
            }
            else
            {
                SelectedIndexes.Clear();
                item.Selected = true;
            }
            OnItemCommand(new GridCommandEventArgs(item, this, new CommandEventArgs(RowClickCommandName, item.ItemIndexHierarchical)));
        }

        /// <summary>
        /// Lays out the pager cell. The layout is fixed, as the site's grid reaches into it by position:
        /// cell.Controls[0] (a div) holds a literal and, at [1], a div whose [0] holds the five parts:
        /// [0] first and previous page buttons (at [0] and [3]), [1] the page numbers, [2] next and last page
        /// buttons (at [0] and [3]), [3] the page size list and the pager text, [4] room for further controls.
        /// </summary>
        internal void CreatePagerContent(GridPagerItem pager)
        {
            int pageCount = PageCount;
            int current = CurrentPageIndex;
            string imagesPath = string.IsNullOrEmpty(ImagesPath) ? string.Empty : ImagesPath.TrimEnd('/') + "/";

            var wrap = new Panel { CssClass = "rgWrap" };
            wrap.Controls.Add(new LiteralControl(string.Empty));
            var inner = new Panel { CssClass = "rgPagerInner" };
            wrap.Controls.Add(inner);
            var parts = new Panel { CssClass = "rgPagerParts" };
            inner.Controls.Add(parts);
            pager.PagerContentCell.Controls.Add(wrap);

            var previous = new Panel { CssClass = "rgWrap rgArrPart1" };
            previous.Controls.Add(PagerButton(imagesPath + "PagingFirst.gif", FirstPageCommandArgument, PagerStyle.FirstPageToolTip, current > 0));
            previous.Controls.Add(new LiteralControl(" "));
            previous.Controls.Add(new LiteralControl(" "));
            previous.Controls.Add(PagerButton(imagesPath + "PagingPrev.gif", PrevPageCommandArgument, PagerStyle.PrevPageToolTip, current > 0));
            parts.Controls.Add(previous);

            var numbers = new Panel { CssClass = "rgWrap rgNumPart" };
            int buttonCount = Math.Max(PagerStyle.PageButtonCount, 1);
            int first = current / buttonCount * buttonCount;
            if (first > 0)
            {
                numbers.Controls.Add(PageLink("...", first.ToString(CultureInfo.InvariantCulture), PagerStyle.PrevPagesToolTip));
            }
            for (int page = first; page < Math.Min(first + buttonCount, pageCount); page++)
            {
                string number = (page + 1).ToString(CultureInfo.InvariantCulture);
                if (page == current)
                {
                    numbers.Controls.Add(new Label { Text = number, CssClass = "rgCurrentPage" });
                }
                else
                {
                    numbers.Controls.Add(PageLink(number, number, null));
                }
            }
            if (first + buttonCount < pageCount)
            {
                numbers.Controls.Add(PageLink("...", (first + buttonCount + 1).ToString(CultureInfo.InvariantCulture), PagerStyle.NextPagesToolTip));
            }
            parts.Controls.Add(numbers);

            var next = new Panel { CssClass = "rgWrap rgArrPart2" };
            next.Controls.Add(PagerButton(imagesPath + "PagingNext.gif", NextPageCommandArgument, PagerStyle.NextPageToolTip, current < pageCount - 1));
            next.Controls.Add(new LiteralControl(" "));
            next.Controls.Add(new LiteralControl(" "));
            next.Controls.Add(PagerButton(imagesPath + "PagingLast.gif", LastPageCommandArgument, PagerStyle.LastPageToolTip, current < pageCount - 1));
            parts.Controls.Add(next);

            var info = new Panel { CssClass = "rgWrap rgInfoPart" };
            if (PagerStyle.Mode == GridPagerMode.Advanced || PagerStyle.Mode == GridPagerMode.NextPrevNumericAndAdvanced)
            {
                info.Controls.Add(new Label { Text = PagerStyle.PageSizeLabelText, CssClass = "rgPagerLabel" });
                var sizes = new DropDownList { ID = "PageSizeList", AutoPostBack = true, CausesValidation = false };
                var offered = new SortedSet<int>(PagerStyle.PageSizes ?? new int[0]) { PageSize };
                foreach (int size in offered)
                {
                    string text = size.ToString(CultureInfo.InvariantCulture);
                    sizes.Items.Add(new ListItem(text, text) { Selected = size == PageSize });
                }
                sizes.SelectedIndexChanged += (sender, args) =>
                {
                    int size;
                    if (int.TryParse(((DropDownList)sender).SelectedValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out size))
                    {
                        HandleCommand(new GridPageSizeChangedEventArgs(pager, sender, size));
                    }
                };
                info.Controls.Add(sizes);
            }
            int total = MasterTableView.VirtualItemCount;
            int firstRow = total == 0 ? 0 : (MasterTableView.AllowPaging ? current * PageSize : 0) + 1;
            int lastRow = MasterTableView.AllowPaging ? Math.Min((current + 1) * PageSize, total) : total;
            string pagerText = (PagerStyle.PagerTextFormat ?? string.Empty)
                .Replace("{0}", (current + 1).ToString(CultureInfo.CurrentCulture))
                .Replace("{1}", pageCount.ToString(CultureInfo.CurrentCulture))
                .Replace("{2}", firstRow.ToString(CultureInfo.CurrentCulture))
                .Replace("{3}", lastRow.ToString(CultureInfo.CurrentCulture))
                .Replace("{4}", string.Empty)
                .Replace("{5}", total.ToString(CultureInfo.CurrentCulture));
            info.Controls.Add(new Label { Text = pagerText, CssClass = "rgInfoText" });
            parts.Controls.Add(info);

            parts.Controls.Add(new Panel { CssClass = "rgWrap rgExtraPart" });
        }

        private static ImageButton PagerButton(string imageUrl, string argument, string toolTip, bool enabled)
        {
            return new ImageButton
            {
                ImageUrl = imageUrl,
                CommandName = PageCommandName,
                CommandArgument = argument,
                ToolTip = toolTip,
                AlternateText = toolTip,
                CausesValidation = false,
                Enabled = enabled
            };
        }

        private static LinkButton PageLink(string text, string argument, string toolTip)
        {
            return new LinkButton
            {
                Text = text,
                CommandName = PageCommandName,
                CommandArgument = argument,
                ToolTip = toolTip,
                CausesValidation = false
            };
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), SelectedIndexes.Count > 0 ? SelectedIndexes.ToArray() : null);
        }

        protected override void LoadViewState(object savedState)
        {
            if (savedState is Pair pair)
            {
                base.LoadViewState(pair.First);
                SelectedIndexes.Clear();
                if (pair.Second is string[] selected)
                {
                    SelectedIndexes.AddRange(selected);
                }
            }
            else
            {
                base.LoadViewState(savedState);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (ClientSettings.EnablePostBackOnRowClick && Page != null)
            {
                ClientScriptHelper.RegisterCoreScript(Page);
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string cssClass = CssClass;
            CssClass = "RadGrid" + (cssClass.Length > 0 ? " " + cssClass : string.Empty);
            base.AddAttributesToRender(writer);
            CssClass = cssClass;
        }
    }
}
