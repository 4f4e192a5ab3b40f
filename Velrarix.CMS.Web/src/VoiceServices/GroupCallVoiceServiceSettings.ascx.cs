/*
 * Edits the settings of a group-call voice service: dial number, short label, precedence, setup
 * timeout, locked volume, and third-party calling with its host dial number. LoadVoiceService
 * fills the controls from an existing service, and ResetData fills defaults for a new service of a
 * given mode. GetParams reads the controls back into a GroupCallVoiceServiceParams. Page_Init
 * builds the locked-volume list and sets length limits and validator ranges. Page_PreRender
 * registers the client script and shows or hides the host dial number row from the checkbox. A
 * DuplicateDialNumberException passed to SetErrorFromException is shown on the dial number's
 * custom validator.
 */
#region Using Statements

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.DataAccess.Exceptions;

using Velrarix.CMS.BusinessModel;
using Resources;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

#endregion

namespace Velrarix.CMS.Web.VoiceServices
{
	public class GroupCallVoiceServiceSettings : VoiceServiceSettings, IOptionalValidation
	{
		#region Fields

		/// <summary>
		/// Key under which Page_PreRender registers the client script block.
		/// </summary>
		private const String GroupCallVoiceServiceSettings_ScriptBlockKey = "GroupCallVoiceServiceSettings";

		#endregion

		#region Controls

		protected CMSFieldSet fsGroupSettings;
		protected Label lblDialNumber;
		protected CMSTextBox txtDialNumber;
		protected RequiredFieldValidator validRequiredDialNumber;
		protected RegularExpressionValidator validRegExDialNumber;
		protected CustomValidator validDialNumberError;
		protected Label lblShortLabel;
		protected CMSTextBox txtShortLabel;
		protected RequiredFieldValidator validShortLabel;
		protected Label lblPrecedence;
		protected CMSNumericTextBox txtPrecedence;
		protected RequiredFieldValidator validRequiredPrecedence;
		protected RangeValidator validRangePrecedence;
		protected Label lblSetupTimeout;
		protected CMSNumericTextBox txtSetupTimeout;
		protected RequiredFieldValidator validRequiredSetupTimeout;
		protected RangeValidator validRangeSetupTimeout;
		protected Label lblLockedCall;
		protected CMSDropDownList ddlLockedCall;
		protected Label lblAllowThirdPartyCalls;
		protected CMSCheckBox chkAllowThirdPartyCalls;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostDialNumber;
		protected Label lblHostDialNumber;
		protected CMSTextBox txtHostDialNumber;
		protected RequiredFieldValidator validRequiredHostDialNumber;

		#endregion
		
		#region Properties

		/// <summary>
		/// Setter only. The same delegate goes to the dial number, short label, precedence, setup
		/// timeout and locked-call controls; the third-party checkbox and the host dial number box
		/// do not receive it.
		/// </summary>
		public override GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
		{
			set
			{
				txtDialNumber.AlternateGetDisableOnSB534NIntegratedMethod = value;
				txtShortLabel.AlternateGetDisableOnSB534NIntegratedMethod = value;
				txtPrecedence.AlternateGetDisableOnSB534NIntegratedMethod = value;
				txtSetupTimeout.AlternateGetDisableOnSB534NIntegratedMethod = value;
				ddlLockedCall.AlternateGetDisableOnSB534NIntegratedMethod = value;
			}
		}

		private String DialNumber
		{
			get
			{
				return this.txtDialNumber.Text;
			}
			set
			{
				this.txtDialNumber.Text = value;
			}
		}

		private String ShortLabel
		{
			get
			{
				return this.txtShortLabel.Text;
			}
			set
			{
				this.txtShortLabel.Text = value;
			}
		}

		/// <summary>
		/// Int32.Parse throws FormatException on empty or non-numeric text, so reading this
		/// property depends on the required and range validators having passed.
		/// </summary>
		private Int32 Precedence
		{
			get
			{
				return Int32.Parse(txtPrecedence.Text);
			}
			set
			{
				txtPrecedence.Text = value.ToString();
			}
		}

