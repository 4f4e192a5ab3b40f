using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Page and sub-page stepper for the key layout. Both numbers live in view state and wrap
    /// around at either end.
    /// </summary>
    public class PageNavigation : System.Web.UI.UserControl
    {
        public const int kFirstSubPage = 1;
        /// <summary>
        /// Not used in this file. The sub-page limit always comes from the GetMaxSubPageMethod
        /// delegate.
        /// </summary>
        public const int kMaxSubPageDefault = 80;

        public string PageNumber_ViewStateKey = "PageNumber";
        public string SubPageNumber_ViewStateKey = "SubPageNumber";

        private Velrarix.CMS.Common.GetIntegerDelegate GetMaxSubPage;

        protected System.Web.UI.HtmlControls.HtmlGenericControl pageNavButtonsDiv;
        protected System.Web.UI.HtmlControls.HtmlGenericControl PreviousPageDiv;
        protected System.Web.UI.WebControls.ImageButton PreviousPageBtn;
        protected System.Web.UI.HtmlControls.HtmlGenericControl NextPageDiv;
        protected System.Web.UI.WebControls.ImageButton NextPageBtn;
        protected System.Web.UI.HtmlControls.HtmlGenericControl PreviousSubPageDiv;
        protected System.Web.UI.WebControls.ImageButton PreviousSubPageBtn;
        protected System.Web.UI.HtmlControls.HtmlGenericControl NextSubPageDiv;
        protected System.Web.UI.WebControls.ImageButton NextSubPageBtn;
        protected System.Web.UI.HtmlControls.HtmlGenericControl RefreshDiv;
        protected System.Web.UI.WebControls.ImageButton RefreshBtn;

        /// <summary>
        /// Must be set before any sub-page button is clicked. The click handlers call the delegate
        /// without checking it for null.
        /// </summary>
        public Velrarix.CMS.Common.GetIntegerDelegate GetMaxSubPageMethod
        {
            set
            {
                GetMaxSubPage = value;
            }
        }

        public short PageNumber
        {
            get
            {
                // Pages and sub-pages are 1-based, and a missing entry reads as the first one.
                if (ViewState[PageNumber_ViewStateKey] == null)
                {
                    return 1;
                }

                return Convert.ToInt16(ViewState[PageNumber_ViewStateKey]);
            }
            set
            {
                ViewState[PageNumber_ViewStateKey] = value;
            }
        }

        public short SubPageNumber
        {
            get
            {
                if (ViewState[SubPageNumber_ViewStateKey] == null)
                {
                    return kFirstSubPage;
                }

                return Convert.ToInt16(ViewState[SubPageNumber_ViewStateKey]);
            }
            set
            {
                ViewState[SubPageNumber_ViewStateKey] = value;
            }
        }

        public bool PageNavigationVisible
        {
            set
            {
                // Hides only the page buttons. The sub-page and refresh buttons stay visible.
                NextPageDiv.Visible = value;
                PreviousPageDiv.Visible = value;
            }
        }

        // Event raised when navigation buttons have been clicked
        public event System.EventHandler NavigationButtonClicked;

        // Event raised when refresh button has been clicked
        public event System.EventHandler RefreshButtonClicked;

        protected virtual void OnNavigationButtonClicked(EventArgs e)
        {
            if (NavigationButtonClicked != null)
                NavigationButtonClicked(this, e);
        }

        protected virtual void OnRefreshButtonClicked(EventArgs e)
        {
            if (RefreshButtonClicked != null)
                RefreshButtonClicked(this, e);
        }

        /// <summary>
        /// Swaps the image on hover through inline script. Runs on every load, because the
        /// attributes are not kept between requests.
        /// </summary>
        private void ConfigureNavigationButtonImages()
        {
            // Previous page
            PreviousPageBtn.ImageUrl =
                Page.ResolveUrl(GetLocalResourceObject("PreviousPageImgUrl").ToString());
            PreviousPageBtn.Attributes.Add("onMouseOver",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("PreviousPageHoverImgUrl").ToString()) + "';");
            PreviousPageBtn.Attributes.Add("onMouseOut",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("PreviousPageImgUrl").ToString()) + "';");

            // Next page
            NextPageBtn.ImageUrl =
                Page.ResolveUrl(GetLocalResourceObject("NextPageImgUrl").ToString());
            NextPageBtn.Attributes.Add("onMouseOver",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("NextPageHoverImgUrl").ToString()) + "';");
            NextPageBtn.Attributes.Add("onMouseOut",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("NextPageImgUrl").ToString()) + "';");

            // Previous subpage
            PreviousSubPageBtn.ImageUrl =
                Page.ResolveUrl(GetLocalResourceObject("PreviousSubpageImgUrl").ToString());
            PreviousSubPageBtn.Attributes.Add("onMouseOver",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("PreviousSubpageHoverImgUrl").ToString()) + "';");
            PreviousSubPageBtn.Attributes.Add("onMouseOut",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("PreviousSubpageImgUrl").ToString()) + "';");

            // Next subpage
            NextSubPageBtn.ImageUrl =
                Page.ResolveUrl(GetLocalResourceObject("NextSubpageImgUrl").ToString());
            NextSubPageBtn.Attributes.Add("onMouseOver",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("NextSubpageHoverImgUrl").ToString()) + "';");
            NextSubPageBtn.Attributes.Add("onMouseOut",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("NextSubpageImgUrl").ToString()) + "';");

            // Refresh
            RefreshBtn.ImageUrl =
                Page.ResolveUrl(GetLocalResourceObject("RefreshImgUrl").ToString());
            RefreshBtn.Attributes.Add("onMouseOver",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("RefreshHoverImgUrl").ToString()) + "';");
            RefreshBtn.Attributes.Add("onMouseOut",
                "this.src='" + Page.ResolveUrl(GetLocalResourceObject("RefreshImgUrl").ToString()) + "';");
        }

        public void ConfigureAjaxSettings(System.Collections.Generic.List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget target in controlsToUpdate)
            {
                // Every navigation button refreshes every target the container supplies.
                WebCommon.AddAjaxSetting(PreviousPageBtn, target.ControlToUpdate, target.LoadingPanelType);
                WebCommon.AddAjaxSetting(NextPageBtn, target.ControlToUpdate, target.LoadingPanelType);
                WebCommon.AddAjaxSetting(PreviousSubPageBtn, target.ControlToUpdate, target.LoadingPanelType);
                WebCommon.AddAjaxSetting(NextSubPageBtn, target.ControlToUpdate, target.LoadingPanelType);
                WebCommon.AddAjaxSetting(RefreshBtn, target.ControlToUpdate, target.LoadingPanelType);
            }
        }

        // ----------------
        // Web control events
        // ----------------

        /// <summary>Event raised when the page is loaded.</summary>
        /// <param name="sender">
        /// A reference to the page object that raised this event.
        /// </param>
        /// <param name="e">The event's arguments.</param>
        protected void Page_Load(Object sender, EventArgs e)
        {

            ConfigureNavigationButtonImages();
        }  // end Page_Load

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Setup each of the observed controls
            WebCommon.AddAjaxSetting(PreviousPageBtn, pageNavButtonsDiv, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(NextPageBtn, pageNavButtonsDiv, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(PreviousSubPageBtn, pageNavButtonsDiv, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(NextSubPageBtn, pageNavButtonsDiv, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(RefreshBtn, pageNavButtonsDiv, LoadingPanelType.None);
        }

        /// <summary>Event raised when the previous page button is clicked.</summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void PageNavigationControl_PreviousPage_Click(System.Object sender,
                                                                System.Web.UI.ImageClickEventArgs e)
        {
            // Wraps around: going back from page 1 moves to the last KeyLayout page.
            if (PageNumber > 1)
            {
                PageNumber--;
            }
            else
            {
                PageNumber = BusinessModel.KeyEntry.GetMaxPage(TurretLayoutType.KeyLayout);
            }

            // Reset the subpage when the page changes.
            SubPageNumber = kFirstSubPage;

            OnNavigationButtonClicked(new EventArgs());
        }  // end PreviousPageButton_Click

        /// <summary>Event raised when the next page button is clicked.</summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void PageNavigationControl_NextPage_Click(System.Object sender,
                                                            System.Web.UI.ImageClickEventArgs e)
        {
            // Move from one page to the next and refresh the page
            if (PageNumber < BusinessModel.KeyEntry.GetMaxPage(TurretLayoutType.KeyLayout))
            {
                PageNumber++;
            }
            else
            {
                PageNumber = 1;
            }

            // Reset the subpage when the page changes.
            SubPageNumber = kFirstSubPage;

            OnNavigationButtonClicked(new EventArgs());
        } // end NextPageButton_Click

        /// <summary>Event raised when the previous button is clicked.</summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void PageNavigationControl_PreviousSubPage_Click(System.Object sender,
                                                                   System.Web.UI.ImageClickEventArgs e)
        {
            if (SubPageNumber > kFirstSubPage)
            {
                SubPageNumber--;
            }
            else
            {
                // Going back from the first sub-page wraps to the maximum. The cast to short
                // assumes the delegate returns a value within Int16 range.
                SubPageNumber = (short)GetMaxSubPage();
            }

            OnNavigationButtonClicked(new EventArgs());
        } // end PreviousButton_Click

        /// <summary>Event raised when the next button is clicked.</summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void PageNavigationControl_NextSubPage_Click(System.Object sender,
                                                               System.Web.UI.ImageClickEventArgs e)
        {
            // The maximum is read on every click, so a change to it takes effect straight away,
            // and a sub-page above the new maximum wraps back to the first.
            if (SubPageNumber < GetMaxSubPage())
            {
                SubPageNumber++;
            }
            else
            {
                SubPageNumber = kFirstSubPage;
            }

            OnNavigationButtonClicked(new EventArgs());
        } // end NextButton_Click

        /// <summary>
        /// Event raised when the refresh button is clicked.
        /// </summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void PageNavigationControl_Refresh_Click(System.Object sender,
                                                                   System.Web.UI.ImageClickEventArgs e)
        {
            // Clear the cache and refresh the client as well since information that we need has changed.
            // This also updates the GUI layout of the turret turret reflecting any changes that
            // were saved.
            OnRefreshButtonClicked(new EventArgs());
        } // end RefreshButton_Click
    }
}
