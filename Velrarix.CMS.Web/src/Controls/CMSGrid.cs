/*
 * Extends the Telerik RadGrid into a paged, selectable record list. Selected rows are kept in view
 * state as CMSGridRowData objects built from each row's data keys. OnInit sets the grid, pager and
 * client settings, adds an optional ID column and fills in missing data key names. OnLoad picks
 * the page size, ItemCreated customises the pager and row controls, and ItemCommand routes row
 * clicks, paging, reload, search and page size changes. Search and select-by-ID rebind with paging
 * off to scan every row, then turn paging back on and rebind the page that holds the match.
 * Outside callers rebind only through IAdvancedCMSGridMethods, because the public Rebind is
 * blocked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Selection state is rebuilt from the grid's data keys rather than from row positions, so it
    /// survives rebinding of the rows.
    /// </summary>
    public class CMSGrid : RadGrid, IAdvancedCMSGridMethods
    {
        //
        // Miscellaneous constants ---------
        //
        public const int RowHeight = 19;

        /// <summary>
        /// Last fallback in OnLoad when neither a saved page size nor InitialPageSize is set.
        /// </summary>
        public const int Default_InitialPageSize = 1;

        public const string Common_SavedPageSize_Key = "Common_SavedPageSize";

        /// <summary>
        /// Combined with the control's UniqueID, so two grids on one page keep separate selection
        /// lists in view state.
        /// </summary>
        private const string SelectedItems_ViewStateNameBase = "selectedItems_";

        private const string SearchText_ViewStateKey = "SearchText";

        private const string CMSGrid_ScriptBlockKey = "CMSGrid";
        //
        // Default data key names ---------
        //
        public const string Default_DataKeyName_ID = "ID";
        public const string Default_DataKeyName_Name = "Name";
        public const string Default_DataKeyName_RowVersion = "RowVersion";

        //
        // Ajax commands ---------
        //

        public const string AjaxCommand_RowButtonClicked = "RowButtonClicked";

        //
        // Grid command names ---------
        //

        public const string GridCommand_Search = "Search";
        /// <summary>
        /// Command names matched in CMSGrid_ItemCommand; RebindGrid is the command of the reload
        /// button that CreatePager adds.
        /// </summary>
        private const string GridCommand_Page = "Page";
        private const string GridCommand_RebindGrid = "RebindGrid";
        private const string GridCommand_RowClick = "RowClick";
        private const string GridCommand_ChangePageSize = "ChangePageSize";


        //
        // Backing fields ---------
        //

        private bool _autoGenerateColumns = false;
        /// <summary>
        /// A null key-name field means "use the matching Default_DataKeyName_* constant"; the
        /// public getters apply that fallback.
        /// </summary>
        private string _dataKeyName_ID = null;

        private string _dataKeyName_RealID = null;

        private string _dataKeyName_Name = null;

        private string _dataKeyName_RowVersion = null;

        private int? _initialPageSize = null;

        /// <summary>
        /// Set only by CreatePager when EnablePagerSearch is on; ProcessSearchCommand reads its
        /// Text, so a Search command needs the pager to have been created in the same request.
        /// </summary>
        private CMSGridSearch _gridSearchCtrl;

        //
        // Events -------
        //

        //
        // Generates when the current row selection on a page has changed --------
        //
        public event System.EventHandler RowSelectionChangedEvent;
        protected virtual void OnRowSelectionChangedEvent(EventArgs e)
        {
            // Copying-free null check: with no subscribers the event is simply not raised.
            if (RowSelectionChangedEvent != null)
            {
                RowSelectionChangedEvent(this, e);
            }
        }

        /// <summary>
        /// MatchAndSelectRow always passes a lowercased search string, so matchers compare against
        /// lowercased text.
        /// </summary>
        public delegate bool RowMatcher(string searchString, GridItem item);

        //
        // Keep track of the latest search string ---------
        //

        private string SearchText
        {
            // A missing entry reads as an empty string. The value is written only by
            // MatchAndSelectRow for non-empty searches, and CreatePager puts it back into the
            // pager search box.
            get { return (ViewState[SearchText_ViewStateKey] == null) ? string.Empty : ViewState[SearchText_ViewStateKey].ToString(); }
            set { ViewState [SearchText_ViewStateKey] = value; }
        }

        //
        // SelectedRows on the current page
        //
        private string SelectedItems_ViewStateName
        {
            // Example: a grid with UniqueID "ctl00$grid" stores its list under
            // "selectedItems_ctl00$grid".
            get { return SelectedItems_ViewStateNameBase + UniqueID; }
        }

        /// <summary>
        /// Created on first read and stored back at once, so later Add, Remove and Clear calls on
        /// the returned list are the state that view state persists.
        /// </summary>
        public List<CMSGridRowData> SelectedRows
        {
            get
            {
                if (ViewState[SelectedItems_ViewStateName] == null)
                {
                    ViewState[SelectedItems_ViewStateName] = new List<CMSGridRowData>();
                }
                return (List<CMSGridRowData>)ViewState[SelectedItems_ViewStateName];
            }
        }

        //
        // Properties ------------
        //
        private CMSRecordType _rowType = CMSRecordType.None;
        public CMSRecordType RowType
        {
            get { return _rowType; }
            set { _rowType = value; }
        }

        public int? InitialPageSize
        {
            get { return _initialPageSize; }
            set { _initialPageSize = value; }
        }

        private string _savedPageSize_Key = Common_SavedPageSize_Key;
        public string SavedPageSize_Key
        {
            get { return _savedPageSize_Key; }
            set { _savedPageSize_Key = value; }
        }

        /// <summary>
        /// Casts the hosting page to Default, so the grid must sit on a Default page or this getter
        /// throws InvalidCastException. Null means no size has been saved under SavedPageSize_Key.
        /// </summary>
        public int? SavedPageSize
        {
            get { return ((Default)Page).GetSavedPageSize(SavedPageSize_Key); }
        }

        private bool _enableRowSelection = true;
        /// <summary>
        /// Read in OnInit to set client row select and postback on row click, so it has to be set
        /// in markup or before Init.
        /// </summary>
        public bool EnableRowSelection
        {
            get { return _enableRowSelection; }
            set { _enableRowSelection = value; }
        }

        private bool _enableMultiRowSelect = true;
        /// <summary>
        /// When false, a row click clears the stored selection first, leaving only the clicked row;
        /// it also sets AllowMultiRowSelection in OnInit.
        /// </summary>
        public bool EnableMultiRowSelect
        {
            get { return _enableMultiRowSelect; }
            set { _enableMultiRowSelect = value; }
        }

        public bool GenerateColumnsAutomatically
        {
            get { return _autoGenerateColumns; }
            set { _autoGenerateColumns = value; }
        }

        private bool _enablePagerSearch = true;

        public bool EnablePagerSearch
        {
            get { return _enablePagerSearch; }
            set { _enablePagerSearch = value; }
        }

        public string DataKeyName_RealID
        {
            get { return _dataKeyName_RealID ?? String.Empty; }
            set { _dataKeyName_RealID = value; }
        }

        public string DataKeyName_ID
        {
            get { return _dataKeyName_ID ?? Default_DataKeyName_ID; }
            set { _dataKeyName_ID = value; }
        }

        public string DataKeyName_Name
        {
            get { return _dataKeyName_Name ?? Default_DataKeyName_Name; }
            set { _dataKeyName_Name = value; }
        }

        public string DataKeyName_RowVersion
        {
            get { return _dataKeyName_RowVersion ?? Default_DataKeyName_RowVersion; }
            set { _dataKeyName_RowVersion = value; }
        }

        public string FirstSelectedRecordID
        {
            // "-1" marks "no selection"; SelectRow treats the same string as "nothing to select".
            get { return (SelectedRows.Count > 0 ? SelectedRows[0].RecordID : "-1"); }
        }

        public int FirstSelectedRecordIDAsInt
        {
            // Gives -1 when nothing is selected; a non-numeric RecordID makes Convert.ToInt32
            // throw FormatException.
            get { return Convert.ToInt32(FirstSelectedRecordID); }
        }

        public string FirstSelectedRecordName
        {
            get { return (SelectedRows.Count > 0 ? SelectedRows[0].RecordName : String.Empty); }
        }

        public string FirstSelectedRowVersion
        {
            get { return (SelectedRows.Count > 0 ? SelectedRows[0].RowVersion : string.Empty); }
        }

        public static int? GetNullableIdFromRowData(object rowDataValue)
        {
            // The value must be DBNull or a boxed int: DBNull becomes null, while any other boxed
            // type fails the unboxing cast.
            return rowDataValue is System.DBNull ? default(int?) : (int?)rowDataValue;
        }

        int RowCount
        {
            // Counts only the items currently bound: one page while paging is on, every row after
            // a rebind with AllowPaging off.
            get { return MasterTableView.Items.Count; }
        }

        public bool DisableAutoGeneratedIDColumn 
        { 
            get; set; 
        }

        public bool HideIDColumn 
        {
            get; set;
        }

        private static bool ShowIDColumnInGrid
        {
            get
            {
                // The application setting key is "ShowIDColumnsInGrids" with the web namespace
                // added; a missing setting counts as false.
                return ConfigurationManagerExtensionMethods.GetAppSetting<bool>("ShowIDColumnsInGrids".AddNamespaceToConfigKey(WebCommon.VelrarixWebNamespace), false);
            }
        }

        //
        // Configuration helpers ----------
        //
        public static void ConfigureRowIconImage(Image theIcon, string theImageUrl)
        {
            // The given URL is taken as relative to the grid images directory and appended to it.
            theIcon.ImageUrl = Resources.Grid.ImagesBaseDir + theImageUrl;
            theIcon.ImageAlign = ImageAlign.Top;
            theIcon.BorderWidth = Unit.Pixel(0);
        }

        private bool HasColumnWithUniqueName(string columnName)
        {
            try
            {
                // The lookup throws GridException when no column has that unique name, so the
                // catch below turns the exception into "not found".
                var column = Columns.FindByUniqueName(columnName);

                return true;
            }
            catch (GridException)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Rebinds once; if the saved page index is now past the last page, it moves to the last
        /// page and rebinds again. Example: on index 4, rows are deleted and PageCount drops to 3,
        /// so the index becomes 2 and the grid binds a second time.
        /// </summary>
        void IAdvancedCMSGridMethods.SafeRebind()
        {
            int currentPageIndex = CurrentPageIndex;
            base.Rebind();
            //
            // The pagecount was reduced after rebind, so adjust the current page index back to one page
            //
            if (currentPageIndex >= PageCount)
            {
                CurrentPageIndex = this.PageCount - 1;
                base.Rebind();
            }
        }

        void IAdvancedCMSGridMethods.DeselectAllRows()
        {
            // Not forced, so the selection-changed event fires only if something was actually
            // selected.
            DeselectAllRows(bForce: false);
        }

        //
        // Supporting grid commands --------------
        //
        void IAdvancedCMSGridMethods.ChangeGridPageSize(int newPageSize)
        {
            // Runs only when the new size differs from the saved one. The new index is the old
            // first-row offset divided by the new size, so the old first row stays visible.
            // Example: PageSize 10 on index 4 (rows 40–49) switching to 25 gives 40/25 = 1, and
            // page 1 shows rows 25–49.
            if (!SavedPageSize.HasValue || newPageSize != SavedPageSize.Value)
            {
                //
                // Change the current grid page index so the currently selected row appears about in the middle of the page based
                // on the new page size value
                // This algorithm isn't perfect, only placing the page in the middle if possible
                //
                CurrentPageIndex = (PageSize * CurrentPageIndex) / newPageSize;
                PageSize = newPageSize;
                (this as IAdvancedCMSGridMethods).DeselectAllRows();  // Deselect all rows since it's more complicated to try to preserve them
                (this as IAdvancedCMSGridMethods).SafeRebind();
            }
        }

        //
        // Remove selected row items from view state ---------
        //
        private void ResetSelectedItemsInViewState()
        {
            // Clears only an existing list, so this does not create an empty view-state entry as a
            // side effect of reading SelectedRows.
            if (ViewState[SelectedItems_ViewStateName] != null)
            {
                SelectedRows.Clear();
            }
        }

        //
        // Record selected row items in view state ---------
        //
        private void SaveSelectedItemsInViewState()
        {
            //
            // Ensure Selected Items ------------------
            //
            foreach (GridItem item in MasterTableView.Items)
            {
                // Syncs the stored selection with the selected state of each data row on the
                // current page. Rows on other pages keep their stored state untouched.
                if (item is GridDataItem)
                {
                    GridDataItem dataItem = (GridDataItem)item;
                    if (dataItem.Selected)
                    {
                        // DataKeyValues is indexed by ItemIndex, and each key name/value pair is
                        // copied into a CMSGridDataItem that the row data is built from.
                        var dataKey = item.OwnerTableView.DataKeyValues[dataItem.ItemIndex];
                        var dataKeyNames = item.OwnerTableView.DataKeyNames;

                        var cmsDataKeyNames = new List<CMSGridDataItem>();
                        foreach (var dataKeyName in dataKeyNames)
                        {
                            var cmsDataItem = new CMSGridDataItem(dataKeyName, dataKey[dataKeyName]);
                            cmsDataKeyNames.Add(cmsDataItem);
                        }

                        var rowData = new CMSGridRowData(cmsDataKeyNames,  DataKeyName_ID, DataKeyName_Name, DataKeyName_RowVersion);
                        // Checked before adding so that a row already recorded from an earlier
                        // click or postback is not stored twice.
                        if (!SelectedRows.Contains(rowData))
                        {
                            SelectedRows.Add(rowData);
                        }
                    }
                    else
                    {
                        //
                        // Make sure row is not in the list of selected row ids
                        //
                        var dataKey = item.OwnerTableView.DataKeyValues[dataItem.ItemIndex];
                        // Rebuilt exactly as in the selected branch, so Remove looks up the same
                        // shape of row data that Add stored.
                        var dataKeyNames = item.OwnerTableView.DataKeyNames;

                        var cmsDataKeyNames = new List<CMSGridDataItem>();
                        foreach (var dataKeyName in dataKeyNames)
                        {
                            var cmsDataItem = new CMSGridDataItem(dataKeyName, dataKey[dataKeyName]);
                            cmsDataKeyNames.Add(cmsDataItem);
                        }
                        var rowData = new CMSGridRowData(cmsDataKeyNames,  DataKeyName_ID, DataKeyName_Name, DataKeyName_RowVersion);
                        SelectedRows.Remove(rowData);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the requested page and selects the first item whose ID key equals theRecordId as a
        /// string. Returns true when the record is on that page, even if EnableRowSelection is off
        /// and nothing gets selected.
        /// </summary>
        private bool SelectRowInPage(int thePage, string theRecordId)
        {
            //
            // Rebind and get the rows for the given page
            //
            CurrentPageIndex = thePage;
            base.Rebind();

            //
            // Find the row for the given record id, and select it
            //
            foreach (GridItem item in MasterTableView.Items)
            {
                var recordId = item.OwnerTableView.DataKeyValues[item.ItemIndex][DataKeyName_ID].ToString();
                if (theRecordId.CompareTo(recordId) == 0)
                {
                    if (EnableRowSelection)
                    {
                        item.Selected = true;
                        // Saved before the event is raised, so handlers reading SelectedRows
                        // already see the new row.
                        SaveSelectedItemsInViewState();
                        OnRowSelectionChangedEvent(new System.EventArgs());
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Restyles the pager that RadGrid builds for NextPrevNumericAndAdvanced mode (set in
        /// OnInit). The fixed Controls[...] index paths depend on that layout and break if the
        /// pager mode or structure changes.
        /// </summary>
        private void CreatePager(GridItemEventArgs e)
        {
            GridPagerItem pagerItem = e.Item as GridPagerItem;
            var allPagerLabels = WebCommon.GetAllControls(pagerItem).OfType<Label>().ToList();
            foreach (var label in allPagerLabels)
            {
                // Clears the grid's CSS classes on every label in the pager before the custom
                // styling below is applied.
                label.CssClass = string.Empty;
            }

            // On the first page, the first and previous buttons get their disabled images.
            if (this.CurrentPageIndex == 0)
            {
                Image firstButton = pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[0].Controls[0] as Image;
                firstButton.ImageUrl = Resources.Grid.PagerFirstDisabledImgUrl;

                Image prevButton = pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[0].Controls[3] as Image;
                prevButton.ImageUrl = Resources.Grid.PagerPreviousDisabledImgUrl;
            }

            // On the last page, the last and next buttons get their disabled images; a single-page
            // grid matches both this check and the one above.
            if (this.CurrentPageIndex == (this.PageCount - 1))
            {
                Image lastButton = pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[2].Controls[3] as Image;
                lastButton.ImageUrl = Resources.Grid.PagerLastDisabledImgUrl;

                Image nextButton = pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[2].Controls[0] as Image;
                nextButton.ImageUrl = Resources.Grid.PagerNextDisabledImgUrl;
            }

            // Add Page label
            Label pageLabel = new Label();
            pageLabel.EnableTheming = false;
            pageLabel.Text = Resources.Grid.PagerPageLabelText;
            pageLabel.CssClass = "RadGrid_CMS_Pager_Page";

            pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[1].Controls.AddAt(0, pageLabel);

            // This button raises the RebindGrid command, which CMSGrid_ItemCommand handles by
            // clearing the selection and rebinding.
            LinkButton reload = new LinkButton();
            reload.CommandName = GridCommand_RebindGrid;
            reload.CausesValidation = false;
            reload.ToolTip = Resources.Grid.PagerReloadTooltipText;
            reload.CssClass = "RadGrid_CMS_Pager_Reload";

            Image reloadImg = new Image();
            reloadImg.ImageUrl = Resources.Grid.PagerReloadImgUrl;

            reload.Controls.Add(reloadImg);
            pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[4].Controls.Add(reload);

            // Embed the seach control in the pagercaption control
            if (EnablePagerSearch)
            {
                // The search box starts out showing the last search string from view state, so a
                // repeated search continues from the same text.
                _gridSearchCtrl = Page.LoadControl("~/Controls/CMSGridSearch.ascx") as CMSGridSearch;
                _gridSearchCtrl.Text = SearchText;
                pagerItem.PagerContentCell.Controls[0].Controls[1].Controls[0].Controls[3].Controls.AddAt(0, _gridSearchCtrl);
            }
        }

        //
        // Deselect all rows -------
        //
        private void DeselectAllRows(bool bForce)
        {
            //
            // Deselect all of the rows in the grid
            //
            if (SelectedRows.Count > 0
                || SelectedIndexes.Count > 0
                || bForce )
            {
                // Clears both the stored selection list and the grid's own SelectedIndexes, so
                // client-side and server-side selection agree.
                ResetSelectedItemsInViewState();
                SelectedIndexes.Clear();
                OnRowSelectionChangedEvent(new EventArgs());
            }
        }

        //
        // Process Command from grid pager --------------
        //
        private void ProcessPageCommand(String pageCommandArg)
        {
            // The pager argument is a 1-based page number. Example: "3" becomes index 2, which is
            // applied only if it differs from the current index and lies between 0 and PageCount -
            // 1; a non-numeric argument leaves the index as it is.
            int pageNumber;
            if (int.TryParse(pageCommandArg, out pageNumber))
            {
                pageNumber--;
                if (pageNumber != CurrentPageIndex && pageNumber >= 0 && pageNumber < PageCount)
                {
                    CurrentPageIndex = pageNumber;
                }
            }

            DeselectAllRows(bForce: false);

            (this as IAdvancedCMSGridMethods).SafeRebind();
        }

        private void ProcessSearchCommand()
        {
            // On success SelectRowInPage has already bound the matching page and selected the row,
            // so no further rebind or deselect is done.
            bool bUpdateGrid = true;
            bool bForceReset = false;

            string searchString = _gridSearchCtrl.Text;
            if (!SearchAndSelectRow(searchString))
            {
                WebCommon.ShowAlertDialog(Resources.Error.GridSearchFailedTitle, String.Format(Resources.Error.GridSearchFailedText, searchString));
                // Forced so the selection-changed event fires even if nothing was selected,
                // letting listeners react to the failed search.
                bForceReset = true;
            }
            else
            {
                bUpdateGrid = false;
            }

            if (bUpdateGrid)
            {
                DeselectAllRows(bForce :   bForceReset);
                (this as IAdvancedCMSGridMethods).SafeRebind();
            }
        }

        //
        // Configuration helpers ----------
        //

        private void Ensure_DataKeyNames_AreConfigured()
        {
            // With no data key names declared, both key-name properties keep their defaults.
            if (MasterTableView.DataKeyNames.Length > 0)
            {
                Ensure_DataKeyName_ID_IsConfigured();
                Ensure_DataKeyName_Name_IsConfigured();
            }
        }

        //
        // Name should get set if not already specified in markup, 
        //
        private void Ensure_DataKeyName_Name_IsConfigured() 
        {
            // Runs after the ID check, so it picks the first key other than the chosen ID.
            // Example: keys {"UserId","Login"} give Name "Login". With only one key it is set to
            // null, and the getter falls back to "Name".
            if (!this.MasterTableView.DataKeyNames.Contains(this.DataKeyName_Name))
            {
                string dataKeyName = this.MasterTableView.DataKeyNames.FirstOrDefault(x => !x.Equals(this.DataKeyName_ID));
                this.DataKeyName_Name = dataKeyName;
            }
        }

        //
        // ID should get set if not already specified in markup, 
        //
        private void Ensure_DataKeyName_ID_IsConfigured()
        {
            // If the configured ID key is not among the grid's keys, the first declared key is
            // used. Example: keys {"UserId","Login"} with the default "ID" give "UserId".
            if (!this.MasterTableView.DataKeyNames.Contains(this.DataKeyName_ID))
            {
                string dataKeyName = this.MasterTableView.DataKeyNames.FirstOrDefault();
                this.DataKeyName_ID = dataKeyName;
            }
        }

        private void AutoGenerateIDColumn()
        {
            // OnInit calls this before the key names are adjusted, so it uses DataKeyName_ID as
            // set in markup or the default "ID". The Contains check stops a column from being
            // added for a key the grid does not have.
            if (ShowIDColumnInGrid &&
                    !this.DisableAutoGeneratedIDColumn &&
                    !HasColumnWithUniqueName(this.DataKeyName_ID) && // this means it has not been defined by in markup - had to change to UniqueName bc of the RowVersion column addition
                    this.MasterTableView.DataKeyNames.Contains(this.DataKeyName_ID))
            {
                // Width 60 and the header text are fixed to the key name; the column is inserted
                // first so it comes before any markup columns.
                var idColumn = new GridBoundColumn()
                {
                    //
                    // Set the DataField to the DataKeyName_ID since the DataKeyValues will not be available to determine automatically
                    //
                    DataField = !string.IsNullOrEmpty(DataKeyName_RealID) ? this.DataKeyName_RealID : this.DataKeyName_ID,
                    UniqueName = this.DataKeyName_ID,
                    HeaderText = this.DataKeyName_ID,
                    SortExpression = !string.IsNullOrEmpty(DataKeyName_RealID) ? this.DataKeyName_RealID : this.DataKeyName_ID,
                    HeaderStyle =
                        {
                            Width = new Unit(60)
                        }
                };

                //
                // Insert at the zeroth position to place it in front of any custom columns added
                //
                MasterTableView.Columns.Insert(0, idColumn);
            }
        }

        private bool MatchRowByName(string searchName, GridItem item)
        {
            // Matches when the row's Name key value, lowercased, contains the search text, which
            // is already lowercased by the caller; the match is a substring match, not a
            // whole-word match.
            return ((Hashtable)item.OwnerTableView.DataKeyValues[item.ItemIndex])[this.DataKeyName_Name].ToString().ToLower().Contains(searchName);
        }

        private bool MatchRow(string searchString, GridItem item)
        {
            Control itemControl = item;
            // Searches the text of the row's rendered child controls rather than its data keys, so
            // only visible cell content can match.
            return WebCommon.FindTextInControls(searchString, itemControl.Controls);
        }

        /// <summary>
        /// An empty search string returns false with no changes. Otherwise the grid is rebound with
        /// paging off, and the rows are scanned from the row after the last selected record. If the
        /// last selected record is not found, the scan starts from the first row. Once the last
        /// match is past, the search fails instead of wrapping around. Each successful call
        /// therefore moves to the next match.
        /// </summary>
        private bool MatchAndSelectRow(string searchString, RowMatcher rowMatcher)
        {
            if (searchString.Length > 0)
            {
                SearchText = searchString;
                searchString = searchString.ToLower();
                // Captured before the reset below, because that reset empties SelectedRows.
                string lastSelectedRecId = (SelectedRows.Count > 0) ? SelectedRows[SelectedRows.Count - 1].RecordID : string.Empty;

                ResetSelectedItemsInViewState();

                //
                // Get the current page index to restore it if the search does not match any rows
                //
                int currentPage = this.CurrentPageIndex;
                bool bMatchFound = true;
                bool bSearchComplete = false;
                while (!bSearchComplete && bMatchFound != false)
                {
                    //
                    // Disable paging while rebinding to get rows for all pages
                    //
                    MasterTableView.AllowPaging = false;
                    // With AllowPaging off this bind yields every row, so ItemIndex is the row's
                    // position in the whole result set.
                    base.Rebind();
                    //
                    // Find the index of the last selected item
                    //
                    int lastSelectedItemIndex = -1;
                    foreach (GridItem item in MasterTableView.Items)
                    {
                        if (item.OwnerTableView.DataKeyValues[item.ItemIndex][this.DataKeyName_ID].ToString() == lastSelectedRecId)
                        {
                            lastSelectedItemIndex = item.ItemIndex;
                        }
                    }

                    //
                    // Search through the rows for a matching name using the last selected item in the virtual grid, or from the
                    // beginning if not found
                    //
                    bool bMatchFoundOnPage = false;
                    for (var i = lastSelectedItemIndex + 1; i < RowCount; ++i)
                    {
                        var item = MasterTableView.Items[i];

                        if (rowMatcher(searchString, item))
                        {
                            bMatchFoundOnPage = true;
                            var recordID = item.OwnerTableView.DataKeyValues[item.ItemIndex][this.DataKeyName_ID].ToString();
                            // Converts the overall row position into a 0-based page index.
                            // Example: ItemIndex 23 with PageSize 10 gives ceil(24/10) - 1 = 2.
                            int newPage = (int)Math.Ceiling((double)(item.ItemIndex + 1) / PageSize) - 1;

                            //
                            // Reenable paging before selecting row
                            //
                            MasterTableView.AllowPaging = true;
                            // Paging has to be on again here, because SelectRowInPage relies on
                            // CurrentPageIndex selecting one page of rows.
                            bSearchComplete = SelectRowInPage(newPage, recordID);
                            break;
                        }
                    }

                    //
                    // If no match was found on the page, we have reached the end of the matcher
                    //
                    if (!bMatchFoundOnPage)
                    {
                        bMatchFound = false;
                    }
                }

                //
                // Reset the current page index if no match was found
                //
                if (!bSearchComplete)
                {
                    // Paging is restored before going back to the original page index, and
                    // SafeRebind keeps that index within the page count.
                    MasterTableView.AllowPaging = true;
                    CurrentPageIndex = currentPage;
                    (this as IAdvancedCMSGridMethods).SafeRebind();
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        //
        // Methods ------------
        //
        [Obsolete("Rebind should not be called from outside of the CMSGrid class. If absolutely necessary, then use SafeRebind() instead through the IAdvancedCMSGridMethods interface.", true)]
        public new void Rebind()
        {
            // With the error flag set to true, Obsolete turns any call through a CMSGrid reference
            // into a compile error, and this throw covers calls that still get through. Because it
            // hides rather than overrides, a call through a RadGrid reference still reaches the
            // base Rebind. Code inside the class calls base.Rebind directly.
            throw new BadLogicException("Rebind being called from outside of the CMSGrid class!");
        }

        public bool SearchAndSelectRowByName(string searchName)
        {
            // Matches on the Name data key value.
            return MatchAndSelectRow(searchName, MatchRowByName);
        }

        public bool SearchAndSelectRow(string searchString)
        {
            // Matches on the row's visible text.
            return MatchAndSelectRow(searchString, MatchRow);
        }

        public bool SelectRow(string theRecordId)
        {
            // Follows the same all-rows scan as MatchAndSelectRow, but matches the ID key exactly.
            // It also turns ObjectDataSource paging off during the scan and back on for the page
            // bind. The "-1" sentinel from FirstSelectedRecordID means there is nothing to select,
            // so it returns false.
            if (theRecordId.CompareTo("-1") != 0)
            {
                ResetSelectedItemsInViewState();

                //
                // Get the current page index to restore it if the search does not match any rows
                //
                int currentPage = this.CurrentPageIndex;
                bool bMatchFound = true;
                bool bSelectComplete = false;
                while (!bSelectComplete && bMatchFound != false)
                {
                    //
                    // Disable paging while rebinding to get rows for all pages
                    //
                    MasterTableView.AllowPaging = false;

                    //
                    // Bug in RadGrid that is really slow with paging disabled if DataSourceObject is an ODS is so rebind the data source before rebinding grid
                    //
                    if (this.DataSourceObject is System.Web.UI.WebControls.ObjectDataSource) (this.DataSourceObject as System.Web.UI.WebControls.ObjectDataSource).EnablePaging = false;
                    base.Rebind();

                    //
                    // Search through the rows for a matching record id
                    //
                    bool bMatchFoundOnPage = false;
                    foreach (GridItem item in MasterTableView.Items)
                    {
                        var recordID = item.OwnerTableView.DataKeyValues[item.ItemIndex][this.DataKeyName_ID].ToString();
                        if (theRecordId.CompareTo(recordID) == 0)
                        {
                            bMatchFoundOnPage = true;
                            // Same page calculation as in search. Example: ItemIndex 0 with
                            // PageSize 20 gives ceil(1/20) - 1 = 0.
                            int newPage = (int)Math.Ceiling((double)(item.ItemIndex + 1) / PageSize) - 1;

                            //
                            // Reenable paging before selecting row
                            //
                            MasterTableView.AllowPaging = true;
                            // ObjectDataSource paging has to come back together with grid paging,
                            // or the page bind below would fetch every row.
                            if (this.DataSourceObject is System.Web.UI.WebControls.ObjectDataSource) (this.DataSourceObject as System.Web.UI.WebControls.ObjectDataSource).EnablePaging = true;
                            bSelectComplete = SelectRowInPage(newPage, theRecordId);
                            break;
                        }
                    }

                    //
                    // If no match was found on the page, we have reached the end of the matcher
                    //
                    if (!bMatchFoundOnPage)
                    {
                        bMatchFound = false;
                    }
                }

                //
                // Reset the current page index if no match was found
                //
                if (!bSelectComplete)
                {
                    MasterTableView.AllowPaging = true;
                    // Turned back on here as well so a failed lookup leaves the data source in its
                    // normal paged mode.
                    if (this.DataSourceObject is System.Web.UI.WebControls.ObjectDataSource) (this.DataSourceObject as System.Web.UI.WebControls.ObjectDataSource).EnablePaging = true;
                    CurrentPageIndex = currentPage;
                    (this as IAdvancedCMSGridMethods).SafeRebind();
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        public ReadOnlyCollection<int> GetSelectedIDs()
        {
            // IDs come in SelectedRows order, which is the order the rows were first stored in;
            // RecordIDAsInt converts each stored ID.
            int[] recordIds = new int[SelectedRows.Count];
            for (int i = 0; i < SelectedRows.Count; ++i)
            {
                CMSGridRowData rowData = SelectedRows[i];
                recordIds[i] = rowData.RecordIDAsInt;
            }
            return (Array.AsReadOnly<int>(recordIds));
        }

        /// <summary>
        /// Same contents as GetSelectedIDs, but returned as a plain array the caller may change.
        /// </summary>
        public int[] GetArrayOfSelectedIDs()
        {
            int[] recordIds = new int[SelectedRows.Count];
            for (int i = 0; i < SelectedRows.Count; ++i)
            {
                CMSGridRowData rowData = SelectedRows[i];
                recordIds[i] = rowData.RecordIDAsInt;
            }
            return recordIds;
        }

        public ReadOnlyCollection<string> GetSelectedRowVersions()
        {
            string[] rowVersions = new string[SelectedRows.Count];
            for (int i = 0; i < SelectedRows.Count; ++i)
            {
                rowVersions[i] = SelectedRows[i].RowVersion;
            }
            return (Array.AsReadOnly(rowVersions));
        }

        public ReadOnlyCollection<object> GetSelectedValues(string dataKeyName)
        {
            object[] values = new object[SelectedRows.Count];
            for (int i = 0; i < SelectedRows.Count; ++i)
            {
                // Each value comes from the key data stored when the row was selected, so
                // dataKeyName has to be one of the grid's DataKeyNames.
                values[i] = SelectedRows[i].GetValue(dataKeyName);
            }
            return (Array.AsReadOnly<object>(values));
        }

        //
        // EVENT HANDLERS --------------
        //

        protected void CMSGrid_ItemCreated(object sender, GridItemEventArgs e)
        {
            //
            // Add a click delegate to all data items (needed for raising the RowClick event when a data item has been clicked
            //
            if (e.Item is GridDataItem)
            {
                // Walks three control levels (cells, their children, and those children's
                // children) under each data row.
                foreach (Control con in e.Item.Controls)
                {
                    foreach (Control simpleBoundCon in con.Controls)
                    {
                        foreach (Control ctrl in simpleBoundCon.Controls)
                        {
                            if (ctrl is Image)
                            {
                                (ctrl as Image).Attributes.Add("onclick", "this.parentNode.click();");
                            }
                            else if (ctrl is CMSGridLink)
                            {
                                //
                                // This is a check to make sure that a grid data item is being acquired 
                                // when an CMSGridLink is found in a custom CMSGrid column
                                //
                                (ctrl as CMSGridLink).GetGridDataItemMethod = () =>
                                {
                                    // The lambda captures this item, so the link can later get its
                                    // own row without searching the grid.
                                    return e.Item as GridDataItem;
                                };
                            }
                        }
                    }
                }
            }
            //
            // Customize the pager
            //
            if (e.Item is GridPagerItem)
            {
                CreatePager(e);
            }
        }

        //
        // Surround the data item in a div 
        //
        protected void CMSGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Cells whose content is child controls have empty Text and are left as they are; only
            // text cells are wrapped.
            foreach (TableCell cell in e.Item.Cells)
            {
                if (cell.Text.Length > 0)
                {
                    cell.Text = String.Format ("<div class=\"RadGrid_CMS_Item\">{0}</div>", cell.Text);
                }
            }
        }

        //
        // Grid commands ---------
        //
        protected void CMSGrid_ItemCommand(object source, GridCommandEventArgs e)
        {
            // Any command not named here is ignored by this handler and left to RadGrid's own
            // processing.
            switch (e.CommandName)
            {
                case GridCommand_RowClick:
                    {
                        // In single-select mode the old list is emptied first, so the save below
                        // leaves only the rows selected now.
                        if (!EnableMultiRowSelect)
                        {
                            ResetSelectedItemsInViewState();
                        }
                        SaveSelectedItemsInViewState();
                        this.OnRowSelectionChangedEvent(new EventArgs());
                        break;
                    }
                case GridCommand_Page:
                    {
                        ProcessPageCommand(e.CommandArgument.ToString());
                        break;
                    }
                case GridCommand_RebindGrid:
                    {
                        DeselectAllRows(bForce: false);
                        (this as IAdvancedCMSGridMethods).SafeRebind();
                        break;
                    }
                case GridCommand_Search:
                    {
                        this.ProcessSearchCommand();
                        break;
                    }
                case GridCommand_ChangePageSize:
                    {
                        (this as IAdvancedCMSGridMethods).ChangeGridPageSize(((GridPageSizeChangedEventArgs)e).NewPageSize);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        protected void CMSGrid_SortCommand(object source, GridSortCommandEventArgs e)
        {
            (this as IAdvancedCMSGridMethods).DeselectAllRows();
            (this as IAdvancedCMSGridMethods).SafeRebind();
        }

        //
        // Overrides ----------------
        //
        protected override void OnInit(EventArgs e)
        {
            // Every setting below is applied before base.OnInit, using property values already set
            // from markup.
            this.ImagesPath = "~/Images/Grid.CMS";

            // GenerateColumnsAutomatically also decides the CSS class, the fixed table layout and
            // whether columns can be resized.
            this.AutoGenerateColumns = this.GenerateColumnsAutomatically;

            this.AllowFilteringByColumn = false;
            this.AllowPaging = true;
            this.AllowSorting = true;
            this.MasterTableView.AllowMultiColumnSorting = true;
            this.GridLines = GridLines.None;

            this.GroupingEnabled = false;

            this.SortingSettings.SortToolTip = Resources.iManager.CMSGridSortTooltip;

            //
            // This table layout only works well in AutoGenerateColumns mode, so don't want to set the style globally
            //
            if (this.GenerateColumnsAutomatically)
            {
                this.CssClass = "RadGrid_CMS_AutoGeneratedColumns";
                this.MasterTableView.TableLayout = GridTableLayout.Fixed;
            }

            //
            // Page Settings
            //
            this.PagerStyle.Mode = GridPagerMode.NextPrevNumericAndAdvanced;
            this.PagerStyle.AlwaysVisible = true;
            this.PagerStyle.PageSizeControlType = Telerik.Web.UI.PagerDropDownControlType.RadComboBox;
            // Doubled braces come through String.Format as single-brace placeholders for the
            // grid's own pager formatting, while {0} and {1} take the two resource texts.
            this.PagerStyle.PagerTextFormat = String.Format("{{4}} <b>{{5}}</b> {0} in <b>{{1}}</b> {1}", Resources.Grid.PagerRowCountText, Resources.Grid.PagerPageCountText);
            this.PagerStyle.PrevPagesToolTip = Resources.Grid.PagerPreviousPagesTooltipText;
            this.PagerStyle.NextPagesToolTip = Resources.Grid.PagerNextPagesTooltipText;

            //
            // Client Settings ------
            //

            this.ClientSettings.Resizing.AllowRowResize = false;
            this.ClientSettings.ClientMessages.DragToResize = Resources.iManager.CMSGridColumnResizeTooltip ;
            // Row clicks and client-side selection both go to the same script handler, which is
            // registered from CMSGrid.js in OnPreRender.
            this.ClientSettings.ClientEvents.OnRowClick = "CMSGridRowClickHandler";
            this.ClientSettings.ClientEvents.OnRowMouseOver = "OnRowMouseOver";
            this.ClientSettings.ClientEvents.OnRowMouseOut = "OnRowMouseOut";
            this.ClientSettings.ClientEvents.OnRowSelected = "CMSGridRowClickHandler";

            //
            // Can't resize columns with telerik grid when in auto-generated column mode.
            //
            if (!this.GenerateColumnsAutomatically)
            {
                this.ClientSettings.Resizing.AllowColumnResize = true;
            }

            //
            // Selecting ---
            //
            this.ClientSettings.Selecting.EnableDragToSelectRows = false;
            // EnableRowSelection drives both client row selection and the row-click postback that
            // raises the RowClick command.
            this.ClientSettings.Selecting.AllowRowSelect = EnableRowSelection;

            // Miscellaneous - correct the ClientSideSettings to allow the Grid_RowClick to fire when a row is selected on the client.
            this.ClientSettings.EnablePostBackOnRowClick = EnableRowSelection;
            this.AllowMultiRowSelection = EnableMultiRowSelect;

            //
            // Event delegates ---------
            //
            this.ItemCommand += new GridCommandEventHandler(CMSGrid_ItemCommand);
            this.ItemDataBound += new GridItemEventHandler(CMSGrid_ItemDataBound);
            this.ItemCreated += new GridItemEventHandler(CMSGrid_ItemCreated);
            this.SortCommand += new GridSortCommandEventHandler(CMSGrid_SortCommand);

            //
            // Auto generate ID if not specified
            //
            AutoGenerateIDColumn();

            //
            // Configure datakeynames
            //
            this.Ensure_DataKeyNames_AreConfigured();

            // Called last so the base initialisation runs with the event handlers and the added ID
            // column already in place.
            base.OnInit(e);
        }

        /// <summary>
        /// Picks the page size in this order: saved size, then InitialPageSize, then 1. Example:
        /// with no saved size and InitialPageSize 25, PageSize becomes 25.
        /// </summary>
        protected override void OnLoad( System.EventArgs e )
        {
            //
            // Configure the pagesize
            //
            PageSize = (SavedPageSize.HasValue) ? SavedPageSize.Value : (InitialPageSize.HasValue) ? InitialPageSize.Value : Default_InitialPageSize;

            base.OnLoad(e);
        }

        //
        // Overrides ------------
        //
        protected override void OnPreRender( System.EventArgs e )
        {
            // The script is registered under a fixed key and receives the client ID of the page's
            // hidden saved-page-size field.
            WebCommon.RegisterClientScriptBlockFormat( CMSGrid_ScriptBlockKey
                                                       ,"~/Scripts/CMSGrid.js"
                                                       , ((Default)Page).HiddenSavedPageSizeClientId);

            //
            // Hide the ID column, if allowed
            //
            if (HideIDColumn)
            {
                // GetColumnSafe returns null when no column uses the ID name, so the visibility
                // change is skipped in that case.
                var column = MasterTableView.GetColumnSafe(DataKeyName_ID);
                // GetColumnSafe gives null when no column uses the ID name, and in that case the
                // column is not hidden.
                if (column != null)
                {
                    column.Visible = false;
                }
            }
            
            base.OnPreRender(e);
        }
    }
}
