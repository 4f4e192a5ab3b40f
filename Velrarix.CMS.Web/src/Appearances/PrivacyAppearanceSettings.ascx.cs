/*
 * Edits privacy appearances: an address plus an optional SIP authentication name and password.
 * Label rows are shown only for an existing appearance. LoadPBXAppearance fills the controls from
 * an appearance or clears them. It then chooses between password entry rows and a set-password
 * popup button by whether a name is stored. CreatePBXAppearance and UpdatePBXAppearance pass only
 * the address and credentials to SIP_PBX, never the labels. Page_Load sets length caps, and
 * Page_PreRender registers the name-password script and builds the popup link.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;


namespace Velrarix.CMS.Web.Appearances
{
	public class PrivacyAppearanceSettings : AppearanceSettings
	{
		protected System.Web.UI.HtmlControls.HtmlTableRow trShortLabel;
		protected Label lblShortLabel;
		protected CMSTextBox txtShortLabel;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trLongLabel;
		protected Label lblLongLabel;
		protected CMSTextBox txtLongLabel;

		protected Label lblAddress;
		protected CMSTextBox txtAddress;
		protected RequiredFieldValidator validRequiredAddress;
		protected CustomValidator validSourceAddressInUseError;

		protected System.Web.UI.HtmlControls.HtmlTableRow trAuthenticationName;
		protected Label lblAuthenticationName;
		protected CMSTextBox txtAuthenticationName;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trSetPassword;
		protected FormButton SetPasswordBtn;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trPassword;
		protected Label lblAuthenticationPassword;
		protected CMSTextBox txtAuthenticationPassword;
		protected CustomValidator validReqAuthName;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
		protected Label lblPasswordConfirm;
		protected CMSTextBox txtPasswordConfirm;
		protected CompareValidator validConfirmPassword;

		private string ShortLabel
		{
			get { return txtShortLabel.Text; }
			set { txtShortLabel.Text = value; }
		}

		private string LongLabel
		{
			get { return txtLongLabel.Text; }
			set { txtLongLabel.Text = value; }
		}

		private string Address
		{
			// Trimmed on read, so create and update get the address without surrounding spaces.
			get { return this.txtAddress.Text.Trim(); }
			set { this.txtAddress.Text = value; }
		}

		private string AuthenticationName
		{
			get { return txtAuthenticationName.Text; }
			set { txtAuthenticationName.Text = value; }
		}

		private string AuthenticationPassword
		{
			// The password is empty unless its row shows and a name is typed. With a stored name
			// the row is hidden, so update receives an empty password.
			get { return trPassword.Visible && AuthenticationName.Length > 0 ? txtAuthenticationPassword.Text : string.Empty; }
			set { txtAuthenticationPassword.Text = value; }
		}

		public override GetAccessControlListDelegate GetContentAccessListMethod
		{
			set { SetPasswordBtn.GetDefaultAccessListMethod = value; }
		}

		public override void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType)
		{
			if (theAppearance != null)
			{
				ShortLabel = theAppearance.ShortLabel;
				LongLabel = theAppearance.LongLabel;
				Address = theAppearance.Address;
				AuthenticationName = theAppearance.AuthenticationName;
				AuthenticationPassword = theAppearance.AuthenticationPassword;
				// Label rows show only for an existing appearance. Their text is displayed but not
				// passed to create or update.
				trShortLabel.Visible = true;
				trLongLabel.Visible = true;
				// A stored name hides password entry in favour of the set-password button; an
				// empty name shows the entry and confirm rows instead.
				trPassword.Visible = (AuthenticationName.Length == 0);
				trPasswordConfirm.Visible = (AuthenticationName.Length == 0);
				trSetPassword.Visible = (AuthenticationName.Length > 0);
		   }
			else
			{
				ShortLabel = string.Empty;
				LongLabel = string.Empty;
				Address = string.Empty;
				AuthenticationName = string.Empty;
				AuthenticationPassword = string.Empty;
				trShortLabel.Visible = false;
				trLongLabel.Visible = false;
				// New appearances take the password directly, and the set-password button stays
				// hidden.
				trPassword.Visible = true;
				trPasswordConfirm.Visible = true;
				trSetPassword.Visible = false;
			}
		}

		public override PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId)
		{
			// Only create takes the line type. Update changes the address and credentials of the
			// existing record.
			return theSipDomain.CreatePrivacyAppearance(thePBXId, theLineType, Address, AuthenticationName, AuthenticationPassword, theUserId);
		}

		public override void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
		{
			theSipDomain.UpdatePrivacyAppearance(theAppearanceId, Address, AuthenticationName, AuthenticationPassword, theRowVersion);
		}

		public override void SetSourceAddressInUseError(string message)
		{
			// Marks the custom validator as failed so the page reports the message through it.
			validSourceAddressInUseError.IsValid = false;
			validSourceAddressInUseError.ErrorMessage = message;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
			txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");
			txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "Address");
			txtAuthenticationName.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "AuthenticationName");
			// The password cap is fixed at 255 rather than read from column metadata.
			txtAuthenticationPassword.MaxLength = 255;

		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.RegisterClientScriptBlockFormat(RequiredAuthenticationPasswordField_ScriptBlockKey, "~/Scripts/RequiredAuthenticationPasswordField.js",
													  txtAuthenticationName.ClientID, txtAuthenticationPassword.ClientID, validReqAuthName.ClientID);

			// The link is built only while the button shows, from the appearance ID and the
			// JS-escaped name, which sits inside a quoted script string.
			if (trSetPassword.Visible == true)
			{
				SetPasswordBtn.OnClientClick = String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
				"WindowType", Web.Controls.ChangePasswordWindow.WindowType.AppearanceAuthentication,
				"RecordName", WebCommon.EncodeJsString(this.AuthenticationName),
				"RecordId", GetPBXAppearanceID(),
				"parentcontent", GetParentContentUrl());
			}
		}
	}
}
