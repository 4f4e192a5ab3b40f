/*
 * Hosts the shared page chrome for the CMS pages: the AJAX manager, four AJAX loading panels and a
 * placeholder that the base master fills with its version field. Each request, Page_Load disables
 * browser caching, overrides the async postback timeout and registers the client scripts for AJAX
 * requests, popup windows and the window shell. Those scripts receive the AJAX manager's client ID
 * and the names "NavigationCommand", "ref" and "loc", so they reach the server through the
 * controls declared here. Content pages set the browser title through BrowserTitle and follow
 * history navigation through Navigate.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Web;

using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Pages
{
    public partial class BaseLayout : CMSMasterPage, IAjaxLoadingPanelProvider
    {
        #region Constants
        private const string History_ScriptBlockKey = "History";

        private const string AjaxRequests_ScriptBlockKey = "CMSAjaxRequests";
        private const string CMSPopupWindows_ScriptBlockKey = "CMSPopupWindows";
        private const string WindowAccess_ScriptBlockKey = "CMSWindowAccess";
        private const string CMSWindow_ScriptBlockKey = "CMSWindowScript";
        private const string SetTitle_StartupScriptKey = "SetTitle";
        #endregion

        #region Properties
        public RadAjaxManager AJAXManager
        {
            get { return ajxMgr; }
        }

        /// <summary>
        /// Write-only; builds "{application title} - {value}", passes it through Utils.RemoveTag
        /// with "i" and JavaScript-encodes it before registering it as a startup script that
        /// assigns document.title. For example, a value of "Users" yields "document.title =
        /// '{title} - Users';".
        /// </summary>
        public string BrowserTitle
        {
            set
            {
                WebCommon.RegisterClientStartupScript(SetTitle_StartupScriptKey
                    , string.Format("document.title = '{0}';", HttpUtility.JavaScriptStringEncode(Velrarix.CMS.Common.Utils.RemoveTag(string.Format("{0} - {1}", Resources.iManager.iManagerTitle, value), "i"))), false, 0);
            }
        }

        /// <summary>
        /// Supplies the placeholder that CMSMasterPage.OnInit uses to insert the hidden version
        /// field at index 0, so the placeholder must exist in the markup before Init runs.
        /// </summary>
        protected override PlaceHolder DynamicControls
        {
            get
            {
                return dynamicControls;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Adding or removing a handler goes straight to the script manager's own Navigate event,
        /// so the script manager holds the subscribers and raises the history events.
        /// </summary>
        public event EventHandler<HistoryEventArgs> Navigate
        {
            add
            {
                scriptMgr.Navigate += value;
            }
            remove
            {
                scriptMgr.Navigate -= value;
            }
        }
        #endregion
        #region Methods

        #region Implement IAjaxLoadingPanelProvider
        /// <summary>
        /// Maps each loading panel type to one panel declared in the markup; any enum value not
        /// listed here gets null, so callers must handle a missing panel.
        /// </summary>
        RadAjaxLoadingPanel IAjaxLoadingPanelProvider.GetLoadingPanel(LoadingPanelType thePanelType)
        {

            switch (thePanelType)
            {
                case LoadingPanelType.General:
                    {
                        return ajxLPGeneral;
                    }

                case LoadingPanelType.SingleControl:
                    {
                        return ajxLPSingleControl;
                    }

                case LoadingPanelType.Cloak:
                    {
                        return ajxLPCloak;
                    }

                case LoadingPanelType.StatusPanel:
                    {
                        return ajxLPStatusPanel;
                    }
            }

            return null;
        }
        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every page load and writes the same fixed value into application state,
            // which all sessions share.
            this.Application["Telerik.Web.UI.Key"] = "iManager";

            // Prevents pages from being displayed from Browser cache, and forces the page to communicate with the server every time it is requested.

            this.Response.Cache.SetAllowResponseInBrowserHistory(false);
            this.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            this.Response.Cache.SetNoStore();


            // Override the value set in Web.config
            ScriptManager.GetCurrent(this.Page).AsyncPostBackTimeout = Velrarix.CMS.Web.WebCommon.AsyncPostBackTimeout;

            // The '|' passed here is the separator that CMSAjaxRequests.js receives; the script
            // gets the AJAX manager's client ID so it can raise requests through this page's
            // manager.
            WebCommon.RegisterClientScriptBlockFormat(AjaxRequests_ScriptBlockKey, "~/Scripts/CMSAjaxRequests.js"
                , ajxMgr.ClientID, '|', "NavigationCommand", "ref", "loc");
            WebCommon.RegisterClientScriptBlockFormat(CMSPopupWindows_ScriptBlockKey, "~/Scripts/CMSPopupWindows.js", "NavigationCommand");
            WebCommon.RegisterClientScriptBlockFormat(CMSWindow_ScriptBlockKey, "~/Scripts/CMSWindow.js"
                , this.Page.ResolveUrl("~/Default.aspx"));
        }

        #endregion
        #endregion
    }
}
