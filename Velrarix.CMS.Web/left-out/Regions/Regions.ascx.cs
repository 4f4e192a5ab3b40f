/*
 * Builds, in code, a two-pane region editor: a grid of regions on the left, bound to a SQL data
 * source, and a tabbed data-entry form on the right. The whole control tree is created in
 * FrameworkInitialize, through one builder per part, so every child exists before ASP.NET restores
 * state or raises postback events. The toolbar buttons and grid rows are wired to handlers in this
 * class. Before each select, the data source's command text is rewritten to always sort by region
 * name, and the final SQL is recorded in view state.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Data;
using Velrarix.CMS.Search;
using Velrarix.CMS.Security;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.DataEntry;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Xmp;
using Velrarix.CMS.Web.DeviceConfiguration;

namespace Velrarix.CMS.Web.Regions
{
    public class Regions
        : System.Web.UI.UserControl
    {

        #region Controls

        /// <summary>
        /// Each field is assigned once, by the builder methods during FrameworkInitialize, and
        /// stays null before that.
        /// </summary>
        protected RadSplitter RegionsSplitter;
        protected RadPane RegionsGridPane;
        protected RegionsNavigationBar RegionsNavBar;
        protected ToolbarControl RegionsToolbar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton MoveDevicesButton;
        protected ToolbarButton SyncDevicesButton;
        protected CMSGrid RegionsGrid;
        protected CMSSqlDataSource RegionGrid_SqlDS;
        protected RadSplitBar RegionsSplitBar;
        protected RadPane RegionsFormPane;
        protected System.Web.UI.WebControls.Panel RegionsFormPanel;
        protected CMSTabStrip RegionsTabStrip;
        protected CMSMultiPage RegionsMultiPage;
        protected CMSPageView GeneralPage;
        protected UserControl GeneralDEC;
        protected CMSPageView ICSPage;
        protected UserControl ICSDEC;
        protected CMSPageView SB534NPage;
        protected UserControl SB534NDEC;

        #endregion

        #region Layout

        /// <summary>
        /// Returns one row per region, plus one more per extra matching DeviceDefaults row.
        /// IsDefault is 1 only when the left join matched. CONVERT to BIT lets the column templates
        /// cast the result straight to bool. The trailing ORDER BY is removed and replaced in
        /// RegionGrid_SqlDS_Selecting, so the sort used is set there.
        /// </summary>
        private const string RegionSelectCommand =
            "\r\n                SELECT r.[ID], [Name], r.[rv] as RowVersion,\r\n                    dbo.RegionSbRTPMediaConflict(r.[ID]) AS SbRTPConflict,\r\n                    CONVERT(BIT, (CASE WHEN dd.[RegionID] = r.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]\r\n                FROM [Region] r\r\n                    LEFT OUTER JOIN [DeviceDefaults] dd ON dd.[RegionID]=r.[ID]\r\n                ORDER BY [Name]";

        public Regions()
        {
            // Local resource lookups (GetLocalText) and relative LoadControl paths resolve against
            // this path, so it must name the .ascx this class serves.
            AppRelativeVirtualPath = "~/Regions/Regions.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree is built here, before Init, so that view state, postback data and click
            // events find these controls by ID on every request, postbacks included.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            RegionsSplitter = new RadSplitter();
            RegionsSplitter.ID = "RegionsSplitter";
            // The grid pane, split bar and form pane are added in that order, so the split bar
            // sits between the two panes.
            RegionsSplitter.Items.Add(BuildGridPane());

            RegionsSplitBar = new RadSplitBar();
            RegionsSplitBar.ID = "RegionsSplitBar";
            RegionsSplitter.Items.Add(RegionsSplitBar);

            RegionsSplitter.Items.Add(BuildFormPane());

            Controls.Add(RegionsSplitter);
        }

        private RadPane BuildGridPane()
        {
            RegionsGridPane = new RadPane();
            RegionsGridPane.ID = "RegionsGridPane";

            // The cast requires the user control at this path to derive from RegionsNavigationBar,
            // or LoadControl's result throws InvalidCastException.
            RegionsNavBar = (RegionsNavigationBar)LoadControl("~/Regions/RegionsNavigationBar.ascx");
            RegionsNavBar.ID = "RegionsNavBar";
            RegionsNavBar.ActiveButton = RegionsNavigationBar.ButtonType.Regions;
            RegionsGridPane.Controls.Add(RegionsNavBar);

            RegionsGridPane.Controls.Add(BuildToolbar());
            RegionsGridPane.Controls.Add(BuildGrid());

            // The data source is added to the same pane as the grid, whose DataSourceID refers to
            // it by the ID set here.
            RegionGrid_SqlDS = new CMSSqlDataSource();
            RegionGrid_SqlDS.ID = "RegionGrid_SqlDS";
            RegionGrid_SqlDS.SelectCommand = RegionSelectCommand;
            // Runs on every select so the ORDER BY rewrite applies to each grid bind.
            RegionGrid_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(RegionGrid_SqlDS_Selecting);
            RegionsGridPane.Controls.Add(RegionGrid_SqlDS);

            return RegionsGridPane;
        }

        private ToolbarControl BuildToolbar()
        {
            NewButton = new ToolbarButton();
            NewButton.ID = "NewButton";
            NewButton.CausesValidation = false;
            // Delete, Apply and SyncDevices start disabled, while New, OK, Cancel and MoveDevices
            // start enabled. Later code can change these flags.
            NewButton.DisableOnSB534NIntregrated = true;
            NewButton.Text = GetToolBarText("NewButtonText");
            NewButton.Click += new EventHandler(NewButton_Click);

            DeleteButton = new ToolbarButton();
            DeleteButton.ID = "DeleteButton";
            DeleteButton.Enabled = false;
            DeleteButton.CausesValidation = false;
            DeleteButton.DisableOnSB534NIntregrated = true;
            DeleteButton.Text = GetToolBarText("DeleteButtonText");
            DeleteButton.Click += new EventHandler(DeleteButton_Click);

            ApplyButton = new ToolbarButton();
            ApplyButton.ID = "ApplyButton";
            ApplyButton.Enabled = false;
            ApplyButton.MinimumRequiredWritePermission = eWritePermission.Write;
            ApplyButton.Text = GetToolBarText("ApplyButtonText");
            ApplyButton.Click += new EventHandler(ApplyButton_Click);

            OKButton = new ToolbarButton();
            OKButton.ID = "OKButton";
            OKButton.DisableOnSB534NIntregrated = true;
            OKButton.Text = GetToolBarText("OKButtonText");
            OKButton.Click += new EventHandler(OKButton_Click);

            CancelButton = new ToolbarButton();
            CancelButton.ID = "CancelButton";
            CancelButton.CausesValidation = false;
            CancelButton.MinimumRequiredWritePermission = eWritePermission.None;
            CancelButton.Text = GetToolBarText("CancelButtonText");
            CancelButton.Click += new EventHandler(CancelButton_Click);

            ToolbarSeparator1 = new ToolbarSeparator();
            ToolbarSeparator1.ID = "ToolbarSeparator1";

            MoveDevicesButton = new ToolbarButton();
            MoveDevicesButton.ID = "MoveDevicesButton";
            MoveDevicesButton.Enabled = true;
            MoveDevicesButton.CausesValidation = false;
            MoveDevicesButton.Text = GetToolBarText("BulkMoveDevicesButtonText");

            SyncDevicesButton = new ToolbarButton();
            SyncDevicesButton.ID = "SyncDevicesButton";
            SyncDevicesButton.Enabled = false;
            SyncDevicesButton.MinimumRequiredWritePermission = eWritePermission.Write;
            SyncDevicesButton.Text = GetToolBarText("SyncDevicesButtonText");

            // The components are handed to the toolbar in this order: the five edit buttons, a
            // separator, then the two device buttons.
            List<Control> toolbarComponents = new List<Control>();
            toolbarComponents.Add(NewButton);
            toolbarComponents.Add(DeleteButton);
            toolbarComponents.Add(ApplyButton);
            toolbarComponents.Add(OKButton);
            toolbarComponents.Add(CancelButton);
            toolbarComponents.Add(ToolbarSeparator1);
            toolbarComponents.Add(MoveDevicesButton);
            toolbarComponents.Add(SyncDevicesButton);

            RegionsToolbar = new ToolbarControl();
            RegionsToolbar.ID = "RegionsToolbar";
            RegionsToolbar.ToolbarComponents = toolbarComponents;
            return RegionsToolbar;
        }

        private CMSGrid BuildGrid()
        {
            RegionsGrid = new CMSGrid();
            RegionsGrid.ID = "RegionsGrid";
            RegionsGrid.RowType = CMSRecordType.Region;
            // Must equal the ID given to RegionGrid_SqlDS in BuildGridPane. The grid resolves its
            // data source by this string when it binds.
            RegionsGrid.DataSourceID = "RegionGrid_SqlDS";
            // Each key name must be a column returned by RegionSelectCommand. RowVersion is the
            // alias given there to r.[rv].
            RegionsGrid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion" };

            GridTemplateColumn nameColumn = new GridTemplateColumn();
            nameColumn.ItemTemplate = new NameColumnTemplate();
            nameColumn.UniqueName = "Name";
            nameColumn.SortExpression = "Name";
            nameColumn.HeaderText = GetLocalText("NameColumnText");
            RegionsGrid.MasterTableView.Columns.Add(nameColumn);

            GridTemplateColumn statusColumn = new GridTemplateColumn();
            statusColumn.ItemTemplate = new StatusColumnTemplate();
            statusColumn.HeaderStyle.Width = Unit.Pixel(80);
            statusColumn.UniqueName = "Status";
            statusColumn.SortExpression = "Sort Expression for Status column added in the code!";
            statusColumn.HeaderText = GetLocalText("StatusColumnText");
            RegionsGrid.MasterTableView.Columns.Add(statusColumn);

            GridTemplateColumn isDefaultColumn = new GridTemplateColumn();
            isDefaultColumn.ItemTemplate = new IsDefaultColumnTemplate();
            isDefaultColumn.HeaderStyle.Width = Unit.Pixel(80);
            isDefaultColumn.UniqueName = "IsDefault";
            isDefaultColumn.SortExpression = "IsDefault";
            isDefaultColumn.HeaderText = GetLocalText("IsDefaultColumnText");
            RegionsGrid.MasterTableView.Columns.Add(isDefaultColumn);

            // Registered after the columns are added, so the handler sees rows that already hold
            // every template column.
            RegionsGrid.ItemDataBound += new GridItemEventHandler(RegionsGrid_ItemDataBound);
            return RegionsGrid;
        }

        private RadPane BuildFormPane()
        {
            RegionsFormPane = new RadPane();
            RegionsFormPane.ID = "RegionsFormPane";

            RegionsFormPanel = new System.Web.UI.WebControls.Panel();
            RegionsFormPanel.ID = "RegionsFormPanel";

            RegionsTabStrip = new CMSTabStrip();
            RegionsTabStrip.ID = "RegionsTabStrip";
            // Must match RegionsMultiPage's ID, and each tab's PageViewID must match an ID passed
            // to BuildPageView, for a tab to switch to its page.
            RegionsTabStrip.MultiPageID = "RegionsMultiPage";
            RegionsTabStrip.Tabs.Add(BuildTab("GeneralPage", "GeneralTabText"));
            RegionsTabStrip.Tabs.Add(BuildTab("ICSPage", "ICSTabText"));
            RegionsTabStrip.Tabs.Add(BuildTab("SB534NPage", "534NTabText"));
            RegionsFormPanel.Controls.Add(RegionsTabStrip);

            RegionsMultiPage = new CMSMultiPage();
            RegionsMultiPage.ID = "RegionsMultiPage";

            // The three data-entry controls are loaded from fixed paths and typed only as
            // UserControl, so this class sets nothing on them beyond their IDs.
            GeneralDEC = (UserControl)LoadControl("~/Regions/RegionsGeneralDataEntry.ascx");
            GeneralDEC.ID = "GeneralDEC";
            GeneralPage = BuildPageView("GeneralPage", GeneralDEC);
            RegionsMultiPage.PageViews.Add(GeneralPage);

            ICSDEC = (UserControl)LoadControl("~/Regions/RegionsICSDataEntry.ascx");
            ICSDEC.ID = "ICSDEC";
            ICSPage = BuildPageView("ICSPage", ICSDEC);
            RegionsMultiPage.PageViews.Add(ICSPage);

            SB534NDEC = (UserControl)LoadControl("~/Regions/Regions534NDataEntry.ascx");
            SB534NDEC.ID = "SB534NDEC";
            SB534NPage = BuildPageView("SB534NPage", SB534NDEC);
            RegionsMultiPage.PageViews.Add(SB534NPage);

            RegionsFormPanel.Controls.Add(RegionsMultiPage);
            RegionsFormPane.Controls.Add(RegionsFormPanel);
            return RegionsFormPane;
        }

        private RadTab BuildTab(string pageViewID, string textResourceKey)
        {
            RadTab tab = new RadTab();
            tab.PageViewID = pageViewID;
            tab.Text = GetLocalText(textResourceKey);
            return tab;
        }

        /// <summary>
        /// Wraps one data-entry control in a page view whose ID is the one a tab points at, for
        /// example "ICSPage" for ICSDEC.
        /// </summary>
        private static CMSPageView BuildPageView(string id, Control dataEntryControl)
        {
            CMSPageView pageView = new CMSPageView();
            pageView.ID = id;
            pageView.Controls.Add(dataEntryControl);
            return pageView;
        }

        private string GetToolBarText(string resourceKey)
        {
            // Reads from the global "ToolBar" resource class. Convert.ToString turns a missing key
            // (null) into an empty string, so buttons get blank text instead of an exception.
            return Convert.ToString(GetGlobalResourceObject("ToolBar", resourceKey), CultureInfo.CurrentCulture);
        }

        private string GetLocalText(string resourceKey)
        {
            // Looks up the key in this control's local resources, found through
            // AppRelativeVirtualPath. A missing key also yields an empty string.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private static object EvalField(Control control, string field)
        {
            // For a control inside a column template, the binding container is the grid row, so
            // this reads the named column of the row currently binding. Called only from
            // DataBinding handlers, when that data item is set.
            return DataBinder.Eval(DataBinder.GetDataItem(control.BindingContainer), field);
        }

        /// <summary>
        /// InstantiateIn runs once per grid row. The Literal's DataBinding handler then fills it
        /// with that row's Name when the row binds.
        /// </summary>
        private sealed class NameColumnTemplate : ITemplate
        {
            public void InstantiateIn(Control container)
            {
                HtmlGenericControl itemDiv = new HtmlGenericControl("div");
                itemDiv.Attributes["class"] = "RadGrid_CMS_Item";

                System.Web.UI.WebControls.Image icon = new System.Web.UI.WebControls.Image();
                icon.ID = "icon";
                itemDiv.Controls.Add(icon);

                System.Web.UI.WebControls.Literal itemLabel = new System.Web.UI.WebControls.Literal();
                itemLabel.ID = "itemLabel";
                itemLabel.DataBinding += new EventHandler(ItemLabel_DataBinding);
                itemDiv.Controls.Add(itemLabel);

                container.Controls.Add(itemDiv);
            }

            private static void ItemLabel_DataBinding(object sender, EventArgs e)
            {
                System.Web.UI.WebControls.Literal itemLabel = (System.Web.UI.WebControls.Literal)sender;
                // Convert.ToString maps a DBNull name to an empty string rather than throwing.
                itemLabel.Text = Convert.ToString(EvalField(itemLabel, "Name"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The image's URL and tooltip come from the global "Grid" resources and are the same for
        /// every row. Only its visibility depends on the row's data.
        /// </summary>
        private sealed class StatusColumnTemplate : ITemplate
        {
            public void InstantiateIn(Control container)
            {
                HtmlGenericControl itemDiv = new HtmlGenericControl("div");
                itemDiv.Attributes["class"] = "RadGrid_CMS_Item";

                System.Web.UI.WebControls.Image conflictImage = new System.Web.UI.WebControls.Image();
                conflictImage.ID = "SbRTPCompatibility";
                conflictImage.ImageUrl = Convert.ToString(HttpContext.GetGlobalResourceObject("Grid", "SbRTPConflictImgUrl"), CultureInfo.CurrentCulture);
                conflictImage.ToolTip = Convert.ToString(HttpContext.GetGlobalResourceObject("Grid", "SbRTPConflictAltText"), CultureInfo.CurrentCulture);
                conflictImage.DataBinding += new EventHandler(ConflictImage_DataBinding);
                itemDiv.Controls.Add(conflictImage);

                container.Controls.Add(itemDiv);
            }

            private static void ConflictImage_DataBinding(object sender, EventArgs e)
            {
                System.Web.UI.WebControls.Image conflictImage = (System.Web.UI.WebControls.Image)sender;
                // The unboxing cast requires SbRTPConflict to arrive as a non-null bit. A NULL
                // from the SQL function would come through as DBNull and throw here.
                conflictImage.Visible = (bool)EvalField(conflictImage, "SbRTPConflict");
            }
        }

        /// <summary>
        /// Shows a checkbox only on default regions. Other rows hide it instead of showing it
        /// unchecked.
        /// </summary>
        private sealed class IsDefaultColumnTemplate : ITemplate
        {
            public void InstantiateIn(Control container)
            {
                HtmlGenericControl itemDiv = new HtmlGenericControl("div");
                itemDiv.Attributes["align"] = "center";
                itemDiv.Attributes["class"] = "RadGrid_CMS_Item";

                CMSGridCheckBox chkIsDefault = new CMSGridCheckBox();
                chkIsDefault.ID = "chkIsDefault";
                chkIsDefault.DataBinding += new EventHandler(IsDefault_DataBinding);
                itemDiv.Controls.Add(chkIsDefault);

                container.Controls.Add(itemDiv);
            }

            private static void IsDefault_DataBinding(object sender, EventArgs e)
            {
                CMSGridCheckBox chkIsDefault = (CMSGridCheckBox)sender;
                // IsDefault is never null, because the CASE in the query always yields 0 or 1, so
                // this cast holds for every row.
                chkIsDefault.Visible = (bool)EvalField(chkIsDefault, "IsDefault");
            }
        }

        #endregion

        #region NavToolBar connector

        protected void NewButton_Click(object sender, EventArgs e)
        {
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
        }

        protected void RegionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Normalises the sort on each select. For the built-in query, everything from "ORDER BY
        /// [Name]" onward is cut and " ORDER BY r.[Name]" appended, giving the same ordering with
        /// the table alias.
        /// </summary>
        protected void RegionGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string strTemp;
            // Make sure we have a sort expression
            strTemp = e.Command.CommandText;
            // The match is ordinal and case-sensitive, so only the upper-case "ORDER BY" is found.
            if (true == strTemp.Contains("ORDER BY"))
            {   // there is an existing ORDER BY clause; remove it
                // Cuts at the first occurrence, dropping that clause and anything after it.
                strTemp = strTemp.Substring(0, strTemp.IndexOf("ORDER BY"));
            }
            e.Command.CommandText = strTemp + " ORDER BY r.[Name]";

            // Saves the exact SQL run for this request into the control's view state under this
            // key, so it is kept across postbacks. ViewState.Add overwrites any earlier value.
            ViewState.Add("CMSSqlDataSourceState", e.Command.CommandText);
        }
    }
}
