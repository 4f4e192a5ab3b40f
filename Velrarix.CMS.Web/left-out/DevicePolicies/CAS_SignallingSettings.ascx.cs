/*
 * Edits a CAS signalling device policy profile through a drop-down of signalling types and two
 * flag editors, one for on-hook flags and one for off-hook flags. Initialize labels the editors
 * and fills the drop-down. SetProfile stores the profile and pushes its type and flags into the
 * controls. GetProfile rebuilds the profile from the controls before returning it. The drop-down's
 * change handler runs both on user selection and from SetProfile, and it clears the profile's
 * settings, so saved flags are read out before it runs.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Core;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.DevicePolicies;
using Velrarix.CMS.Web.Resources;

namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class CAS_SignallingSettings : AbstractPolicyUserControl
	{
		#region Public Methods

		/// <summary>
		/// Intializes Control
		/// </summary>
		public override void Initialize()
		{
			this.lblCASSignallingType.Text = (String) GetLocalResourceObject("CASSignallingTypeText");
			this.OnHookFlagsDEC.FlagType = "HP LED";
			this.OnHookFlagsDEC.FieldSetText = (string) GetLocalResourceObject("OnHookSignallingFlagsText");
			this.OffHookFlagsDEC.FlagType = "LP LED";
			this.OffHookFlagsDEC.FieldSetText = (string) GetLocalResourceObject("OffHookSignallingFlagsText");

			fillDropDowns();
		}

		/// <summary>
		/// Validates the Control
		/// </summary>
		/// <returns>Boolean value</returns>
		public override bool Validate()
		{
			// Because && short-circuits, the off-hook editor is validated only when the on-hook
			// editor passes.
			return OnHookFlagsDEC.Validate() && OffHookFlagsDEC.Validate();
		}

		/// <summary>
		/// Loads profile into controls
		/// </summary>
		/// <param name="profile">Device Policy Profile</param>
		public override bool SetProfile(DevicePolicyProfile profile)
		{
			// Profiles of any other policy type are rejected before the cast below, so a mismatch
			// raises DevicePolicyException rather than an invalid cast.
			if(profile.PolicyType != DevicePolicyType.CAS_SignallingSettings)
				throw new DevicePolicyException("Incorrect policy type: " + profile.PolicyType);

			_profile = (CAS_SignallingSettingsProfile) profile;
			setDropDownsFromPolicy();

			return true;
		}

		/// <summary>
		/// Returns control's profile
		/// </summary>
		/// <returns>DevicePolicyProfile</returns>
		public override DevicePolicyProfile GetProfile()
		{
			// The stored field is updated in place from the current control values and then
			// returned.
			setPolicyFromDropDowns();
			return _profile;
		}

		#endregion

		#region Event Handlers

		protected void ddlCASSignallingType_SelectedIndexChanged(object sender, EventArgs e) 
		{
			var val = ddlCASSignallingType.SelectedValue;
			
			CASSignallingPolicyType signallingType = CASSignallingPolicyType.Undefined;
			// Item values are the enum's integer as text, which Enum.TryParse accepts as well as
			// names; its out parameter overwrites the Undefined initializer.
			Enum.TryParse(val, true, out signallingType);

			_profile.CASSignallingType = signallingType;
			// Clears the profile's settings on every type change, whether the change came from the
			// user or from setDropDownsFromPolicy.
			_profile.ClearSettings();
		}

		#endregion

		#region Methods

		private void fillDropDowns()
		{
			ddlCASSignallingType.Items.Clear();

			ddlCASSignallingType.Items.Add(new ListItem("Loop Dial", ((int)CASSignallingPolicyType.LoopDial).ToString()));
			ddlCASSignallingType.Items.Add(new ListItem("Ground Start", ((int)CASSignallingPolicyType.GroundStart).ToString()));
			ddlCASSignallingType.Items.Add(new ListItem("Loop Reverse Battery", ((int)CASSignallingPolicyType.LoopReverseBattery).ToString()));
			// The three E & M options are added only for device types whose constant is greater
			// than FXSANalog; Loop Start Delay Dial is added in every case, after them.
			if (_profile.DeviceType > DeviceTypeConstants.FXSANalog)
			{
                Velrarix.Helper.ExceptionLogger.LogVelrarix("CASSignalling - DeviceType greater than FXSANalog");

				ddlCASSignallingType.Items.Add(new ListItem("E & M Wink Start", ((int)CASSignallingPolicyType.EMWinkStart).ToString()));
				ddlCASSignallingType.Items.Add(new ListItem("Delay E & M Wink Start", ((int)CASSignallingPolicyType.DelayEMWinkStart).ToString()));
				ddlCASSignallingType.Items.Add(new ListItem("E & M Immediate Start", ((int)CASSignallingPolicyType.EMImmediateStart).ToString()));
			}
			ddlCASSignallingType.Items.Add(new ListItem("Loop Start Delay Dial", ((int)CASSignallingPolicyType.LoopStartDelayDial).ToString()));
		}

		private void setDropDownsFromPolicy()
		{
			// Flags are copied out before the handler call below, because that handler calls
			// ClearSettings on the profile, and reading them afterwards could return cleared
			// values.
			var onHookFlags = _profile.OnHookFlags;
			var offHookFlags = _profile.OffHookFlags;
			ddlCASSignallingType.SelectedValue = ((int)_profile.CASSignallingType).ToString();
			// Assigning SelectedValue in code does not raise SelectedIndexChanged, so the handler
			// is called directly to set the profile's type and clear its settings.
			ddlCASSignallingType_SelectedIndexChanged(ddlCASSignallingType, EventArgs.Empty);

			// Types that store flags reload the saved flags here; for any other type the flag
			// editors keep whatever they held.
			switch(_profile.CASSignallingType)
			{
				case CASSignallingPolicyType.LoopReverseBattery:
				case CASSignallingPolicyType.EMImmediateStart:
					OnHookFlagsDEC.LoadPolicy((int)onHookFlags);
					OffHookFlagsDEC.LoadPolicy((int)offHookFlags);
					break;

				// Wink start types load only the on-hook flags; the off-hook editor keeps whatever
				// it held.
				case CASSignallingPolicyType.EMWinkStart:
				case CASSignallingPolicyType.DelayEMWinkStart:
					OnHookFlagsDEC.LoadPolicy((int)onHookFlags);
					break;
			}
		}

		private void setPolicyFromDropDowns()
		{
            // Settings are cleared first, and then only the flags that the selected type uses are
            // written back.
            _profile.ClearSettings();

			switch((CASSignallingPolicyType)Int32.Parse(ddlCASSignallingType.SelectedValue))
			{
				case CASSignallingPolicyType.LoopReverseBattery:
				case CASSignallingPolicyType.EMWinkStart:
				case CASSignallingPolicyType.DelayEMWinkStart:
				case CASSignallingPolicyType.EMImmediateStart:
					_profile.CASSignallingType = (CASSignallingPolicyType)Int32.Parse(ddlCASSignallingType.SelectedValue);

					switch(_profile.CASSignallingType)
					{
						case CASSignallingPolicyType.EMWinkStart:
						case CASSignallingPolicyType.DelayEMWinkStart:
							// Byte.Parse throws when the editor value is not a whole number from 0
							// to 255; for example, "256" raises OverflowException here.
							_profile.OnHookFlags = Byte.Parse(OnHookFlagsDEC.Value);
							break;

						case CASSignallingPolicyType.LoopReverseBattery:
						case CASSignallingPolicyType.EMImmediateStart:
							_profile.OnHookFlags = Byte.Parse(OnHookFlagsDEC.Value);
                            _profile.OffHookFlags = Byte.Parse(OffHookFlagsDEC.Value);
							break;
					}
                    break;
					
				// Types without flags, such as Loop Dial or Ground Start, store only the
				// signalling type.
				default:
					_profile.CASSignallingType = (CASSignallingPolicyType)Int32.Parse(ddlCASSignallingType.SelectedValue);
					break;
			}
		}

		#endregion
	}
}
