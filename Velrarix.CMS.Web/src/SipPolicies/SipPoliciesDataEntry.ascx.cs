/*
 * A user control for editing one SIP policy. It holds a name box, a type dropdown and a panel that
 * hosts a SipPolicySettings control chosen by the type. The host supplies callbacks through the
 * setter properties, and these are forwarded to each settings control that is loaded. The settings
 * control's path is kept in ViewState so that Page_Load can re-create it on postback. Create,
 * update, copy and validator set-up are all passed to that control, so one must already be loaded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;

using Resources;

using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

using WebCommon = Velrarix.CMS.Web.SipPolicies;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPoliciesDataEntry : UserControl
    {
        /// <summary>
        /// Holds the app-relative path of the hosted settings control between requests.
        /// </summary>
        const string CurrentSettingsControl_ViewStateKey = "CurrentSettingsControl";

        #region Properties

        WebCommon.GetContentStateDelegate CurrentMode;
        WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;
        GetAccessControlListDelegate GetContentControlAccessControlList;
        GetIntegerDelegate GetSipPolicyId;
        WebCommon.GetUserControlICollectionDelegate GetDataEntryControls;
        WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;

        SipPolicySettings _settingsCtrl;
        private String CurrentSettingsControl
        {
            // An empty string means that no settings control is hosted.
            get { return (ViewState[CurrentSettingsControl_ViewStateKey] == null) ? String.Empty : (String)ViewState[CurrentSettingsControl_ViewStateKey]; }
            set { ViewState[CurrentSettingsControl_ViewStateKey] = value; }
        }

        #endregion

        #region MethodSetters

        public WebCommon.GetContentStateDelegate CurrentModeMethod { set { CurrentMode = value; } }
        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod { set { GetContentPaneAjaxTarget = value; } }
        public GetAccessControlListDelegate GetContentControlAccessControlListMethod { set { GetContentControlAccessControlList = value; } }
        public GetIntegerDelegate GetSipPolicyIdMethod { set { GetSipPolicyId = value; } }
        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod { set { GetAjaxTargets = value; } }
        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod { set { GetDataEntryControls = value; } }
        
        #endregion

        #region Properties
        public SipPolicyType PolicyType
        {
            // The dropdown values are the enum's integer values, as written by PopulateType.
            get { return (SipPolicyType)ddlType.SelectedValueAsInt32;}
            set { ddlType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public String Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }
        #endregion

        #region Methods

        private void ClearSettingsPanel()
        {
            // Removes the control, then forgets its path so that the next postback does not reload
            // it.
            settingsPanel.Controls.Remove(_settingsCtrl);
            _settingsCtrl = null;
            CurrentSettingsControl = String.Empty;
        }

        private SipPolicySettings LoadSettingsUserControl(string controlPath)
        {
            // LoadControl always creates a new instance. Its ID comes from the SipPolicySettings
            // constructor, so the ID is fixed per settings class.
            SipPolicySettings newSpCtrl = (SipPolicySettings)LoadControl(controlPath);
            // If a control of the same class is already in the panel, that control is returned and
            // the new instance is dropped. Otherwise the old control is replaced and its path is
            // recorded.
            if (settingsPanel.FindControl(newSpCtrl.ID) == null)
            {
                settingsPanel.Controls.Remove(_settingsCtrl);
                RegisterDelegates(newSpCtrl);
                settingsPanel.Controls.Add(newSpCtrl);
                CurrentSettingsControl = controlPath;
                return newSpCtrl;
            }
            return (settingsPanel.FindControl(newSpCtrl.ID)) as SipPolicySettings;
        }

        private void RegisterDelegates(SipPolicySettings sipPolicySettings)
        {
            sipPolicySettings.GetContentPaneAjaxTargetMethod = GetContentPaneAjaxTarget;
            sipPolicySettings.GetContentControlAccessControlListMethod = GetContentControlAccessControlList;
            sipPolicySettings.GetSipPolicyIdMethod = GetSipPolicyId;
            // The name is read from this control's text box when the settings control calls it,
            // not copied at registration.
            sipPolicySettings.GetSipPolicyNameMethod = () => Name;
            sipPolicySettings.GetDataEntryControlsMethod = GetDataEntryControls;
        }

        private void PopulateType()
        {
            ddlType.Items.Clear();
            foreach (SipPolicyType type in Enum.GetValues(typeof(SipPolicyType)))
            {
                ddlType.AddItemByEnum(type);
            }
            // Items are added for every enum member and then sorted.
            ddlType.SortItems();
        }

        private void LoadSettingsControl(SipPolicyType policyType)
        {
            string userControl = String.Empty;
            // The two trunk types share one settings control. A type with no case leaves the path
            // empty and clears the panel.
            switch (policyType)
            {
                case SipPolicyType.SipTrunk:
                case SipPolicyType.VelrarixSipTrunk:
                    userControl = "~/SipPolicies/SipTrunkSettings.ascx"; break;
                case SipPolicyType.MediaRtpSip:
                    userControl = "~/SipPolicies/RtpMediaSettings.ascx"; break;
                case SipPolicyType.SNMP:
                    userControl = "~/SipPolicies/SnmpSettings.ascx"; break;
            }
            if (userControl != String.Empty)
            {
                // When LoadSettingsUserControl returns the control that is already hosted,
                // RegisterDelegates has not run on it; the assignments below cover that case.
                _settingsCtrl = LoadSettingsUserControl(userControl);

                //Need to re-register the delegates because we just loaded an instance of a new control
                _settingsCtrl.GetContentPaneAjaxTargetMethod = GetContentPaneAjaxTarget;
                _settingsCtrl.GetContentControlAccessControlListMethod = GetContentControlAccessControlList;
                _settingsCtrl.GetSipPolicyIdMethod = GetSipPolicyId;
                _settingsCtrl.GetSipPolicyNameMethod = () => Name;
                _settingsCtrl.GetDataEntryControlsMethod = GetDataEntryControls;

            }
            else
            {
                ClearSettingsPanel();
            }
        }

        private void ResetSettingsToDefaultValues()
        {
            if (_settingsCtrl != null)
                _settingsCtrl.GetDefaultValues(PolicyType);
        }

        public ISipPolicy PopulateData(ContentControl.ContentState currentMode, int policyId, SipPolicyType policyType)
        {
            PopulateType();
            // The type can only be changed while adding a policy.
            ddlType.Enabled = currentMode == ContentControl.ContentState.Add;
            LoadSettingsControl(policyType);

            // Reached when the type has no matching settings control.
            if (_settingsCtrl == null)
                throw new BadLogicException("Can't find Setting Control");

            // The settings control loads the policy, and the name box and dropdown are then filled
            // from its result.
            ISipPolicy sipPolicy = _settingsCtrl.LoadPolicy(currentMode, policyId);

            Name = sipPolicy.Name;
            PolicyType = sipPolicy.SipPolicyType;

            return sipPolicy;
        }

        public void ResetData(ContentControl.ContentState currentMode, SipPolicyType? defaultPolicyType)
        {
            PopulateType();
            ddlType.Enabled = currentMode == ContentControl.ContentState.Add;

            Name = String.Empty;

            // Without a default, the dropdown's current selection decides which settings control
            // is loaded.
            if (defaultPolicyType.HasValue)
            {
                this.PolicyType = defaultPolicyType.Value;
            }

            LoadSettingsControl(PolicyType);
            ResetSettingsToDefaultValues();
        }

        public ISipPolicy CreateSipPolicy()
        {
            // Requires a settings control loaded by PopulateData, ResetData, a type change or a
            // postback reload.
            return _settingsCtrl.CreatePolicy(Name, PolicyType);
        }

        public void UpdateSipPolicy(int theId, string theRowVersion)
        {
            _settingsCtrl.UpdatePolicy(theId, Name, PolicyType, theRowVersion);
        }

        public ISipPolicy CopySipPolicy(int id)
        {
            return _settingsCtrl.CopyPolicy(id, PolicyType);
        }

        public void InitialiseOptionalValidators()
        {
            _settingsCtrl.InitialiseOptionalValidators();
        }
        #endregion

        #region Event Handlers
        protected void Page_Load(object sender, EventArgs e)
        {
            // Set maximum length of textboxes based on database column lengths
            txtName.MaxLength = DataColumnAttribute.GetLength(typeof(SipTrunkPolicy), "Name");

            // Dynamically added controls are not kept between requests, so the saved path is used
            // to re-create the control before its posted values and events are processed.
            if (IsPostBack && CurrentSettingsControl != String.Empty)
            {
                _settingsCtrl = LoadSettingsUserControl(CurrentSettingsControl);
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Each target is registered as an AJAX target of ddlType, so a type change refreshes
            // it. The GetAjaxTargets callback must be set before PreRender.
            foreach (Control ctrl in GetAjaxTargets())
            {
                WebCommon.AddAjaxSetting(ddlType, ctrl, LoadingPanelType.General);
            }
        }

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlType.IsNoSelectionItemSelected == false)
            {
                // The new type's settings control is loaded and reset to that type's defaults.
                LoadSettingsControl(PolicyType);
                ResetSettingsToDefaultValues();
            }
            else
            {
                ClearSettingsPanel();
            }
        }

        #endregion
    }
}
