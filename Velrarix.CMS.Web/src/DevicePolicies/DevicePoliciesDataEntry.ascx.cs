using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// The General form of the Device Policies page: the policy name, its type and the settings
    /// control of that type, which is loaded into policySettingsPanel.
    /// </summary>
    public partial class DevicePoliciesDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        /// <summary>
        /// View state key holding the path of the settings control that is loaded, so it can be
        /// rebuilt on postback.
        /// </summary>
        private const string CurrentPolicySettingsControl_ViewStateKey = "CurrentPolicySettingsControl";

        #region Controls

        protected Label lblName;
        protected CMSTextBox txtName;
        protected RequiredFieldValidator validRequiredName;
        protected HtmlTableRow trType;
        protected Label lblType;
        protected HtmlTableCell tdType;
        protected CMSDropDownList ddlType;
        protected RequiredFieldValidator rfvType;
        protected Panel policySettingsPanel;

        #endregion

        /// <summary>
        /// Delegates the host page supplies; they must be set before Page_Load and PreRender call
        /// them.
        /// </summary>
        private WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;
        private GetAccessControlListDelegate GetContentAccessList;
        private WebCommon.GetContentStateDelegate CurrentMode;

        private DevicePolicySettings _policySettingsCtrl = null;

        private string CurrentPolicySettingsControl
        {
            get
            {
                if (this.ViewState[CurrentPolicySettingsControl_ViewStateKey] != null)
                    return (string)this.ViewState[CurrentPolicySettingsControl_ViewStateKey];
                else
                    return string.Empty;
            }
            set
            {
                this.ViewState[CurrentPolicySettingsControl_ViewStateKey] = value;
            }
        }

        #region public properties

        public DevicePolicySettings PolicySettingsCtrl
        {
            get { return _policySettingsCtrl; }
            set { _policySettingsCtrl = value; }
        }

        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { GetAjaxTargets = value; }
        }

        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { GetContentAccessList = value; }
        }

        public WebCommon.GetContentStateDelegate CurrentModeMethod
        {
            set { CurrentMode = value; }
        }

        public DevicePolicyType Type
        {
            get { return (DevicePolicyType)this.ddlType.SelectedValueAsInt32; }
            set { this.ddlType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public string Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        #endregion

        #region public methods

        public void InitialiseOptionalValidators()
        {
            if (_policySettingsCtrl != null)
            {
                _policySettingsCtrl.InitialiseOptionalValidators();
            }
        }

        public void LoadPolicy(IDevicePolicyBusinessModel thePolicy, DevicePolicyType? theType, DevicePolicyType? theFilterType)
        {
            PopulateType();

            // The type can be picked only for a new policy; an existing one keeps its type.
            ddlType.Enabled = (thePolicy == null);

            if (thePolicy == null)
            {
                Name = string.Empty;
                // A new policy starts with the type the grid is filtered on; with no filter the
                // no-selection value is used, so the settings panel is cleared below.
                DevicePolicyType? newType = theType.HasValue ? theType : theFilterType;
                Type = (DevicePolicyType)(newType.HasValue ? (int)newType.Value : ddlType.NoSelectionItemValueAsInt32);
            }
            else
            {
                Type = theType.Value;
                Name = thePolicy.Name;
            }

            if (ddlType.IsNoSelectionItemSelected)
            {
                ClearPolicySettingsPanel();
            }
            else
            {
                LoadPolicySettingsControl(Type, thePolicy);
            }
        }

        public IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain thePolicyDomain)
        {
            // Needs a settings control to be loaded, which means a type must be selected.
            return PolicySettingsCtrl.CreatePolicy(thePolicyDomain, Name, Type);
        }

        public IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain thePolicyDomain, int theId, string theRowVersion)
        {
            return PolicySettingsCtrl.UpdatePolicy(thePolicyDomain, theId, Name, theRowVersion);
        }

        /// <summary>
        /// Rebinds the server address lists of the loaded settings control; only the call logging
        /// settings have such lists.
        /// </summary>
        public void RebindNetworkServiceAddressLists()
        {
            CallLoggingSettings callLoggingSettings = PolicySettingsCtrl as CallLoggingSettings;
            if (callLoggingSettings != null)
            {
                callLoggingSettings.RebindCdsServerAddressLists();
            }
        }

        #endregion public methods

        #region private methods

        private void ClearPolicySettingsPanel()
        {
            // Clearing the path as well stops Page_Load reloading the control on the next
            // postback.
            policySettingsPanel.Controls.Remove(PolicySettingsCtrl);
            PolicySettingsCtrl = null;
            CurrentPolicySettingsControl = string.Empty;
        }

        private DevicePolicySettings LoadPolicySettingsUserControl(string controlPath)
        {
            // load the control
            DevicePolicySettings control = (DevicePolicySettings)this.LoadControl(controlPath);
            // Every instance of a settings class gets the same ID from its constructor, so an
            // existing control with that ID is reused and not added twice.
            if (policySettingsPanel.FindControl(control.ID) == null)
            {
                // clear out the old control
                policySettingsPanel.Controls.Remove(PolicySettingsCtrl);

                // setup the new control
                control.CurrentModeMethod = CurrentMode;
                control.GetContentAccessListMethod = GetContentAccessList;

                // add in the control
                policySettingsPanel.Controls.Add(control);
                CurrentPolicySettingsControl = controlPath;
                return control;
            }
            else
            {
                return policySettingsPanel.FindControl(control.ID) as DevicePolicySettings;
            }
        }

        private static string GetPolicySettingsControlPath(DevicePolicyType thePolicyType)
        {
            // A type with no settings control gives an empty path, and the panel is cleared.
            switch (thePolicyType)
            {
                case DevicePolicyType.MediaSbRTP:
                    return "~/DevicePolicies/MediaSbRTPSettings.ascx";
                case DevicePolicyType.MediaSIPRTP:
                    return "~/DevicePolicies/MediaRTPSIPSettings.ascx";
                case DevicePolicyType.MediaGatewayRTP:
                    return "~/DevicePolicies/MediaRTPGatewaySettings.ascx";
                case DevicePolicyType.CMSConnection:
                    return "~/DevicePolicies/CMSConnectionSettings.ascx";
                case DevicePolicyType.TurretEthernet:
                    return "~/DevicePolicies/TurretEthernetPortsSettings.ascx";
                case DevicePolicyType.Ethernet:
                    return "~/DevicePolicies/IntercomEthernetPortsSettings.ascx";
                case DevicePolicyType.VLAN:
                    return "~/DevicePolicies/VLANSettings.ascx";
                case DevicePolicyType.T1_Trunk:
                    return "~/DevicePolicies/T1_TrunkSettings.ascx";
                case DevicePolicyType.E1_Trunk:
                    return "~/DevicePolicies/E1_TrunkSettings.ascx";
                case DevicePolicyType.CAS_Signalling:
                    return "~/DevicePolicies/CAS_SignallingSettings.ascx";
                case DevicePolicyType.CallLogging:
                    return "~/DevicePolicies/CallLoggingSettings.ascx";
                case DevicePolicyType.CustomTurretAudio:
                    return "~/DevicePolicies/CustomTurretAudioSettings.ascx";
                case DevicePolicyType.Snmp:
                    return "~/DevicePolicies/SnmpSettings.ascx";
                case DevicePolicyType.CustomID712Audio:
                    return "~/DevicePolicies/CustomID712AudioSettings.ascx";
                case DevicePolicyType.DeviceRecording:
                    return "~/DevicePolicies/DeviceRecordingSettings.ascx";
                case DevicePolicyType.LogoffSchedule:
                    return "~/DevicePolicies/LogoffScheduleSettings.ascx";
                default:
                    return string.Empty;
            }
        }

        private void LoadPolicySettingsControl(DevicePolicyType thePolicyType, IDevicePolicyBusinessModel thePolicy)
        {
            string controlPath = GetPolicySettingsControlPath(thePolicyType);

            if (controlPath != string.Empty)
            {
                PolicySettingsCtrl = LoadPolicySettingsUserControl(controlPath);
                // Set again because the reuse path in LoadPolicySettingsUserControl does not set
                // the delegates.
                PolicySettingsCtrl.CurrentModeMethod = CurrentMode;
                PolicySettingsCtrl.GetContentAccessListMethod = GetContentAccessList;
                PolicySettingsCtrl.LoadPolicy(thePolicy);
            }
            else
            {
                ClearPolicySettingsPanel();
            }
        }

        private void PopulateType()
        {
            // populate the policy type list
            if (ddlType.Items.Count == 1)
            {
                foreach (DevicePolicyType type in Enum.GetValues(typeof(DevicePolicyType)))
                {
                    // The same types as the device policy type filter, which never offers
                    // FeatureAccess.
                    if (type != DevicePolicyType.FeatureAccess)
                    {
                        ddlType.AddItemByEnum(type);
                    }
                }
                ddlType.SortItems();
            }
        }

        #endregion private methods

        #region event handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateType();
            this.txtName.MaxLength = DataColumnAttribute.GetLength(typeof(CMSConnection), "Name");

            // Dynamically added controls must be built again on each postback so they keep their
            // view state and posted values.
            if (IsPostBack)
            {
                if (CurrentPolicySettingsControl != string.Empty)
                {
                    PolicySettingsCtrl = LoadPolicySettingsUserControl(CurrentPolicySettingsControl);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            foreach (Control control in GetAjaxTargets())
            {
                // Changing the type reloads the settings panel, so every AJAX target is set to
                // update when the drop-down changes.
                WebCommon.AddAjaxSetting(ddlType, control, LoadingPanelType.General);
            }
        }

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the no-selection item removes the settings editor.
            if (!ddlType.IsNoSelectionItemSelected)
            {
                LoadPolicySettingsControl(Type, null);
            }
            else
            {
                ClearPolicySettingsPanel();
            }
        }

        #endregion
    }
}
