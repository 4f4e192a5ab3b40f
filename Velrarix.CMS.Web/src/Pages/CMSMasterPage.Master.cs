using System;
using System.Web;
using System.Web.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


using Velrarix.CMS.Web;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Pages
{
	/// <summary>
	/// CMSMasterPage.
	/// </summary>
	public abstract class CMSMasterPage : MasterPage
	{
		#region Properties
		/// <summary>
		/// Gets the dynamic controls holder.
		/// </summary>
		/// <value>The dynamic controls holder.</value>
		protected abstract PlaceHolder DynamicControls { get;}
		#endregion
		#region Event Handlers

        /// <summary>
        /// Generates tokens on the first request and stores them in ViewState; a postback keeps
        /// the stored values for the PreLoad check.
        /// </summary>
        private void ValidateCrossSiteRequestForgery()
        {
            // The code below helps to protect against XSRF attacks
            if (!this.IsPostBack)
            {
            string requestCookie, requestCookieUserName;
            AntiForgery.GetTokens(ViewState["__AntiXsrfToken"] != null ? ViewState["__AntiXsrfToken"].ToString() : null, out requestCookie, out requestCookieUserName);

            // Store the fresh token values in the ViewState, marked dirty: ViewState is not yet
            // tracked during Init, so they would not otherwise be saved for the postback.
            ViewState["__AntiXsrfToken"] = requestCookie;
            ViewState["__AntiXsrfUserName"] = requestCookieUserName;
            ViewState.SetItemDirty("__AntiXsrfToken", true);
            ViewState.SetItemDirty("__AntiXsrfUserName", true);
            }

            // Validation runs at PreLoad because ViewState has been restored by then, which is not
            // yet true during Init.
            Page.PreLoad += master_Page_PreLoad;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"></see> event to initialize the page.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            this.ValidateCrossSiteRequestForgery();

            HiddenField hiddenVersion = new HiddenField();
            hiddenVersion.ID = "hiddenVersion";
            // Posted pages must return this exact value; a page rendered with a different value is
            // rejected on postback.
            hiddenVersion.Value = "4.400.4.0";

            // Inserted at index 0 during Init so its UniqueID is stable and the posted value can
            // be read in the check below.
            this.DynamicControls.Controls.AddAt(0, hiddenVersion);

            // We would have done this is Page_Load event but Page_Load is not fired when page is doing Server.Transfer.
            // See http://forums.asp.net/t/1417916.aspx/1
            if (this.IsPostBack && !WebCommon.IsThereAPendingUnhandledIncompatiblePageRequestException())
            {
                if (this.Page.Request.Params[hiddenVersion.UniqueID] == null || this.Page.Request.Params[hiddenVersion.UniqueID] != hiddenVersion.Value)
                {
                    // The check is skipped when an incompatible-page exception is already pending,
                    // so the same request does not raise it twice.
                    throw new IncompatiblePageRequestException();
                }
            }

            base.OnInit(e);
        }

        protected void master_Page_PreLoad(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                // This throws if the posted token does not match the token stored in ViewState,
                // which stops the postback.
                AntiForgery.Validate(
                    ViewState["__AntiXsrfToken"].ToString(),
                    ViewState["__AntiXsrfUserName"].ToString()
                );
            }
        }
		#endregion
	}
}