		private Int32 SetupTimeout
		{
			get
			{
				return Int32.Parse(this.txtSetupTimeout.Text);
			}
			set
			{
				this.txtSetupTimeout.Text = value.ToString();
			}
		}

		/// <summary>
		/// Null means no locked volume is selected; otherwise the value is 1 to 10, as built by
		/// PopulateLockedCallList.
		/// </summary>
		private Nullable<Int32> LockedVolume
		{
			get
			{
				return ddlLockedCall.SelectedValueAsNullableInt32;
			}
			set
			{
				ddlLockedCall.SelectedValueAsNullableInt32 = value;
			}
		}

		private Boolean AllowThirdPartyCalls
		{
			get
			{
				return chkAllowThirdPartyCalls.Checked;
			}
			set
			{
				chkAllowThirdPartyCalls.Checked = value;
			}
		}

		private String HostDialNumber
		{
			get
			{
				return txtHostDialNumber.Text;
			}
			set
			{
				txtHostDialNumber.Text = value;
			}
		}
		#endregion

		#region IOptionalValidation Members

		/// <summary>
		/// Enables the host dial number's required validator only while third-party calls are
		/// ticked, so validation matches the posted checkbox; Page_PreRender sets the same flag
		/// again for the rendered page.
		/// </summary>
		public void InitialiseOptionalValidators() 
		{
			this.validRequiredHostDialNumber.Enabled = AllowThirdPartyCalls;
		}

		#endregion

		#region Methods

		public override void LoadVoiceService(VoiceService vs)
		{
			SetFieldsetLegendText(vs.Mode);
			DialNumber = vs.DialNumber;
			ShortLabel = vs.ShortLabel;
			// A null precedence on the service is shown as 0.
			Precedence = vs.Precedence.GetValueOrDefault();
			SetupTimeout = vs.SetupTimeout;
			LockedVolume = vs.LockedVolume;
			AllowThirdPartyCalls = vs.AllowThirdPartyCalls;
			HostDialNumber = vs.HostDialNumber;
		}

		public override void ResetData(eVoiceServiceMode mode)
		{
			SetFieldsetLegendText(mode);
			DialNumber = String.Empty;
			ShortLabel = String.Empty;
			// A new service starts with the next free precedence, which is read from the database.
			Precedence = GetFirstAvailablePrecedence();
            // Writes the column's declared default straight into the text box, without going
            // through the Int32 SetupTimeout property.
            txtSetupTimeout.Text = Common.DataColumnAttribute.GetDefaultValue(typeof(VoiceService), nameof(VoiceService.SetupTimeout));
			LockedVolume = null;
			AllowThirdPartyCalls = false;
			HostDialNumber = String.Empty;
		}

		public override VoiceServiceParams GetParams()
		{
			String hostDialNumber;
			// The host dial number is sent only when third-party calls are allowed. Otherwise it
			// is an empty string, and any text left in the hidden box is dropped.
			if (AllowThirdPartyCalls)
				hostDialNumber = HostDialNumber;
			else
				hostDialNumber = String.Empty;
			// Precedence and SetupTimeout parse their text boxes here, so invalid text throws at
			// this point.
			return new GroupCallVoiceServiceParams(DialNumber, ShortLabel, Precedence, SetupTimeout, LockedVolume, hostDialNumber);
		}

		/// <summary>
		/// Exceptions of any other type leave the validators unchanged.
		/// </summary>
		public override void SetErrorFromException(Exception ex) 
		{
			// We can only handle DialNumberExceptions (of one flavour)
			if (ex is DuplicateDialNumberException)
			{
				validDialNumberError.IsValid = false;
				validDialNumberError.ErrorMessage = ex.Message;
			}
		}

