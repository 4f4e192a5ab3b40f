/*
 * Builds the home landing view at pre-render time. It points three navigation links at their
 * content, fills the version, build date and licence labels, and sets visibility from the
 * administrator's access rights and the licence state. Link visibility drives the rest: when
 * neither My Account nor System Information is shown, an insufficient-access message replaces the
 * informational labels and a startup script collapses the navigation pane; otherwise a script
 * expands it. That outcome is audited unless the page is already handling a database exception.
 */
using System;
using System.ComponentModel;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// Summary description for Home.
	/// </summary>
	public class Home : ContentControl
	{
		/// <summary>
		/// Both the collapse and expand scripts register under this one key, and only one branch
		/// runs per render.
		/// </summary>
		private const string CollapseNavigationPane_StartupScriptKey = "CollapseNavigationPane";

        /// <summary>
        /// A URL for help documentation for this content.
        /// </summary>
        [Description("A URL for help documentation for this content.")]
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrliManagerHome; }
        }

        /// <summary>
        /// Control containing the RadPanes within this content.  Must name this control ContentSplitter as a pre-requisite to leverage a number of common methods.
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get { return HomeSplitter; }
        }

        /// <summary>
        /// Text that displays in the title bar popout window when the user hovers over the IconImageButtonPopout within the ContentTitleBar.
        /// </summary>
        [Description("Text that displays in the title bar popout window when the user hovers over the IconImageButton within the ContentTitleBar.")]
        public override string TitleBarText
        {
            get { return Resources.TitleBar.HomeText; }
        }


        #region protected controls

        protected RadSplitter HomeSplitter;
        protected RadPane HomePane;
        protected System.Web.UI.WebControls.Label lblWarning;
        protected System.Web.UI.WebControls.Label lbl534NIntegrated;
        protected System.Web.UI.WebControls.Label lblInsufficientAccess;
        protected System.Web.UI.WebControls.Label lblVersion;
        protected System.Web.UI.WebControls.Label lblBuildDate;
        protected System.Web.UI.WebControls.HyperLink urlSystemInformation;
        protected System.Web.UI.WebControls.Literal seperator1;
        protected System.Web.UI.WebControls.HyperLink urlMyAccount;
        protected System.Web.UI.WebControls.Literal seperator2;
        protected System.Web.UI.WebControls.HyperLink urlTermsOfUse;
        protected System.Web.UI.WebControls.Label lblVelrarixCopyright;

        #endregion

        #region events

        /// <summary>
        /// Initializes the properties in the ASPX and performs configuration pre-reqs.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            CMSLink.ConfigureLinkNavigation(urlMyAccount, ContentUrl.MyAccount.ToString());
            CMSLink.ConfigureLinkNavigation(urlSystemInformation, ContentUrl.SystemInformation.ToString());
            CMSLink.ConfigureLinkNavigation(urlTermsOfUse, ContentUrl.TermsOfUse.ToString());

            lblVersion.Text = string.Format("v{0}", SBVersionInfo.CurrentVersion.VersionString);
            // The format gives day and month without leading zeros, a four-digit year and 24-hour
            // time.
            lblBuildDate.Text = SBVersionInfo.GetBuildDate().ToString("d/M/yyyy HH:mm");

            // Display the warning label regardless if the license is valid or expired.
            if (SBVersionInfo.CurrentVersion.DevelopmentNumber == 1)
            {
                // Development builds (DevelopmentNumber 1) prepend localized text, with a <br>
                // splitting it from the licence text onto two lines.
                lblWarning.Text = string.Format("{0}<br>{1}", GetLocalResourceObject("DevelopmentVersionText").ToString(), Licence.GetLicenceText());
            }
            else
            {
                lblWarning.Text = Licence.GetLicenceText();
            }
            
            urlMyAccount.Visible = CMSAccessControl.CanAdministratorAccessContent(ContentUrl.MyAccount);
            // Unlike the other links, System Information also needs a valid licence state, so an
            // invalid licence hides it even for an administrator with access.
            urlSystemInformation.Visible = CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SystemInformation) && Licence.IsStateValid();
            urlTermsOfUse.Visible = CMSAccessControl.CanAdministratorAccessContent(ContentUrl.TermsOfUse);

            // Terms of Use is not considered here, so a user who can reach only Terms of Use still
            // gets the insufficient-access message.
            lblInsufficientAccess.Visible = (!(urlMyAccount.Visible) && !(urlSystemInformation.Visible));

            // Each separator needs both links it sits between. For example, with My Account
            // hidden, both separators are hidden even if the other two links show.
            seperator1.Visible = (urlSystemInformation.Visible) && (urlMyAccount.Visible);
            seperator2.Visible = (urlMyAccount.Visible) && (urlTermsOfUse.Visible);

            lblVersion.Visible = !lblInsufficientAccess.Visible;
            // Every informational label below is derived from lblInsufficientAccess as it stands
            // now, so later changes to that label do not reach them.
            lblBuildDate.Visible = (!lblInsufficientAccess.Visible && SBVersionInfo.CurrentVersion.DevelopmentNumber == 1);
            lbl534NIntegrated.Visible = (!lblInsufficientAccess.Visible && SB534NIntegration.IsIntegrated());
            // Although the text is set for every build, the label is only shown for development
            // builds with sufficient access.
            lblWarning.Visible = (!lblInsufficientAccess.Visible && (SBVersionInfo.CurrentVersion.DevelopmentNumber == 1));

            if (true == lblInsufficientAccess.Visible)
            {
                // The pane is toggled only when it is expanded, so a collapsed pane is not
                // reopened.
                WebCommon.RegisterClientStartupScript(CollapseNavigationPane_StartupScriptKey, "if (IsNavigationPaneCollapsed() == false) ToggleCollapseNavigationPane();", true, 100);

                if (CMSPage.IsHandlingDatabaseException == false)
                {
                    AuditLogHelper.AuditSecurityEvent(Business.Audit.AuditLog.AccountInsufficientAccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
                else
                {
                    // Hiding the message here writes no audit entry, and the labels above stay
                    // hidden because they were computed while it was visible.
                    lblInsufficientAccess.Visible = false;
                }
            }
            else
            {
                // This mirrors the collapse script: the pane is toggled only when it is collapsed.
                WebCommon.RegisterClientStartupScript(CollapseNavigationPane_StartupScriptKey, "if (IsNavigationPaneCollapsed() == true) ToggleCollapseNavigationPane();", true, 100);
            }

            base.OnPreRender(e);
        }

        #endregion
    }
}
