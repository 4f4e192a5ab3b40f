/*
 * Entry form for a voice service's name and mode. A settings user control is loaded into a panel
 * to match the mode: one control for Hoot, AudioFeed, ARD and MRD, another for the three group
 * modes, and none for None. The path of the loaded control is kept in ViewState, so Page_Load can
 * rebuild it on each postback before its values are read. The host sets the delegate properties
 * before loading a service, because they are handed to each settings control and PopulateMode
 * calls CurrentMode. Changing the mode drop-down reloads the settings control with reset data.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.VoiceServices
{
	public partial class VoiceServicesDataEntry : System.Web.UI.UserControl, IOptionalValidation
	{
		/// <summary>
		/// ViewState key under which the path of the loaded settings control is kept.
		/// </summary>
		private const string CurrentVoiceServiceSettingsControl_ViewStateKey = "CurrentVSSettingsControl";

		// Controls
		protected Label lblVSName;
		protected Controls.CMSTextBox txtVSName;
		protected RequiredFieldValidator validRequiredName;

		protected Label lblMode;
		protected Controls.CMSDropDownList ddlMode;

		protected Panel modeStatusPanel;
		protected Panel vsSettingsPanel;

		// Properties
		public string Name
		{
			set
			{
				txtVSName.Text = value;
			}
			get
			{
				return txtVSName.Text;
			}
		}
		public eVoiceServiceMode Mode
		{
			set
			{
				ddlMode.SelectedValue = EnumHelper.ConvertToString(value);
			}
			get
			{
				return (eVoiceServiceMode)ddlMode.SelectedValueAsInt32;
			}
		}
		public VoiceServiceParams VoiceServiceSettingsParams
		{
			get
			{
				// Uses the same load-or-find helper, which returns the control already in the
				// panel when its ID is present.
				return LoadVoiceServiceSettingsUserControl(CurrentVoiceServiceSettingsControl).GetParams();
			}
		}
		public GetIntegerDelegate GetVoiceServiceIdMethod
		{
			set
			{
				GetVoiceServiceId = value;
			}
		}
		public Security.GetAccessControlListDelegate GetContentAccessListMethod
		{
			set
			{
				GetContentAccessList = value;
			}
		}
		public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
		{
			set 
			{
				AlternateGetDisableOnSB534NIntegrated = value;
				// Also passed to the name text box. The field keeps it for each settings control
				// loaded later.
				txtVSName.AlternateGetDisableOnSB534NIntegratedMethod = value;
			}
		}
		private string CurrentVoiceServiceSettingsControl
		{
			get
			{
				// A missing key reads as empty, which means no settings control is loaded.
				if (ViewState[CurrentVoiceServiceSettingsControl_ViewStateKey] == null)
				{
					return string.Empty;
				}

				return ViewState[CurrentVoiceServiceSettingsControl_ViewStateKey].ToString();
			}
			set
			{
				// Setting empty removes the key instead of storing an empty string.
				if (value == string.Empty)
				{
					ViewState.Remove(CurrentVoiceServiceSettingsControl_ViewStateKey);
				}
				else
				{
					ViewState[CurrentVoiceServiceSettingsControl_ViewStateKey] = value;
				}
			}
		}
		public WebCommon.GetContentStateDelegate CurrentModeMethod
		{
			set
			{
				CurrentMode = value;
			}
		}

		// Fields
		private VoiceServiceSettings _vsSettingsCtrl;

		GetIntegerDelegate GetVoiceServiceId;
		Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessList;
		GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated;
		WebCommon.GetContentStateDelegate CurrentMode;

		public void InitialiseOptionalValidators()
		{
			// Only settings controls that implement IOptionalValidation are asked to set up their
			// validators.
			if (_vsSettingsCtrl is IOptionalValidation)
			{
				(_vsSettingsCtrl as IOptionalValidation).InitialiseOptionalValidators();
			}
		}

		private void PopulateMode()
		{
			ddlMode.Items.Clear();

			// When integrated, Hoot, AudioFeed and the three group modes are listed only in Edit
			// mode, while ARD and MRD are always listed. Integrated and adding gives just ARD and
			// MRD.
			if (!SB534NIntegration.IsIntegrated() || CurrentMode() == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit)
			{
				ddlMode.AddItemByEnum(eVoiceServiceMode.Hoot);
				ddlMode.AddItemByEnum(eVoiceServiceMode.AudioFeed);
			}

			ddlMode.AddItemByEnum(eVoiceServiceMode.ARD);
			ddlMode.AddItemByEnum(eVoiceServiceMode.MRD);

			if (!SB534NIntegration.IsIntegrated() || CurrentMode() == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit)
			{
				ddlMode.AddItemByEnum(eVoiceServiceMode.StandardGroup);
				ddlMode.AddItemByEnum(eVoiceServiceMode.MixingGroup);
				ddlMode.AddItemByEnum(eVoiceServiceMode.AnswerbackGroup);
			}
		}
		public void LoadVoiceService(BusinessModel.VoiceService theVS, eVoiceServiceMode theMode)
		{
			PopulateMode();

			if (theVS != null)
			{
				Name = theVS.Name;
				// An existing service's mode can't be changed in the form.
				ddlMode.Enabled = false;
				Mode = theVS.Mode;

				LoadVoiceServiceSettings(theVS, theVS.Mode);
			}
			else
			{
				Name = string.Empty;
				ddlMode.Enabled = true;

				if (SB534NIntegration.IsIntegrated())
				{
					// A mode that IsRingdownMode accepts is kept, and anything else becomes ARD.
					// Without integration, only None is replaced, with Hoot.
					Mode = BusinessProcess.VoiceService.IsRingdownMode(theMode) ? theMode : eVoiceServiceMode.ARD;
				}
				else
				{
					Mode = theMode == eVoiceServiceMode.None ? eVoiceServiceMode.Hoot : theMode;
				}

				LoadVoiceServiceSettings(null, Mode);
			}
		}
		private void LoadVoiceServiceSettings(BusinessModel.VoiceService vs, eVoiceServiceMode mode)
		{
			string path = string.Empty;

			switch (mode)
			{
				case eVoiceServiceMode.Hoot:
				case eVoiceServiceMode.AudioFeed:
				case eVoiceServiceMode.ARD:
				case eVoiceServiceMode.MRD:
					path = "~/VoiceServices/DefaultVoiceServiceSettings.ascx";
					break;
				case eVoiceServiceMode.StandardGroup:
				case eVoiceServiceMode.MixingGroup:
				case eVoiceServiceMode.AnswerbackGroup:
					path = "~/VoiceServices/GroupCallVoiceServiceSettings.ascx";
					break;
				// None or any unlisted mode empties the panel.
				case eVoiceServiceMode.None:
				default:
					path = string.Empty;
					break;
			}

			if (path != string.Empty)
			{
				_vsSettingsCtrl = LoadVoiceServiceSettingsUserControl(path);

				if (vs == null)
				{
					// A new service gets the selected mode's default settings.
					_vsSettingsCtrl.ResetData(mode);
				}
				else
				{
					_vsSettingsCtrl.LoadVoiceService(vs);
				}
			}
			else
			{
				ClearVoiceServiceSettingsPanel();
			}
		}

		private VoiceServiceSettings LoadVoiceServiceSettingsUserControl(string controlPath)
		{
			VoiceServiceSettings settingsCtrl = (VoiceServiceSettings)LoadControl(controlPath);

			settingsCtrl.GetVoiceServiceIdMethod = GetVoiceServiceId;
			settingsCtrl.GetContentAccessListMethod = GetContentAccessList;
			settingsCtrl.AlternateGetDisableOnSB534NIntegratedMethod = AlternateGetDisableOnSB534NIntegrated;
			// If a control with this ID is already in the panel, that instance is returned and the
			// new one is dropped. Otherwise the old control is swapped out and the new path is
			// recorded.
			if (vsSettingsPanel.FindControl(settingsCtrl.ID) == null)
			{
				vsSettingsPanel.Controls.Remove(_vsSettingsCtrl);
				vsSettingsPanel.Controls.Add(settingsCtrl);
				CurrentVoiceServiceSettingsControl = controlPath;
				return settingsCtrl;
			}
			else
			{
				return vsSettingsPanel.FindControl(settingsCtrl.ID) as VoiceServiceSettings;
			}
		}
		private void ClearVoiceServiceSettingsPanel()
		{
			// Clearing the stored path stops Page_Load from rebuilding a control.
			vsSettingsPanel.Controls.Remove(_vsSettingsCtrl);
			_vsSettingsCtrl = null;
			CurrentVoiceServiceSettingsControl = string.Empty;
		}

		public void SetErrorForException(Exception ex)
		{
			// Needs a settings control to be loaded, since _vsSettingsCtrl is null otherwise.
			_vsSettingsCtrl.SetErrorFromException(ex);
		}

		protected virtual void Page_Load(object sender, System.EventArgs e)
		{
			txtVSName.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.VoiceService), "Name");

			// The dynamic control is rebuilt on every load so its posted values and state come
			// back before any handler reads them.
			if (CurrentVoiceServiceSettingsControl != string.Empty)
			{
				_vsSettingsCtrl = LoadVoiceServiceSettingsUserControl(CurrentVoiceServiceSettingsControl);
			}
		}

		protected virtual void Page_PreRender(object sender, System.EventArgs e)
		{
			// Changing mode refreshes the settings panel under a cloak and updates the status
			// panel.
			WebCommon.AddAjaxSetting(ddlMode, vsSettingsPanel, LoadingPanelType.Cloak);
			WebCommon.AddAjaxSetting(ddlMode, modeStatusPanel, LoadingPanelType.StatusPanel);
		}

		protected void ddlMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Mode now reads the newly chosen value. Passing null resets the settings to that
			// mode's defaults.
			LoadVoiceServiceSettings(null, Mode);
		}
	}
}
