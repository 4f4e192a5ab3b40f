/*
 * Edits call appearances. Its fields are labels, address, maximum appearances, outbound calls,
 * message-waiting indication, global muting and optional SIP authentication credentials.
 * LoadPBXAppearance fills the controls from an existing appearance or from defaults. It also shows
 * or hides table rows by PBX type and by whether a credential name is already stored.
 * CreatePBXAppearance and UpdatePBXAppearance read the same properties back into SIP_PBX calls.
 * Page_Load fills the outbound-calls list and sets length caps. Page_PreRender adds ICS address
 * rules, the max-appearances range, the name-password client script and the set-password popup
 * link, which depends on row visibility set during loading.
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
	public class CallAppearanceSettings : AppearanceSettings
	{
		protected Label lblShortLabel;
		protected CMSTextBox txtShortLabel;
		protected RequiredFieldValidator validRequiredShortLabel;
		
		protected Label lblLongLabel;
		protected CMSTextBox txtLongLabel;
		
		protected Label lblAddress;
		protected CMSTextBox txtAddress;
		protected RequiredFieldValidator validRequiredAddress;
        protected RegularExpressionValidator validRegexICSAddress;
		protected CustomValidator validSourceAddressInUseError;

		protected Label lblMaxAppearances;
		protected CMSNumericTextBox txtMaxAppearances;
		protected RangeValidator rvMaxAppearances;
		
		protected Label lblOutboundCalls;
		protected CMSDropDownList ddlOutboundCalls;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trMessageIndication;
		protected Label lblMessageIndication;
		protected CMSCheckBox chkMessageIndication;
		
		protected System.Web.UI.HtmlControls.HtmlTableRow trMutingMode;
        protected Label lblMutingMode;
        protected CMSDropDownList ddlMutingMode;
		
		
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
			// Trimmed on read so surrounding spaces never reach create or update, while the stored
			// value is shown unchanged.
			get { return txtAddress.Text.Trim(); }
			set { txtAddress.Text = value; }
		}
		private string AuthenticationName
		{
			get { return txtAuthenticationName.Text; }
			set { txtAuthenticationName.Text = value; }
		}

		private string AuthenticationPassword
		{
			// The password is sent only when its row is shown and a name is typed. With a stored
			// name the row is hidden, so update receives an empty password; an empty name also
			// yields an empty password.
			get { return trPassword.Visible && AuthenticationName.Length > 0 ? txtAuthenticationPassword.Text : string.Empty; }
			set { txtAuthenticationPassword.Text = value; }
		}

		private short MaxAppearances
		{
			get
			{
				if(txtMaxAppearances.Text.Length == 0)
					return Int16.Parse(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
				else
					return Int16.Parse(txtMaxAppearances.Text);
			}
			set
			{
				txtMaxAppearances.Text = value.ToString();
			}
		}

		/// <summary>
		/// The selected item's integer value is cast straight to OutboundCalls, with no check that
		/// it names a defined member.
		/// </summary>
		private OutboundCalls OutboundCalls
		{
			get { return (OutboundCalls)ddlOutboundCalls.SelectedValueAsInt32; }
			set { ddlOutboundCalls.SelectedValue = EnumHelper.ConvertToString(value); }
		}
		
		private bool MessageIndication
		{
			get { return chkMessageIndication.Checked; }
			set { chkMessageIndication.Checked = value; }
		}

		private bool GlobalMuting
		{
			get { return ddlMutingMode.SelectedValueAsBoolean; }
			// The list value is the bool's string form, "True" or "False", so the items must use
			// that form for the selection to match.
			set { ddlMutingMode.SelectedValue = value.ToString(); }
		}

		/// <summary>
		/// Write-only: passes the access-list delegate on to the set-password button.
		/// </summary>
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
				MaxAppearances = theAppearance.MaxAppearances;
				OutboundCalls = theAppearance.OutboundCalls;
				MessageIndication = theAppearance.RecieveMessageWaitingIndication;
				GlobalMuting = theAppearance.GlobalMuting;
				AuthenticationName = theAppearance.AuthenticationName;
				AuthenticationPassword = theAppearance.AuthenticationPassword;
				trAuthenticationName.Visible = true;
				// A stored name hides the password and confirm rows and shows the set-password
				// button instead, so the password is changed through the popup window.
				trPassword.Visible = (AuthenticationName.Length == 0);
				trPasswordConfirm.Visible = (AuthenticationName.Length == 0);
				trSetPassword.Visible = (AuthenticationName.Length > 0);
		   }
			else
			{
				ShortLabel = string.Empty;
				LongLabel = string.Empty;
				Address = string.Empty;
				MaxAppearances = Convert.ToInt16(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
				OutboundCalls = (OutboundCalls)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "OutboundCalls"));
				MessageIndication = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "RecieveMessageWaitingIndication"));
				// The muting default comes from the chosen PBX rather than from the column
				// metadata used for the other defaults.
				GlobalMuting = SIP_PBX.GetGlobalMutingDefaultForSelectedPBX(thePbxId, thePbxType);
				AuthenticationName = string.Empty;
				AuthenticationPassword = string.Empty;
				trAuthenticationName.Visible = true;
				trPassword.Visible = true;
				trPasswordConfirm.Visible = true;
				trSetPassword.Visible = false;
			}

			// Avaya and ICS hide every credential entry row. ICS alone keeps the set-password
			// button as set above, so an existing ICS credential still shows it while a new ICS
			// appearance does not.
			if(thePbxType == PBXType.Avaya || thePbxType == PBXType.ICS)
			{
				trAuthenticationName.Visible = false;
				trPassword.Visible = false;
				trPasswordConfirm.Visible = false;
				if(thePbxType != PBXType.ICS)
					trSetPassword.Visible = false;
			}
			// Message-waiting indication is shown for every type but ICS, and muting mode only for
			// ICS. Both values are still sent on create and update even when their rows are
			// hidden.
			trMessageIndication.Visible = (thePbxType != PBXType.ICS);

			trMutingMode.Visible = (thePbxType == PBXType.ICS);
		}

		public override PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId)
		{
			return theSipDomain.CreateCallAppearance(thePBXId, ShortLabel, LongLabel, MaxAppearances,
				Address, OutboundCalls, MessageIndication, GlobalMuting, AuthenticationName, AuthenticationPassword, theUserId);
		}

		public override void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
		{
			theSipDomain.UpdateCallAppearance(theAppearanceId, ShortLabel, LongLabel, MaxAppearances,
				Address, OutboundCalls, MessageIndication, GlobalMuting, AuthenticationName, AuthenticationPassword, theRowVersion);
		}

		public override void SetSourceAddressInUseError(string message)
		{
			validSourceAddressInUseError.IsValid = false;
			validSourceAddressInUseError.ErrorMessage = message;
		}

		private void PopulateOutboundCalls()
		{
			// The list is filled only when it is empty, so repeated loads don't add each member
			// twice.
			if(ddlOutboundCalls.Items.Count == 0)
			{
				foreach(OutboundCalls value in Enum.GetValues(typeof(OutboundCalls)))
				{
					ddlOutboundCalls.AddItemByEnum(value);
				}
			}
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			PopulateOutboundCalls();

			txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
			txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");
			txtAuthenticationName.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "AuthenticationName");
			// The password cap is fixed at 255 rather than read from column metadata.
			txtAuthenticationPassword.MaxLength = 255;

		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Passes the client IDs of the name box, the password box and its validator into the
			// script block registered under the shared key.
			WebCommon.RegisterClientScriptBlockFormat(RequiredAuthenticationPasswordField_ScriptBlockKey, "~/Scripts/RequiredAuthenticationPasswordField.js",
													  txtAuthenticationName.ClientID, txtAuthenticationPassword.ClientID, validReqAuthName.ClientID);

			// ICS addresses are capped at 16 characters and must be an optional plus followed by 1
			// to 15 digits. For example, "+123456789012345" is 16 characters and passes, while
			// "12-34" fails. Other PBX types use the column length and skip the pattern.
			txtAddress.MaxLength = (GetPBXType() == PBXType.ICS) ? 16 : DataColumnAttribute.GetLength(typeof(PBXAppearance), "Address");
			validRegexICSAddress.ValidationExpression = "^[+]?\\d{1,15}$";
			validRegexICSAddress.Enabled = GetPBXType() == PBXType.ICS;
			rvMaxAppearances.MinimumValue = 1.ToString();
			rvMaxAppearances.MaximumValue = GetPBXType() == PBXType.ICS ?
				50.ToString() :
				32.ToString();
			rvMaxAppearances.ErrorMessage = (GetPBXType() == PBXType.ICS) ? Constants.InvalidMaxICSAppearance : Constants.InvalidMaxAppearance;

			// The popup link needs the appearance ID and name, so it is built only when the button
			// shows. The name is JS-escaped because it sits inside a quoted script string.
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
