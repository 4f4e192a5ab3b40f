using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The banner across the top of the pages (~/Controls/WidgetBanner.ascx): logos and, for a signed-in
    /// administrator, the content title, account links and the toggle buttons of the main page's navigation,
    /// help and attention-required panes. Its markup is a LoginView (lv) with an anonymous and a logged-in
    /// template; the controls below are found in the template in use.
    /// </summary>
    public class WidgetBanner : UserControl
    {
        protected global::System.Web.UI.WebControls.LoginView lv;

        /// <summary>The LoginView that holds the banner's controls.</summary>
        public LoginView LoginViewControl
        {
            get { return lv; }
        }

        /// <summary>The content title shown in the banner (the logged-in template's contentTitle).</summary>
        public Label TitleBar
        {
            get { return (Label)lv.FindControl("contentTitle"); }
        }

        public ImageButton AttentionRequiredToggleButton
        {
            get { return (ImageButton)lv.FindControl("attnReqToggleBtn"); }
        }

        public HtmlGenericControl AttentionRequiredToggleLabel
        {
            get { return (HtmlGenericControl)lv.FindControl("attnReqToggleLbl"); }
        }

        /// <summary>
        /// Shows each toggle button's state: the "on" image while its pane is open (or the attention-required
        /// icons are shown), the "off" image otherwise.
        /// </summary>
        public void ConfigureToggleButtons(bool navigationPaneCollapsed, bool helpPaneCollapsed, bool attentionRequiredIconsEnabled)
        {
            ImageButton navToggleButton = (ImageButton)lv.FindControl("navToggleBtn");
            ImageButton helpToggleButton = (ImageButton)lv.FindControl("helpToggleBtn");
            ImageButton attentionRequiredToggleButton = AttentionRequiredToggleButton;

            if (navToggleButton != null)
            {
                navToggleButton.ImageUrl = navigationPaneCollapsed ? Resources.WidgetBanner.NavToggleButtonOffImgUrl : Resources.WidgetBanner.NavToggleButtonOnImgUrl;
            }
            if (helpToggleButton != null)
            {
                helpToggleButton.ImageUrl = helpPaneCollapsed ? Resources.WidgetBanner.HelpToggleButtonOffImgUrl : Resources.WidgetBanner.HelpToggleButtonOnImgUrl;
            }
            if (attentionRequiredToggleButton != null)
            {
                attentionRequiredToggleButton.ImageUrl = attentionRequiredIconsEnabled ? Resources.WidgetBanner.AttnReqToggleButtonOnImgUrl : Resources.WidgetBanner.AttnReqToggleButtonOffImgUrl;
            }
        }

        /// <summary>
        /// Signing out (the banner's LoginStatus) ends the administrator's session, as CMSAdministrators.SignOut
        /// does; the LoginStatus then clears the forms ticket and returns to the login page.
        /// </summary>
        protected void loginAction_LoggedOut(object sender, EventArgs e)
        {
            Session.Abandon();
        }
    }
}
