using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Telerik.Web.UI;


namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// This is identical to <see cref="ContentControlGrid"/> with the addition
    /// of a <see cref="CMSMultiPage" /> pane below, which will automatically
    /// register with the display modes so that pages with two separate views
    /// managed by this type of <see cref="ContentControl"/> can be built in
    /// a very structured way.
    /// </summary>
    /// <remarks>This class creates a content control grid and form.
    /// This is especially useful when adding or editing data.</remarks>
    public abstract class ContentControlGridAndForm : ContentControlGridBased
    {
        #region Constants 

        /// <summary>
        /// This ViewState key is used to store the mode that the form is currently in.
        /// </summary>
        private const string EntryMode_ViewStateKey = "EntryMode_ViewStateKey";

        private const string ResizeContentControlGridAndForm_ScriptBlockKey = "ResizeContentControlGridAndForm";

        private const string Resize_CCGridAndForm_GridPane_StartupScriptKey = "Resize_CCGridAndForm_GridPane";

        private const string Resize_CCGridAndForm_MultiPage_StartupScriptKey = "Resize_CCGridAndForm_MultiPage";

        private const int Minimum_FormPaneHeight = 72;

        private const string CCGridAndForm_SavedPageSize_Key = "CCGridAndForm_SavedPageSize";

        #endregion Constants 

        #region Abstract Properties 

        /// <summary>
        ///  Split Bar used to recizw content area
        /// </summary>
        public abstract RadSplitBar ContentSplitBar { get; }

        /// <summary>
        /// Content Form Pane
        /// </summary>
        public abstract RadPane ContentFormPane { get; }

        public abstract Panel ContentFormPanel { get; }

        // The radtab strip to use when triggered when data is edited or added.
        public abstract CMSTabStrip ContentTabStrip { get; }

        // The mulipage to use when tiggered when data is edited or added.
        public abstract CMSMultiPage ContentMultiPage { get; }

        #endregion Abstract Properties 

        #region Properties

        /// <summary>
        /// Returns the first tab of the TabStrip that is registered with this control.
        /// </summary>
        protected virtual RadTab DefaultTab => ContentTabStrip.Tabs[0];

        /// <summary>
        /// Returns the PageView that is associated to the DefaultTab - which is the
        /// first tab of the TabStrip that is registered with this control.
        /// </summary>
        protected virtual CMSPageView DefaultPageView => DefaultTab.PageView as CMSPageView;

        #endregion Properties 


        #region Methods 

        /// <summary>
        /// Changes the mode of the control to the new specified Mode.
        /// </summary>
        /// <param name="newMode">The new mode to change the control to.</param>
        /// <remarks>
        /// When the mode is changed to the Add mode, all rows of the grid are deselected
        /// and the grid is re-bound.
        /// </remarks>
        protected override void ChangeMode(ContentState newMode)
        {
            // A repeat of the current mode does nothing, which avoids needless deselecting and
            // rebinding.
            if (newMode != CurrentMode)
            {
                // Entering Add clears the grid selection so that the form is not tied to an
                // existing record.
                if (newMode == ContentState.Add)
                {
                    ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
                    ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
                }

                base.ChangeMode(newMode);
            }
        }

        /// <summary>
        /// Makes all PageViews in the associated MultiPage, and all tabs in the associated TabStrip visible.
        /// </summary>
        protected void ShowAllTabsAndPageViews()
        {
            foreach (CMSPageView pageView in ContentMultiPage.PageViews)
            {
                pageView.Visible = true;
            }

            foreach (RadTab tab in ContentTabStrip.Tabs)
            {
                tab.Visible = true;
            }
        }

        /// <summary>
        /// Selects the first tab of the associated TabStrip and the PageView
        /// that is associated to the tab.
        /// </summary>
        protected void SelectDefaultTabAndPageView()
        {
            // Assumes the tab strip has at least one tab and that its page view is a CMSPageView;
            // otherwise this throws.
            DefaultTab.Selected = true;
            DefaultPageView.Selected = true;
        }

        /// <summary>
        /// Performs additional validation about what to do in terms of control initialisation.
        /// </summary>
        /// <param name="theNavCmd">
        /// A navigation command from which a page can initialise itself. This also defined the
        /// expected input data that all Initialise methods require. The command should contain
        /// a series of query string parameters that indicate does the page expects. Here is a
        /// list of what the page expects (all parameters are optional):<br />
        /// PARAMETER: cmsab, VALUES: 'True' (default) OR 'False'<br/>
        /// DESCRIPTION: to determine if the page will be initialised when it is first visited.<br/>
        /// <br />
        /// PARAMETER: RecordID VALUES: GUID that represents a table record<br/>
        /// DESCRIPTION: Initial grid selection to present when cmsab is true<br/>
        /// <br />.</param>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // NOTE: When additional parameters are added
            //                      -> documentation needs update
            if (theNavCmd.InitArgs.Keys.Contains(StartMode_ArgKey))
            {
                try
                {
                    // Only Add is accepted as a start mode; an unknown name or any other mode is
                    // rejected as an invalid navigation.
                    var mode = (ContentState)Enum.Parse(typeof(ContentState), theNavCmd.InitArgs[StartMode_ArgKey]);
 
                    if (mode != ContentState.Add)
                    {
                        // Requesting to switch to a specific mode when the form pane is not relevant
                        throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                    }
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                catch (ArgumentException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        /// <summary>
        /// Common initialisation related to the grid/form combo.
        /// </summary>
        /// <param name="theNavCmd">
        /// A navigation command from which a page can initialise itself. This also defined the
        /// expected input data that all Initialise methods require. The command should contain
        /// a series of query string parameters that indicate does the page expects. Here is a
        /// list of what the page expects (all parameters are optional):<br />
        /// PARAMETER: cmsab, VALUES: 'True' (default) OR 'False'<br/>
        /// DESCRIPTION: to determine if the page will be initialised when it is first visited.<br/>
        /// <br />
        /// PARAMETER: RecordID VALUES: GUID that represents a table record<br/>
        /// DESCRIPTION: Initial grid selection to present when cmsab is true<br/>
        /// <br />
        /// </param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            if (theNavCmd.InitArgs.ContainsKey(StartMode_ArgKey))
            {
                // Safe to parse without a guard because ValidateInitialisationArguments has
                // already accepted only Add.
                ContentState mode = (ContentState)Enum.Parse(typeof(ContentState), theNavCmd.InitArgs[StartMode_ArgKey]);
                ChangeMode(mode);
            }

            // Passes the saved page size, else the initial size, else the JavaScript null, to the
            // client resize function.
            WebCommon.RegisterClientStartupScript(Resize_CCGridAndForm_GridPane_StartupScriptKey,
                string.Format("Resize_CCGridAndForm_GridPane({0});", (ContentGrid.SavedPageSize.HasValue ? ContentGrid.SavedPageSize.Value.ToString() : (ContentGrid.InitialPageSize.HasValue ? ContentGrid.InitialPageSize.Value.ToString() : "null"))), true);
        }

        #endregion Methods 

        #region ModeChange 

        /// <summary>
        /// Customisations when Add mode is entered.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            ShowAllTabsAndPageViews();

            SelectDefaultTabAndPageView();
        }

        /// <summary>
        /// Customisations when Edit mode is entered.
        /// </summary>
        protected override void ModeChanged_Edit()
        {
            base.ModeChanged_Edit();

            // Edit shows every page view and tab, but leaves the current tab selection unchanged.
            foreach (CMSPageView pageView in ContentMultiPage.PageViews)
            {
                pageView.Visible = true;
            }

            foreach (RadTab tab in ContentTabStrip.Tabs)
            {
                tab.Visible = true;
            }
        }

        /// <summary>
        /// Customisations when Empty mode is entered.
        /// </summary>
        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();

            // Empty hides the form views, yet keeps the tabs visible.
            foreach (CMSPageView pageView in ContentMultiPage.PageViews)
            {
                pageView.Visible = false;
            }

            foreach (RadTab tab in ContentTabStrip.Tabs)
            {
                tab.Visible = true;
            }
        }

        /// <summary>
        /// Customisations when EditMultiple mode is entered.
        /// </summary>
        protected override void ModeChanged_EditMultiple()
        {
            base.ModeChanged_EditMultiple();

            // In EditMultiple the form views are hidden; tab visibility is left as it was.
            foreach (CMSPageView pageView in ContentMultiPage.PageViews)
            {
                pageView.Visible = false;
            }
        }

        protected override void ModeChanged_PositionalAdd()
        {
            base.ModeChanged_PositionalAdd();
            ShowAllTabsAndPageViews();
            SelectDefaultTabAndPageView();
        }

        #endregion ModeChange 

        #region Events 

        /// <summary>
        /// Convenience function to set pane sizes etc.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The pane min height is set here because changing too soon and too often makes
            // the splitter really slow
            ContentFormPane.MinHeight = Minimum_FormPaneHeight;

            this.ContentGridPane.OnClientResized = "CCGridAndForm_GridPane_Resized";
            this.ContentFormPane.OnClientResized = "CCGridAndForm_FormPane_Resized";
            this.ContentFormPane.Scrolling = SplitterPaneScrolling.Both;
            // 19 must match the step passed to the resize script in OnPreRender.
            this.ContentSplitBar.ResizeStep = 19;
            
            base.OnInit(e);

            // A separate key from the one ContentControlGrid uses, so the two layouts keep
            // separate saved page sizes.
            ContentGrid.SavedPageSize_Key = CCGridAndForm_SavedPageSize_Key;
        }

        /// <summary>
        /// Register the script for resizing the content on page load.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // Argument order must match the placeholders in ResizeContentControlGridAndForm.js; a
            // missing bar is passed as height 0.
            WebCommon.RegisterClientScriptBlockFormat(ResizeContentControlGridAndForm_ScriptBlockKey,
                "~/Scripts/ResizeContentControlGridAndForm.js",
                ContentToolbar == null ? "0" : "document.getElementById('" + ContentToolbar.ClientID + "').offsetHeight",
                this.ContentSplitter.ClientID,
                this.ContentGridPane.ClientID,
                this.ContentNavBar == null ? "0" : "document.getElementById('" + ContentNavBar.ClientID + "').offsetHeight",
                SecondaryContentNavBar == null ? "0" : "document.getElementById('" + SecondaryContentNavBar.ClientID + "').offsetHeight",
                this.ContentTabStrip.ClientID,
                this.ContentMultiPage.ClientID,
                this.ContentGrid.ClientID,
                ContentFilterBar == null ? "0" : "document.getElementById('" + ContentFilterBar.ClientID + "').offsetHeight",
                19, //This needs to match the value of ResizeStep of ContentSplitBar,
                         this.ContentFormPane.ClientID,
                        Minimum_FormPaneHeight.ToString(), //This needs to match the minimum size defined when setting FormPane.MinHeight
                        ContentGrid.SavedPageSize_Key);
            
            WebCommon.RegisterClientStartupScript(Resize_CCGridAndForm_MultiPage_StartupScriptKey,
                "Resize_CCGridAndForm_MultiPage();", true);

            base.OnPreRender(e);
        }

        #endregion Events 
    }
}