		/// <summary>
		/// Takes the legend from local resources by mode; any other mode gets an empty legend.
		/// </summary>
		private void SetFieldsetLegendText(eVoiceServiceMode mode) 
		{
			switch(mode)
			{
				case eVoiceServiceMode.StandardGroup:
					fsGroupSettings.Text = GetLocalResourceObject("StandardSettingsFieldSetText").ToString();
					break;
				case eVoiceServiceMode.MixingGroup:
					fsGroupSettings.Text = GetLocalResourceObject("MixingSettingsFieldSetText").ToString();
					break;
				case eVoiceServiceMode.AnswerbackGroup:
					fsGroupSettings.Text = GetLocalResourceObject("AnswerbackSettingsFieldSetText").ToString();
					break;
				default:
					fsGroupSettings.Text = String.Empty;
					break;
			}
		}

		private static Int32 GetFirstAvailablePrecedence() 
		{
			// Runs the SQL function GetNextAvailableGroupCallPrecedence with argument 0 and
			// returns the scalar result. A null result gives 0, and the cast requires a boxed
			// Int32.
			object result = SqlHelperBase.GetValueFromQueryCommand(String.Format("SELECT [dbo].GetNextAvailableGroupCallPrecedence({0})", 0));
			if (result == null)
				return 0;
			return (int) result;
		}

		private void PopulateLockedCallList() 
		{
			// Adds ten items using the LockedVolumeText format. For example, i = 3 adds the text
			// formatted with 3 and the value "3".
			for (int i = 1; i <= 10; i++)
			{
				ddlLockedCall.AddItem(String.Format(GetLocalResourceObject("LockedVolumeText").ToString(), i), i.ToString());
			}
		}

		#endregion

		#region Event Handlers

		protected void Page_Init(object sender, EventArgs e)
		{
			// Runs on every request in Page_Init, so the items exist before posted values are
			// applied.
			PopulateLockedCallList();

			txtDialNumber.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), nameof(VoiceService.DialNumber));
			txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), nameof(VoiceService.ShortLabel));
			
			// MaxLength is the digit count of each range maximum: 2499 gives 4 characters and 30
			// gives 2.
			txtPrecedence.MaxLength = 2499.ToString().Length;
			txtSetupTimeout.MaxLength = 30.ToString().Length;
			txtHostDialNumber.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), nameof(VoiceService.HostDialNumber));
			
			// Allows an optional leading plus followed by 1 to 15 digits. "+441234567890" passes;
			// "12-34" and a sixteen-digit number fail.
			validRegExDialNumber.ValidationExpression = "^[+]?\\d{1,15}$";
			validRegExDialNumber.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidDialNumber;
			validRequiredDialNumber.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidDialNumber;

			// Precedence must be between 0 and 2499 inclusive, matching the four-character
			// MaxLength.
			validRangePrecedence.MinimumValue = 0.ToString();
			validRangePrecedence.MaximumValue = 2499.ToString();
			validRangePrecedence.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidGroupCallPrecedence;
			validRequiredPrecedence.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidGroupCallPrecedence;
			
			// Setup timeout must be between 1 and 30 inclusive.
			validRangeSetupTimeout.MinimumValue = 1.ToString();
			validRangeSetupTimeout.MaximumValue = 30.ToString();
			validRangeSetupTimeout.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidGroupCallSetupTimeout;
			validRequiredSetupTimeout.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidGroupCallSetupTimeout;
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Formats the script file with the client IDs of the checkbox and the host row, so the
			// script can find both elements.
			WebCommon.RegisterClientScriptBlockFormat(GroupCallVoiceServiceSettings_ScriptBlockKey, "~/Scripts/GroupCallVoiceServiceSettings.js",
				chkAllowThirdPartyCalls.ClientID,
				trHostDialNumber.ClientID);
			// Wires the checkbox click to OnAllowThirdPartyCallsChanged, which the registered
			// script is expected to supply.
			chkAllowThirdPartyCalls.OnClientClick = "OnAllowThirdPartyCallsChanged(this)";
			// The row is hidden with display:none rather than Visible=false, so it is still
			// rendered and the client script can reveal it.
			if (AllowThirdPartyCalls)
			{
				trHostDialNumber.Style["display"] = "";
				validRequiredHostDialNumber.Enabled = true;
			}
			else
			{
				trHostDialNumber.Style["display"] = "none";
				validRequiredHostDialNumber.Enabled = false;
			}
		}

		#endregion
	}
}
