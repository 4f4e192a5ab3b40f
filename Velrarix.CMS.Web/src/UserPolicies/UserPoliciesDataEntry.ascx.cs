/*
 * Data entry control for one user policy: a name box, a type drop-down and a panel that hosts a
 * type-specific UserPolicySettings control loaded at run time. Choosing a type, or loading an
 * existing policy, maps the type to an .ascx path, loads that control into the panel and records
 * the path in view state. ASP.NET does not rebuild controls added at run time, so Page_Load
 * reloads the recorded path on every postback, before the drop-down's change event can swap it.
 * Creating, updating and copying a policy are handed to whichever settings control is current.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class UserPoliciesDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        private const string CurrentPolicySettingsControl_ViewStateKey = "CurrentPolicySettingsControl";

        /// <summary>
        /// Both delegates are supplied by the host through the write-only properties below.
        /// GetAjaxTargets is invoked unconditionally in Page_PreRender, and GetDataEntryControls is
        /// passed on to each settings control.
        /// </summary>
        private WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;
        private WebCommon.GetUserControlICollectionDelegate GetDataEntryControls;

        private UserPolicySettings _policySettingsCtrl = null;

        /// <summary>
        /// An empty string means no settings control is loaded. Otherwise it holds the .ascx path
        /// that Page_Load reloads on postback.
        /// </summary>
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

        public UserPolicySettings PolicySettingsCtrl
        {
            get { return _policySettingsCtrl; }
            set { _policySettingsCtrl = value; }
        }

        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod
        {
            set { GetDataEntryControls = value; }
        }

        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { GetAjaxTargets = value; }
        }

        public UserPolicyType Type
        {
            // Reads back the drop-down's selected value, so after the setter runs the type is
            // whatever value the list actually selected.
            get { return (UserPolicyType)this.ddlType.SelectedValueAsInt32; }
            set { this.ddlType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public string Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        /// <summary>
        /// Subscriptions go straight to the drop-down, so host handlers run alongside
        /// ddlType_SelectedIndexChanged.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                ddlType.SelectedIndexChanged += value;
            }
            remove
            {
                ddlType.SelectedIndexChanged -= value;
            }
        }

        #endregion

        #region public methods
        public void InitialiseOptionalValidators()
        {
            // This needs a settings control to be loaded; with none, _policySettingsCtrl is null.
            _policySettingsCtrl.InitialiseOptionalValidators();
        }

        private void ClearPolicySettingsPanel()
        {
            // Clearing the stored path as well stops Page_Load from recreating the removed control
            // on the next postback.
            policySettingsPanel.Controls.Remove(PolicySettingsCtrl);
            PolicySettingsCtrl = null;
            CurrentPolicySettingsControl = string.Empty;
        }

        #endregion public methods

        #region private methods

        private UserPolicySettings LoadPolicySettingsUserControl(string controlPath)
        {
            // load the control
            UserPolicySettings control = (UserPolicySettings)this.LoadControl(controlPath);
            // The new instance's ID is set by the UserPolicySettings constructor and depends only
            // on its type. A match therefore means the same kind of settings control is already in
            // the panel, and that one is kept with its state while the new instance is discarded.
            // Otherwise the previous control is replaced and the path is recorded.
            if (policySettingsPanel.FindControl(control.ID) == null)
            {
                // clear out the old control
                policySettingsPanel.Controls.Remove(PolicySettingsCtrl);

                // setup the new control
                control.GetDataEntryControlsMethod = GetDataEntryControls;

                // add in the control
                policySettingsPanel.Controls.Add(control);
                CurrentPolicySettingsControl = controlPath;
                return control;
            }
            else
            {
                return policySettingsPanel.FindControl(control.ID) as UserPolicySettings;
            }
        }

        private void LoadPolicySettingsControl(UserPolicyType thePolicyType, object thePolicy)
        {
            // A type with no case below, such as the drop-down's no-selection value, leaves the
            // path empty, and the panel is then cleared.
            string controlPath = string.Empty;

            switch (thePolicyType)
            {
                case UserPolicyType.Privileges:
                    controlPath = "~/Users/Policies/PrivilegesSettings.ascx";
                    break;
                case UserPolicyType.Preferences:
                    controlPath = "~/Users/Policies/PreferencesSettings.ascx";
                    break;
                case UserPolicyType.Voicemail:
                    controlPath = "~/Users/Policies/VoicemailSettings.ascx";
                    break;
                case UserPolicyType.SpeakerPageNaming:
                    controlPath = "~/Users/Policies/SpeakerPageNamingSettings.ascx";
                    break;
                case UserPolicyType.KeyPage:
                    controlPath = "~/Users/Policies/KeyPages/KeyPageSettings.ascx";
                    break;
                case UserPolicyType.TurretRecording:
                    controlPath = "~/Users/Policies/UserRecording/TurretRecordingSettings.ascx";
                    break;
                case UserPolicyType.ID712Recording:
                    controlPath = "~/Users/Policies/UserRecording/ID712RecordingSettings.ascx";
                    break;
                case UserPolicyType.SE708Recording:
                    controlPath = "~/Users/Policies/UserRecording/SE708RecordingSettings.ascx";
                    break;
                case UserPolicyType.ID704Recording:
                    controlPath = "~/Users/Policies/UserRecording/ID704RecordingSettings.ascx";
                    break;
            }

            if (controlPath != string.Empty)
            {
                PolicySettingsCtrl = LoadPolicySettingsUserControl(controlPath);
                // Assigned here too, because a control found already in the panel does not get the
                // delegate from LoadPolicySettingsUserControl. thePolicy is null when a type was
                // picked for a new policy.
                PolicySettingsCtrl.GetDataEntryControlsMethod = GetDataEntryControls;
                PolicySettingsCtrl.LoadPolicy(thePolicy);
            }
            else
            {
                ClearPolicySettingsPanel();
            }
        }

        /// <summary>
        /// Runs on every Page_Load, but adds the enum values only while the list holds a single
        /// item (its initial entry), so items kept in view state are not duplicated.
        /// </summary>
        private void PopulateType()
        {
            // populate the policy type list
            if (ddlType.Items.Count == 1)
            {
                foreach (UserPolicyType type in Enum.GetValues(typeof(UserPolicyType)))
                {
                    ddlType.AddItemByEnum(type);
                }
                ddlType.SortItems();
            }
        }

        #endregion private methods

        #region public methods

        /// <summary>
        /// A null policy means a new entry: the type list stays enabled, the name is cleared, and
        /// the type becomes theType or, without one, the no-selection value. An existing policy
        /// locks the type list and takes its type and name from the object's runtime class. The
        /// matching settings control is then loaded with the policy.
        /// </summary>
        public void LoadPolicy(object thePolicy, UserPolicyType? theType)
        {
            ddlType.Enabled = (thePolicy == null);

            if (thePolicy == null)
            {
                Name = string.Empty;
                // With no theType, the no-selection value matches no settings path, so
                // LoadPolicySettingsControl clears the panel.
                Type = (UserPolicyType)(theType.HasValue ? (int)theType.Value : ddlType.NoSelectionItemValueAsInt32);
            }
            else if (thePolicy is Privileges)
            {
                Type = UserPolicyType.Privileges;
                Name = (thePolicy as Privileges).Name;
            }
            else if (thePolicy is Preferences)
            {
                Type = UserPolicyType.Preferences;
                Name = (thePolicy as Preferences).Name;
            }
            else if (thePolicy is Voicemail)
            {
                Type = UserPolicyType.Voicemail;
                Name = (thePolicy as Voicemail).Name;
            }
            else if (thePolicy is SpeakerPageNaming)
            {
                Type = UserPolicyType.SpeakerPageNaming;
                Name = (thePolicy as SpeakerPageNaming).Name;
            }
            else if (thePolicy is KeyPage)
            {
                Type = UserPolicyType.KeyPage;
                Name = (thePolicy as KeyPage).Name;
            }
            else if (thePolicy is UserRecording)
            {
                UserRecording theCast = thePolicy as UserRecording;
                // Recording policies share one class, so the sub-type chooses among the four
                // recording entries.
                switch (theCast.Type)
                {
                    case UserRecordingPolicyType.Turret:
                        Type = UserPolicyType.TurretRecording;
                        break;

                    case UserRecordingPolicyType.ID712:
                        Type = UserPolicyType.ID712Recording;
                        break;

                    case UserRecordingPolicyType.SE708:
                        Type = UserPolicyType.SE708Recording;
                        break;

                    case UserRecordingPolicyType.ID704:
                        Type = UserPolicyType.ID704Recording;
                        break;

                    default:
                        throw new BadLogicException("Attempt to load policy for invalid recording policy type");    
                }

                Name = theCast.Name;
            }
            else
            {
                throw new BadLogicException("Tried to load an unrecognised type of policy.");
            }

            LoadPolicySettingsControl(Type, thePolicy);
        }

        /// <summary>
        /// These three methods need a settings control to be loaded. CreatePolicy passes this
        /// form's name and selected type, UpdatePolicy passes the name and row version, and
        /// CopyPolicy passes only the ID.
        /// </summary>
        public object CreatePolicy(BusinessProcess.UserPolicies thePolicyDomain)
        {
            return PolicySettingsCtrl.CreatePolicy(thePolicyDomain, Name, Type);
        }

        public void UpdatePolicy(BusinessProcess.UserPolicies thePolicyDomain, int theId, string theRowVersion)
        {
            // The object returned by the settings control's UpdatePolicy is not passed on.
            PolicySettingsCtrl.UpdatePolicy(thePolicyDomain, theId, Name, theRowVersion);
        }

        public object CopyPolicy(BusinessProcess.UserPolicies thePolicyDomain, int theId)
        {
            return PolicySettingsCtrl.CopyPolicy(thePolicyDomain, theId);
        }

        #endregion public methods

        #region event handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateType();
            // The length limit of the Privileges Name column is applied to every policy type.
            this.txtName.MaxLength = DataColumnAttribute.GetLength(typeof(Privileges), "Name");

            if (IsPostBack)
            {
                // The recorded control is rebuilt here, during Load, so its posted values are
                // restored. A type change event fires after this and may then replace it.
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
                // Makes the type drop-down an AJAX trigger for every target the host returns, so a
                // type change refreshes them behind the general loading panel.
                WebCommon.AddAjaxSetting(ddlType, control, LoadingPanelType.General);
            }
        }

        #endregion

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking the no-selection item removes the settings control instead of loading one.
            if (!ddlType.IsNoSelectionItemSelected)
            {
                UserPolicyType type = (UserPolicyType)ddlType.SelectedValueAsInt32;
                LoadPolicySettingsControl(type, null);
            }
            else
            {
                ClearPolicySettingsPanel();
            }
        }
    }
}
