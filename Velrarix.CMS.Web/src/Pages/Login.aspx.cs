/*
 * Login page built on the standard Login control. On first load it sends users who are already
 * authenticated to Default.aspx, and otherwise shows any exception left in session. Every load
 * sets the form's default button and focus and turns off autocomplete. A successful sign-in clears
 * the whole session before redirecting. A failed one sets failure text by whether the account is
 * locked, then writes an audit entry.
 */
using System;
using System.Web;
using System.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Security;
using System.Web.Security;

namespace Velrarix.CMS.Web.Pages
{
	public partial class Login : CMSPage
	{
		/// <summary>
		/// Put into the audit reason when no membership user matches the entered name exactly.
		/// </summary>
		private const string kNotRecognised = "not recognised";

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// FindControl relies on the login template keeping these control IDs; a renamed
			// control makes these lines throw. (Mono's own template names the link button LoginButton.)
			Page.Form.DefaultButton = (loginCtrl.FindControl("LoginLinkButton") ?? loginCtrl.FindControl("LoginButton")).UniqueID;
			(loginCtrl.FindControl("UserName") as System.Web.UI.WebControls.TextBox).Focus();

			if(!IsPostBack)
			{
				if(Page.User.Identity.IsAuthenticated)
				{
					Response.Redirect("~/Default.aspx");
				}
				else
				{
					CheckForSessionException();
				}
			}
			(loginCtrl.FindControl("UserName") as System.Web.UI.WebControls.TextBox).Attributes["autocomplete"] = "off";
			(loginCtrl.FindControl("Password") as System.Web.UI.WebControls.TextBox).Attributes["autocomplete"] = "off";
		}

		protected override void Render(System.Web.UI.HtmlTextWriter writer)
		{
			Master.BrowserTitle = Resources.iManager.LoginTitle;
			base.Render(writer);
		}

		protected void loginCtrl_LoggedIn(object sender, EventArgs e)
		{
			Context.Session[Exception_SessionKey] = null;
			// Removes every session item, so nothing from before sign-in carries over to
			// Default.aspx.
			Context.Session.Clear();
			Response.Redirect("~/Default.aspx");
		}

		protected void loginCtrl_LoginError(object sender, EventArgs e)
		{
			//FB10757
			MembershipUser user = Membership.GetUser(loginCtrl.UserName);

			string accountIdentifier = string.IsNullOrWhiteSpace(loginCtrl.UserName) ? "Unknown" : loginCtrl.UserName;

			string fullreason;
			// A locked account is named in the audit reason. The user sees only the generic locked
			// message.
			if (user != null && user.IsLockedOut)
			{
				fullreason = Resources.Error.LoginAccountLocked + " : " + accountIdentifier;
				loginCtrl.FailureText = String.Format("{0}\r\n{1}", Resources.Error.LoginSummaryHeaderText, Resources.Error.LoginAccountLocked);
			}
			else
			{
				// The comparison is exact. If "bob" is entered and GetUser returns "bob", the
				// reason ends " : bob". If no user is found, or GetUser returns a different casing
				// such as "Bob", the reason ends " : not recognised" and the account is logged as
				// Unknown.
				string accountName = (user != null && user.UserName == loginCtrl.UserName) ? accountIdentifier : kNotRecognised;
				if (accountName == kNotRecognised)
				{
					accountIdentifier = "Unknown";
				}
				fullreason = Resources.Error.LoginInvalidAccount + " : " + accountName;
				loginCtrl.FailureText = String.Format("{0}\r\n{1}", Resources.Error.LoginSummaryHeaderText, Resources.Error.LoginInvalidAccount);
			}

			try
            {
                //Audit the details.
                string ipAddress = WebCommon.GetAuditLogIPAddress();
                string serviceProcess = AuditLog.iCMSManager;
                string category = AuditLog.AuthenticationFailed;
                string details = string.Format(AuditLog.AuthenticationFailedApiDetails, fullreason);

                // Log with iCMSManager as the service process so this appears as an iCMSManager event.
                using (BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
                {
                    // Writes the entry with success set to false, the caller's IP and the account
                    // identifier computed above.
                    settings.GetAuditLogDomain().Audit(ipAddress, accountIdentifier, category, details, false, serviceProcess);
                }
            }
            catch { }
		}

		public new BaseLayout Master { get { return (BaseLayout)base.Master; } }
	}
}
