using System;
using System.Collections.Generic;
using System.Security.Principal;

using System.Web;

using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;
namespace Velrarix.CMS.Web.Security
{
  public partial class MyAccount : ContentControlForm
  {

    #region Fields

    /// <summary>
    /// Stores the Username of the current CMS Identity user.
    /// </summary>
    private string _currentIdentityUserName;

    #endregion


    #region Properties

    /// <summary>
    /// Returns the Help Url used to access help targeted at this content Control.
    /// </summary>
    public override string HelpUrl
    {
      get
      {
        // Any authentication mode other than Forms or Windows gets no help URL.
        AuthenticationMode authMode = CMSAdministrators.CurrentAuthenticationMode;
        if (authMode == AuthenticationMode.Forms)
        {
          return Resources.Help.HelpUrlMyAccountForms;
        }
        else if (authMode == AuthenticationMode.Windows)
        {
          return Resources.Help.HelpUrlMyAccountWindows;
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// Gets the Telerik Content Splitter.
    /// </summary>
    public override RadSplitter ContentSplitter
    {
      get
      {
        return MyAccountSplitter;
      }
    }

    /// <summary>
    /// Gets the Title Bar Text for the Control.
    /// </summary>
    public override string TitleBarText
    {
      get { return Resources.TitleBar.MyAccountText; }
    }

    /// <summary>
    /// Gets the Telerik Content Form Pane.
    /// </summary>
    public override RadPane ContentFormPane
    {
      get { return MyAccountFormPane; }
    }

    /// <summary>
    /// Gets the Content Form Panel.
    /// </summary>
    public override Panel ContentFormPanel
    {
      get { return MyAccountFormPanel; }
    }

    /// <summary>
    /// Gets the Cms Multi Page that is the base for the entire Content Form.
    /// </summary>
    public override CMSMultiPage ContentMultiPage
    {
      get { return MyAccountMultiPage; }
    }

    /// <summary>
    /// Gets the Cms Tab Strip used for the Content form.
    /// </summary>
    public override CMSTabStrip ContentTabStrip
    {
      get { return MyAccountTabStrip; }
    }

    /// <summary>
    /// Gets the Content Toolbar.
    /// </summary>
    public override ToolbarControl ContentToolbar
    {
      get 
      {
        if (CMSAdministrators.CurrentAuthenticationMode == AuthenticationMode.Forms)
        {
          return MyAccountToolbar;
        }

        // Hide the toolbar for Windows auth, since button has no uses.
        return null;
      }
    }

    #endregion


    #region Content Control Methods

    /// <summary>
    /// Initialises the Content Control from the specified Navigation Command. 
    /// </summary>
    /// <param name="theNavCmd">The Navigation Command.</param>
    public override void Initialise(NavigationCommand theNavCmd)
    {
      AuthenticationMode authenticationMode = CMSAdministrators.CurrentAuthenticationMode;
      if (authenticationMode == AuthenticationMode.Forms)
      {
        // Get user's information
        MembershipUser membershipUser = Membership.GetUser(_currentIdentityUserName);
        // A signed-in name with no membership record leaves both fields blank instead of failing.
        if (membershipUser != null)
        {
          // Setup initial data
          txtAdminName.Text = membershipUser.UserName;
          txtAdminEmail.Text = membershipUser.Email;
        }
      }
      else if (authenticationMode == AuthenticationMode.Windows)
      {
        txtAdminName.Text = _currentIdentityUserName;
      }
      
      // Standard Form Initialisation
      base.Initialise(theNavCmd);
    }
    #endregion


    #region Private Methods

    /// <summary>
    /// Sets the error for the specified validator.
    /// </summary>
    /// <param name="validator">The Validator.</param>
    /// <param name="error">The Error Message.</param>
    private void SetValidatorError(IValidator validator, string error)
    {
      // A null validator falls back to the general error validator.
      if (validator == null)
        SetValidatorError(valGeneralError, error);
      else
      {
        validator.IsValid = false;
        validator.ErrorMessage = error;
      }

    }

    private MyAccountRole CreateAccountRoleControl(string theRoleName, string[] theRoleMappings)
    {
      MyAccountRole roleControl = (MyAccountRole)LoadControl("~/Home/MyAccountRole.ascx");
      roleControl.RoleName = theRoleName;
      roleControl.AccountMappings = Array.AsReadOnly(theRoleMappings);

      return roleControl;
    }

    private void AddSystemRole(string theRoleName)
    {
      AuthenticationMode authenticationMode = CMSAdministrators.CurrentAuthenticationMode;
      if (authenticationMode == AuthenticationMode.Forms)
      {
        phSystemRoles.Controls.Add(CreateAccountRoleControl(theRoleName, new string[0]));
      }
      else if (authenticationMode == AuthenticationMode.Windows)
      {
        string[] users = CMSRoles.GetAccountsForUserForRole(_currentIdentityUserName, theRoleName);
        phSystemRoles.Controls.Add(CreateAccountRoleControl(theRoleName, users));
      }
    }

    private void AddSiteRole(string theRoleName)
    {
      // Check for Administrator with no role
      string roleName;
      // The localised "NoRoles" text is passed through as a placeholder role name and is never
      // parsed as an ID.
      if (GetLocalResourceObject("NoRoles").ToString() == theRoleName)
      {
        roleName = theRoleName;
      }
      else
      {
        // Get Role Ids
        int roleId = int.Parse(theRoleName.TrimStart("SiteRole".ToCharArray()));

        // Get Role Name
        roleName = SqlHelper.GetRecordName(CMSRecordType.Site, roleId);
      }

      AuthenticationMode authenticationMode = CMSAdministrators.CurrentAuthenticationMode;
      if (authenticationMode == AuthenticationMode.Forms)
      {
        phSiteRoles.Controls.Add(CreateAccountRoleControl(roleName, new string[0]));
      }
      else if (authenticationMode == AuthenticationMode.Windows)
      {
        // Windows lookups use the raw role key, such as "SiteRole12", not the display name found
        // above.
        string[] users = CMSRoles.GetAccountsForUserForRole(_currentIdentityUserName, theRoleName);
        phSiteRoles.Controls.Add(CreateAccountRoleControl(roleName, users));
      }
    }

    /// <summary>
    /// Build the list of role controls
    /// </summary>
    private void BuildRoleControls()
    {
      // Clearing first keeps role controls from accumulating, since this runs on every load,
      // including postbacks.
      phSystemRoles.Controls.Clear();
      phSiteRoles.Controls.Clear();

      var roles = CMSRoles.GetRolesForAdministrator();

      foreach (string name in new List<string>(roles))
      {
        if (CMSRoles.IsSiteRole(name))
        {
          // SiteRole
          AddSiteRole(name);
        }
        else
        {
          // System role
          AddSystemRole(name);
        }
      }

      // An empty section gets a "NoRoles" placeholder so it never renders blank.
      if (phSystemRoles.Controls.Count == 0)
        AddSystemRole(GetLocalResourceObject("NoRoles").ToString());

      if (phSiteRoles.Controls.Count == 0)
        AddSiteRole(GetLocalResourceObject("NoRoles").ToString());
    }

    #endregion


    #region Event Handlers
    /// <summary>
    /// Handles the Phase One Init event, triggered when the Content Command Router
    /// dynamically loads the control.
    /// </summary>
    /// <param name="e">The Event Args.</param>
    protected override void OnInit(EventArgs e)
    {
      _currentIdentityUserName = Page.User.Identity.Name;
      base.OnInit(e);
    }

    /// <summary>
    /// Handles the Control Load event.
    /// </summary>
    /// <param name="e">The Event Args.</param>
    protected override void OnLoad(EventArgs e)
    {
      // Create the Controls
      BuildRoleControls();

      // Set on every load, before base.OnLoad, so validation on postback uses this pattern.
      validAdminEmailRegex.ValidationExpression = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";

      base.OnLoad(e);
    }

    protected override void OnPreRender(EventArgs e)
    {
      AuthenticationMode authenticationMode = CMSAdministrators.CurrentAuthenticationMode;
      if (authenticationMode == AuthenticationMode.Forms)
      {
        this.ChangePasswordButton.OnClientClick = string.Format(
          "OpenCMSWindow('System/Security/ChangePasswordWindow.aspx?{0}={1}'); return false;",
          "parentcontent",
          Velrarix.CMS.Web.ContentUrl.MyAccount.ToString());
      }

      // E-mail and the toolbar are only editable under Forms authentication; Windows accounts have
      // no membership e-mail here.
      trAdminEmail.Visible = authenticationMode == AuthenticationMode.Forms;
      MyAccountToolbar.Visible = authenticationMode == AuthenticationMode.Forms;

      base.OnPreRender(e);
    }

    protected void ApplyButton_Click(object sender, EventArgs e)
    {
      if (Page.IsValid)
      {
        //Get current logged in Admin
        MembershipUser user = Membership.GetUser(_currentIdentityUserName);
        if (user != null)
        {
          bool success = false;
          try
          {
            // Change email address
            CMSAdministrators.ChangeEmailAddress(user, txtAdminEmail.Text);
            // ChangeEmailAddress updates the in-memory user only; UpdateUser is what persists the
            // change.
            Membership.UpdateUser(user);
            success = true;
          }
          catch (ArgumentNullException)
          {
            SetValidatorError(valGeneralError, Resources.Error.AdminDoesntExist);
          }
          catch (Exception ex)
          {
            SetValidatorError(valGeneralError, ex.Message);
          }
          finally
          {
            // Audit the website amend attempt
            AuditLogHelper.AuditAdministratorAmend(success, CMSRecordType.Administrator, new Guid(user.ProviderUserKey.ToString()), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
          }
        }
        else
        {
          SetValidatorError(valGeneralError, Resources.Error.AdminDoesntExist);
        }
      }
    }
    #endregion
  }
}
