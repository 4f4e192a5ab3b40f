namespace Velrarix.CMS.Web.Reports
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Sql;
    using Telerik.Web.UI;

    using CMSResources = Resources;
    using SqlHelper = Velrarix.CMS.Web.Sql.SqlHelper;

    
    /// <summary>
    /// Navigation bar for the reports pages. It has a Reports button for the list and an Output
    /// button for one report's results.
    /// </summary>
    public class ReportsNavigationBar
        : UserControl
    {
        protected NavigationBarControl ReportsNavBar;

        protected NavigationBarButton ReportsButton;
        protected NavigationBarButton OutputButton;

        public enum ButtonType { Reports, Output }

        /// <summary>
        /// Gets the navigation bar control associated with the user control.
        /// </summary>

        public NavigationBarControl NavigationBar { get { return this.ReportsNavBar; } }

        /// <summary>
        ///  Sets the active button.
        /// </summary>
        /// 
        /// <value>The active button.</value>

        public ButtonType ActiveButton
        {
            // Only a setter exists, so the active button cannot be read back. Any other enum value
            // falls through the switch and changes nothing.
            set
            {
                switch (value)
                {
                    case ButtonType.Reports:
                        this.ReportsButton.Active = true;
                        // On the list page every button is disabled until a single report is
                        // selected. GridRowSelectionChanged on the Reports page enables them again
                        // for that selection.
                        NavigationBar.DisableAllButtons();
                        break;

                    case ButtonType.Output:
                        // The Output button leaves the other buttons enabled so the user can
                        // navigate back to the list.
                        this.OutputButton.Active = true;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The content helper that defines how to handle navigation and content pages associated with
    /// browsing reports.
    /// </summary>

    public class ReportsContentHelper
        : DomainContentHelper
    {
        #region Private Properties

        /// <summary>
        /// This key is shared with the ReportID_ArgKey and query string key values. The ViewState
        /// belongs to the content control that created the helper.
        /// </summary>
        private const string ReportID_ViewStateKey = "ReportID";

        #endregion


        #region Public Properties / Constants

        /// <summary>
        /// The initialisation argument key used to identify the report.
        /// </summary>
        public const string ReportID_ArgKey = "ReportID";

        /// <summary>
        /// The query string key used to pass in the report identifier.
        /// </summary>
        public const string ReportID_QueryStringKey = "ReportID";

        #endregion

        #region Constructors


        /// <summary>
        /// The helper reads and writes the report ID through the view state it is given. The owning
        /// control passes its own ViewState, so the ID survives postbacks.
        /// </summary>
        public ReportsContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #endregion

        #region Public Methods / Properties

        /// <summary>
        /// Gets the primary content URL.
        /// </summary>
        
        public override string PrimaryContentUrl { get { return ContentUrl.Reports.ToString(); } }


        /// <summary>
        /// Gets the report ID reference, which indicates which report record should be referenced.
        /// </summary>
        /// <value>The report ID.</value>

        public int ReportID
        {
            get
            {
                // -1 means no report is selected. It is returned whenever the view state has no
                // entry, for example on first load of the list.
                return (ViewState[ReportID_ViewStateKey] != null) ? Convert.ToInt32(ViewState[ReportID_ViewStateKey]) : -1;
            }

            set
            {
                ViewState[ReportID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Validates the user control navigation request arguments.
        /// </summary>
        /// 
        /// <param name="theNavCmd">The navigation request.</param>

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            // Pages other than the primary reports list must name a valid, existing report. A
            // missing or non-numeric ID becomes an invalid navigation request rather than a parse
            // error.
            base.ValidateInitialisationArguments(theNavCmd);

            // check for required arguments.
            if (IsPrimaryContentUrl(theNavCmd.ContentUrl) == false)
            {
                if (theNavCmd.InitArgs.Keys.Contains(ReportID_ArgKey) == false)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                try
                {
                    // Only FormatException is converted here. An ID too large for Int32 throws
                    // OverflowException, and a missing record is reported by CheckRecordExists, so
                    // both propagate unchanged.
                    int id = Int32.Parse(theNavCmd.InitArgs[ReportID_ArgKey]);
                    CheckRecordExists(CMSRecordType.Report, id);
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }


        /// <summary>
        /// Initialises the user control with the specified navigation request.
        /// </summary>
        /// 
        /// <param name="theNavCmd">The navigation request.</param>

        public override void Initialise(NavigationCommand theNavCmd)
        {
            // store the object id if there is one present (otherwise this will probably be the general content page)
            if (IsPrimaryContentUrl(theNavCmd.ContentUrl) == false)
            {
                // Validation is expected to run first, since an absent or malformed argument would
                // throw here. The ID is stored before base initialisation so the base can use it.
                ReportID = Int32.Parse(theNavCmd.InitArgs[ReportID_ArgKey]);
            }

            base.Initialise(theNavCmd);
        }


        /// <summary>
        /// Builds the content navigation URL.
        /// </summary>
        /// 
        /// <param name="theBaseContentUrl">The base content URL.</param>
        /// <param name="theInitArgs">The initialisation arguments</param>
        /// 
        /// <returns>The navigation URL.</returns>

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            // add the object ID if required
            if (IsPrimaryContentUrl(theBaseContentUrl) == false)
            {
                // This adds to the caller's dictionary. If it already holds a ReportID key, Add
                // throws.
                theInitArgs.Add(ReportID_ArgKey, this.ReportID.ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// Builds the content navigation URL that is used by client-side scripts to perform a navigation event.
        /// </summary>
        /// 
        /// <param name="theBaseContentUrl">The base content URL.</param>
        /// <param name="theInitArgs">The initialisation arguments</param>
        /// <param name="selectRecordOnNavigation">Indicates whether to automatically select the record on the grid after the navigation has been
        /// completed.</param>
        ///  
        /// <returns>The Javascript fragment required to perform the client-side navigation.</returns>
        
        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation == true)
            {
                // SelectID asks the target grid to reselect this report after navigation. It is
                // added before BuildContentNavigationUrl, which may add ReportID to the same
                // dictionary.
                theInitArgs.Add("SelectID", this.ReportID.ToString());
            }

            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }



        /// <summary>
        /// Builds the text to be prefixed to the secondary navigation elements.
        /// </summary>

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            // The title reads as "Reports" followed by the report's display name. The name is
            // empty when the report has none.
            this.ContentControl.AddTitleTextComponent(CMSResources.TitleBar.ReportsText);
            this.ContentControl.AddTitleTextComponent(GetReportName());
        }


        /// <summary>
        /// The report ID is used as the object ID in sys.extended_properties, so the display name
        /// is the CMS_DisplayName property attached to the report's database object. Without that
        /// property the result is an empty string.
        /// </summary>
        public string GetReportName()
        {
            object displayNameAsObj = Common.Sql.SqlHelperBase.GetValueFromQueryCommand("SELECT [value] FROM sys.extended_properties WHERE [major_id] = @id AND [name] = 'CMS_DisplayName'",
                new System.Data.SqlClient.SqlParameter("@id", this.ReportID));

            if(displayNameAsObj != null)
            {
                return displayNameAsObj.ToString();
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Returns the name of the stored procedure that produces the report, looked up from the
        /// report ID.
        /// </summary>
        public string GetReportProcedureName()
        {
            return SqlHelper.GetRecordName(CMSRecordType.Report, this.ReportID);
        }

        /// <summary>
        /// Gets the content URL that is linked to the highlighted navigation bar item.
        /// </summary>
        /// 
        /// <returns>The content URL.</returns>

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // Both the list and output pages highlight the Reports link.
            return ContentUrl.Reports;
        }

        #endregion
    }

    
    /// <summary>
    /// Shows the result set of the selected report's stored procedure in a grid. Rows are keyed by
    /// a RowNumber column, so every report procedure must return that column.
    /// </summary>
    public class Output
        :  ContentControlGrid
    {
        #region Controls

        // Splitter.

        protected Telerik.Web.UI.RadSplitter OutputSplitter;
            
        // Panes.

        protected Telerik.Web.UI.RadPane OutputGridPane;
	
	    // Navigation.

        protected ReportsNavigationBar ReportsNavBar;

	    // Toolbar.

        protected ToolbarControl OutputToolbar;
            
        // Toolbar buttons.

        protected ToolbarButton ExportButton;

        // Grid.

        protected CMSGrid OutputGrid;

        // SQL data sources.

        protected CMSSqlDataSource OutputGrid_SqlDS;

        #endregion
        
        #region Public Constants

        /// <summary>
        /// Used as the grid's data key. Each report's result set must contain a column with this
        /// name, unique per row.
        /// </summary>
        public const string kRowNumberColumnName = "RowNumber";

        #endregion

        #region ContentControlGrid Implementation

        /// <summary>
        /// Returns the help URL for the user control, used for context-sensitive help.
        /// </summary>

        public override string HelpUrl { get { return CMSResources.Help.HelpUrlReportOutput; } }

        
        /// <summary>
        /// Returns the text to display in the title bar of the page.  
        /// </summary>

        public override String TitleBarText { get { return CMSResources.TitleBar.ReportOutputText; } }
		
		
        /// <summary>
        /// Gets the content navigation bar.
        /// </summary>
        
        public override NavigationBarControl ContentNavBar { get { return this.ReportsNavBar.NavigationBar; } }
        
        
        /// <summary>
        /// Gets the content toolbar.
        /// </summary>

        public override ToolbarControl ContentToolbar { get { return this.OutputToolbar; } }

        
        /// <summary>
        /// Gets the content grid splitter.
        /// </summary>
        
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return this.OutputSplitter; } }


        /// <summary>
        /// Gets the content grid pane.
        /// </summary>
        
        public override Telerik.Web.UI.RadPane ContentGridPane { get { return this.OutputGridPane; } }


        /// <summary>
        /// Gets the content grid.
        /// </summary>

        public override CMSGrid ContentGrid { get { return this.OutputGrid; } }

        /// <summary>
        /// This assumes the domain helper is a ReportsContentHelper, which CreateHelper guarantees.
        /// Any other helper would cause a NullReferenceException.
        /// </summary>
        private int ReportID
        {
            get
            {
                return (DomainContentHelper as ReportsContentHelper).ReportID;
            }
        }

        /// <summary>
        /// Implements a <see cref="ClusteredContentHelper"/> that clusters a <see cref="ReportsContentHelper"/>.
        /// </summary>
        /// <returns>The user control's content helper.</returns>
        /// 
        protected override ContentHelper CreateHelper()
        {
            // Output passes false for the final argument where the Reports list passes true. The
            // two pages differ in this one setting.
            return new ClusteredContentHelper(this, this.ViewState, new ReportsContentHelper(this, this.ViewState), false);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Configures the export button.
        /// </summary>

        protected void ConfigureExportButton()
        {
            // The export window receives the report ID and the page to return to. The ID is
            // captured when the button is configured, so the script must be rebuilt whenever the
            // ID changes.
            this.ExportButton.OnClientClick = string.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
                "DownloadType",
                DownloadType.ReportExport.ToString(),
                ReportsContentHelper.ReportID_QueryStringKey,
                this.ReportID,
                "parentcontent",
                ContentUrl.ReportOutput.ToString());
        }

        #endregion
        #region Public Methods

		/// <summary>
		/// Initialises the report output.
		/// </summary>
		///  
		/// <param name="theNavCmd">The navigation command.</param>

		public override void Initialise(NavigationCommand theNavCmd)
		{
			// always call base class's method first to initialize necessary information
			base.Initialise(theNavCmd);

            // This must come after base initialisation, which stores the report ID that the export
            // script embeds.
            ConfigureExportButton();
		}

		#endregion

		#region Overriden events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Result sets vary by report, so the only key known in advance is the row number. It
            // is set in OnInit, before the grid binds.
            this.OutputGrid.MasterTableView.DataKeyNames = new string[] { kRowNumberColumnName };
            this.OutputGrid.DataKeyName_ID = kRowNumberColumnName;

            // Access to the export button is resolved through the report export download
            // permission, on demand rather than at construction.
            this.ExportButton.GetDefaultAccessListMethod = delegate()
            {
                return CMSAccessControl.GetAccessForDownload(DownloadType.ReportExport);
            };
        }

		#endregion

		#region Protected Methods

        /// <summary>
        /// Selecting rows in a report's output changes neither navigation nor the export target.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
        }

		#endregion

        #region Grid / Data Source event handling methods

        protected void OutputGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string procedureName = (DomainContentHelper as ReportsContentHelper).GetReportProcedureName() ?? string.Empty;
            // The procedure name is placed in square brackets, with "]" doubled, so it is quoted
            // as a single identifier. For example, a]b becomes [a]]b]. An unknown report gives
            // "[]", which the database rejects.
            e.Command.CommandText = string.Format("[{0}]", procedureName.Replace("]", "]]"));
            // Reports can run longer than the default command timeout, so a timeout specific to
            // reports is applied.
            e.Command.CommandTimeout = WebCommon.ReportSqlCommandTimeout;
        }

        #endregion
    }

    /// <summary>
    /// Lists the available reports. Selecting exactly one row sets the current report, which the
    /// export button and navigation buttons then act on.
    /// </summary>
    public class Reports
        : ContentControlGrid
    {
        #region Controls

        // Splitter.

        protected Telerik.Web.UI.RadSplitter ReportsSplitter;
            
        // Panes.

        protected Telerik.Web.UI.RadPane ReportsGridPane;
	
	    // Navigation.

        protected ReportsNavigationBar ReportsNavBar;

	    // Toolbar.

        protected ToolbarControl ReportsToolbar;
            
        // Toolbar buttons.

        protected ToolbarButton ExportButton;

        // Grid.

        protected CMSGrid ReportsGrid;

        // SQL data sources.

        protected CMSSqlDataSource ReportsGrid_SqlDS;
        
        #endregion

        #region ContentControlGrid Implementation

        /// <summary>
        /// Returns the help URL for the user control, used for context-sensitive help.
        /// </summary>
        
        public override string HelpUrl { get { return CMSResources.Help.HelpUrlReports; } }

        
        /// <summary>
        /// Returns the text to display in the title bar of the page.  
        /// </summary>

        public override String TitleBarText { get { return CMSResources.TitleBar.ReportsText; } }
		
		
        /// <summary>
        /// Gets the content navigation bar.
        /// </summary>
        
        public override NavigationBarControl ContentNavBar { get { return this.ReportsNavBar.NavigationBar; } }
        
        
        /// <summary>
        /// Gets the content toolbar.
        /// </summary>

        public override ToolbarControl ContentToolbar { get { return this.ReportsToolbar; } }

        
        /// <summary>
        /// Gets the content grid splitter.
        /// </summary>
        
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return this.ReportsSplitter; } }


        /// <summary>
        /// Gets the content grid pane.
        /// </summary>
        
        public override Telerik.Web.UI.RadPane ContentGridPane { get { return this.ReportsGridPane; } }


        /// <summary>
        /// Gets the content grid.
        /// </summary>

        public override CMSGrid ContentGrid { get { return this.ReportsGrid; } }

        private int ReportID
        {
            get
            {
                return (DomainContentHelper as ReportsContentHelper).ReportID;
            }
            set
            {
                (DomainContentHelper as ReportsContentHelper).ReportID = value;
            }
        }

        /// <summary>
        /// Implements a <see cref="ClusteredContentHelper"/> that clusters a <see cref="ReportsContentHelper"/>.
        /// </summary>
        /// <returns>The user control's content helper.</returns>
        /// 
        protected override ContentHelper CreateHelper()
        {
            // Passing true here is the only difference from the Output page's helper construction.
            return new ClusteredContentHelper(this, this.ViewState, new ReportsContentHelper(this, this.ViewState), true);
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Configures the export button.
        /// </summary>

        protected void ConfigureExportButton()
        {
            // This is the same export script as the Output page, except that the return page is
            // the reports list.
            this.ExportButton.OnClientClick = string.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;",
                "DownloadType",
                DownloadType.ReportExport.ToString(),
                ReportsContentHelper.ReportID_QueryStringKey,
                this.ReportID,
                "parentcontent",
                ContentUrl.Reports.ToString());
        }

        #endregion


        #region Protected Methods


        /// <summary>
        /// Called whenever the row selection for the grid changes.  Enables export and navigation for a single selected report.
        /// </summary>

        protected override void GridRowSelectionChanged()
        {
            // Export and navigation apply to one report only. Zero or several selected rows
            // disable them and reset the ID to -1.
            this.ExportButton.Enabled = (this.SelectedGridRowCount == 1);

            if (this.SelectedGridRowCount == 1)
            {
                // The selected row's record ID is the report ID that the export script and the
                // navigation URLs embed. It is set before either of them is built.
                this.ReportID = this.ContentGrid.FirstSelectedRecordIDAsInt;
                this.ConfigureExportButton();

                (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(this.ContentNavBar);
                // This re-enables the buttons that the list page disabled through ActiveButton
                // once a report is chosen.
                this.ContentNavBar.EnableAllButtons();
            }
            else
            {
                this.ReportID = -1;
                this.ContentNavBar.DisableAllButtons();
            }
        }

        #endregion

        #region Grid / Data Source event handling methods

        /// <summary>
        /// Handles the item data bound event of the grid.  For each grid row, the event grabs the image that is associated
        /// with the row and configures it with the report icon.
        /// </summary>
        /// 
        /// <param name="sender">The object which is initiating the event.</param>
        /// <param name="e">The arguments for the event.</param>

        protected void ReportsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // A row template may lack the "icon" control, so a missing image is skipped rather
                // than treated as an error.
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, CMSResources.Grid.ReportsImgUrl);
                }
            }
        }

        protected void ReportsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The list query takes the current thread culture name, such as "en-GB", so the stored
            // procedure can return report names in the user's language.
            e.Command.Parameters["@LocalCulture"].Value = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        }

        #endregion

        #region Overriden events


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
           
            // Access to the export button uses the report export download permission, as on the
            // Output page.
            this.ExportButton.GetDefaultAccessListMethod = delegate()
            {
                return CMSAccessControl.GetAccessForDownload(DownloadType.ReportExport);
            };
        }
        #endregion
    }       
}
