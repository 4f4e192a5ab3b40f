/*
 * Code-behind for a popup window that changes a Membership password for the name in the username
 * box, which starts out as the current identity. On first load it fills that box and focuses the
 * new-password box inside the password entry control. OnInit wires the master page's action to
 * UpdatePassword_Click, which validates the page, checks the current password, changes it and
 * closes the window. Failures are shown by marking custom validators invalid.
 */
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Pages;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Security
{
	public partial class ChangePasswordWindow : CMSWindowPage
	{
		#region Properties

        /// <summary>
        /// Gives the base page validExceptionThrown, the same validator that UpdatePassword_Click
        /// marks invalid when the password change throws.
        /// </summary>
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        public string HeaderText
        {
            get { return Localize1.Text; }
        }

		#endregion

		#region Events

		protected override void OnInit(EventArgs e)
		{
			// Administrators change their own password, so no write permission is needed; the window's OK
			// button updates the password.
			Master.MinimumRequiredWritePermission = eWritePermission.None;
			Master.ProcessAction += UpdatePassword_Click;

			base.OnInit(e);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				txtUsername.Text = Master.Page.User.Identity.Name;
				passwordDEC.FindControl("txtNewPassword").Focus();
			}
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
            // Narrow these boxes by 6 units once, on first load; the width then persists in view state.
            // A width left unset in the markup stays unset.
            if (!IsPostBack)
            {
                if (!txtUsername.Width.IsEmpty)
                    txtUsername.Width = new Unit(Math.Max(0, txtUsername.Width.Value - 6));
                if (!txtCurrentPassword.Width.IsEmpty)
                    txtCurrentPassword.Width = new Unit(Math.Max(0, txtCurrentPassword.Width.Value - 6));
            }
		}

		protected void UpdatePassword_Click(Object sender, EventArgs e)
		{
			// Validate the password.
			Page.Validate();

			if (Page.IsValid)
			{
                // The current password is checked first, so a wrong one flags
                // validCurrentPasswordError and ChangePassword is never reached.
                if (Membership.ValidateUser(txtUsername.Text, txtCurrentPassword.Text))
                {
                    try
                    {
                        var admin = Membership.GetUser(txtUsername.Text);
                        admin.ChangePassword(txtCurrentPassword.Text, passwordDEC.Password);
                        Master.RegisterCloseWindowStartupScript(string.Empty, string.Empty);
                    }
                    catch (Exception)
                    {
                        // Any exception from GetUser or ChangePassword is reported only through
                        // this validator, and the window stays open.
                        validExceptionThrown.IsValid = false;
                    }
                }
                else
                    validCurrentPasswordError.IsValid = false;
			}
		}

		protected void CancelButton_Click(Object sender, EventArgs e)
		{
            // Closes the window without changing anything.
            Master.RegisterCloseWindowStartupScript(string.Empty, string.Empty);
		}

		#endregion

	}
}
