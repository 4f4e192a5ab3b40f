namespace Velrarix.CMS.Web.UserPolicies
{
   public partial class PrivilegesSettings
   {
      protected global::System.Web.UI.WebControls.Label lblEnableMenuShortcut;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnableMenuShortcut;
      protected global::System.Web.UI.WebControls.Label lblCtiEnabled;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkCtiEnabled;
      protected global::System.Web.UI.WebControls.Label lblLogOnOff;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkLogOnOff;
      protected global::System.Web.UI.WebControls.Label lblSpeedDialProgramming;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSpeedDialProgramming;
      protected global::System.Web.UI.WebControls.Label lblSpeakerChannelProgramming;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSpeakerChannelProgramming;
      protected global::System.Web.UI.WebControls.Label lblAriaAccess;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAriaAccess;
      protected global::System.Web.UI.WebControls.Label lblAriaITurretLogonAllowed;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAriaITurretLogonAllowed;
      protected global::System.Web.UI.WebControls.Label lblAriaActiveDirectoryAllowed;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAriaActiveDirectoryAllowed;
      protected global::System.Web.UI.WebControls.Label lblAriaMicrosoftAllowed;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAriaMicrosoftAllowed;
      protected global::System.Web.UI.WebControls.Label lblAriaDiagnosticsAccessAllowed;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAriaDiagnosticsAccessAllowed;
   }
}
