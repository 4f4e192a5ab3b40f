using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// This class simply offers a <see cref="ICMSGrid"/> pane under the standard 
    /// <see cref="ContentControl"/> layout.
    /// </summary>
    public abstract class ContentControlGrid : ContentControlGridBased
    {
        #region Constants 

        /// <summary>
        /// This key is used for the resizeCCGrid script file that resizes the pane that is NOT
        /// registered with the register method in this class.
        /// </summary>
        private const string ResizeContentControlGrid_ScriptBlockKey = "ResizeContentControlGrid";

        /// <summary>
        /// This key is used for the Resize_CCGrid_Grid script function, which resizes the pane that
        /// is registered with the register method in this class.
        /// </summary>
        private const string Resize_CCGrid_Grid_StartupScriptKey = "Resize_CCGrid_Grid";

        private const string CCGrid_SavedPageSize_Key = "CCGrid_SavedPageSize";

        #endregion Constants 

        #region Methods 

        /// <summary>
        /// Adds support for setting the size of the Grid pane at initial page load time to make sure
        /// that the grid has a correct height.
        /// </summary>
        /// <param name="theNavCmd"></param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            // The resize script is registered after base initialisation, because selecting the
            // initial row sets the grid page first. Resizing earlier makes the grid repaginate to
            // page 0.
            base.Initialise(theNavCmd);

            // It has to be set after the grid is initialised because the location in the grid is set
            // first, so do it. I haven't found any other way of sorting this. Setting it before the 
            // Navcmd is inited cause the ccmsgrid to repaginate and set the page (0), after it sets it
            // to use the viewstate size. 

            // Calculate grid size
            WebCommon.RegisterClientStartupScript(Resize_CCGrid_Grid_StartupScriptKey, "Resize_CCGrid_Grid();", true);
        }

        #endregion Methods 

        #region Events 

        /// <summary>
        /// Performs setup operations required when the page is first displayed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Full height, because this layout has no form pane below the grid.
            this.ContentGridPane.Height = new Unit("100%");
            this.ContentGridPane.OnClientResized = "CCGrid_GridPane_Resized";

            base.OnInit(e);

            // A separate key from the one the grid-and-form layout uses.
            ContentGrid.SavedPageSize_Key = CCGrid_SavedPageSize_Key;
        }

        /// <summary>
        /// Registers script that resizes the content control layout at page load time.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // Tell the resize script what controls need to be up to date in case it's not easy for the script
            // to find them.
            WebCommon.RegisterClientScriptBlockFormat(ResizeContentControlGrid_ScriptBlockKey,
                "~/Scripts/ResizeContentControlGrid.js",
                this.ContentSplitter.ClientID,
                this.ContentGridPane.ClientID,
                19,//This needs to match the value of ResizeStep of ContentSplitBar
                this.ContentGrid.ClientID,
                ContentNavBar == null ? "0" : "document.getElementById('" + ContentNavBar.ClientID + "').offsetHeight",
                SecondaryContentNavBar == null ? "0" : "document.getElementById('" + SecondaryContentNavBar.ClientID + "').offsetHeight",
                ContentToolbar == null ? "0" : "document.getElementById('" + ContentToolbar.ClientID + "').offsetHeight",
                ContentFilterBar == null ? "0" : "document.getElementById('" + ContentFilterBar.ClientID + "').offsetHeight",
                ContentGrid.SavedPageSize_Key,
                ((Default)this.Page).HiddenSavedPageSizeClientId);

            base.OnPreRender(e);
        }

        #endregion Events 
    }
}
