/*
 * Runs the form for one system service: a name box, a type list and a settings user control loaded
 * at run time into settingsPanel according to the type. The path of the loaded control is kept in
 * view state, and Page_Load reloads that control on every postback so its fields and events
 * survive. The parent page supplies callbacks for the access list, the service ID, the current
 * mode and the Ajax targets, and RegisterDelegates passes the needed ones on to each settings
 * control. Create, update and validator setup are forwarded to the settings control, so a
 * type-specific control must be loaded before any of them is called.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.SystemServices
{
    public class ServicesDataEntry : UserControl
    {
        /// <summary>
        /// View state key holding the path of the loaded settings control; empty when none is
        /// loaded.
        /// </summary>
        private const string _currentSettingsControl_ViewStateKey = "CurrentSettingsControl";
        /// <summary>
        /// The control that contains the system service settings.
        /// One of:  CommunicationsServer, CMSSchedulerServer, IntegrationServer, MaintenanceServer
        /// 
        /// </summary>
        private SystemServiceSettings _settingsCtrl;

        private WebCommon.GetContentStateDelegate _currentMode;
        private GetAccessControlListDelegate _getContentControlAccessControlList;
        private GetIntegerDelegate _getSystemServiceId;
        private WebCommon.GetUserControlICollectionDelegate _getDataEntryControls;
        private WebCommon.GetAjaxTargetsDelegate _getAjaxTargets;

        #region Controls

        protected HtmlTableRow trName;
        protected Label lblName;
        protected CMSTextBox txtName;
        protected RequiredFieldValidator validRequiredName;
        protected HtmlTableRow trType;
        protected Label lblType;
        protected HtmlTableCell tdType;
        protected CMSDropDownList ddlType;
        protected RequiredFieldValidator rfvType;
        protected Panel settingsPanel;

        #endregion

        #region Control properties

        /// <summary>
        /// One of:  CommunicationsServer, CMSSchedulerServer, IntegrationServer, MaintenanceServer
        /// 
        /// </summary>
        private string CurrentSettingsControl
        {
            get 
            {
                // When nothing is stored yet, for example on the first request, the getter returns
                // an empty string, so Page_Load loads no control.
                if (ViewState[_currentSettingsControl_ViewStateKey] != null)
                {
                    return (string)ViewState[_currentSettingsControl_ViewStateKey];
                }
                return string.Empty;
            }
            set
            {
                ViewState[_currentSettingsControl_ViewStateKey] = value;
            }
        }

        public WebCommon.GetContentStateDelegate CurrentModeMethod
        {
            set { _currentMode = value; }
        }

        public GetAccessControlListDelegate GetContentControlAccessControlListMethod
        {
            set { _getContentControlAccessControlList = value; }
        }
        public GetIntegerDelegate GetSystemServiceIdMethod
        {
            set { _getSystemServiceId = value; }
        }

        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { _getAjaxTargets = value; }
        }

        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod
        {
            set { _getDataEntryControls = value; }
        }

        public string Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public SystemServiceType Type
        {
            // When the no-selection item is chosen, this yields that item's value cast to the
            // enum, which LoadSettingsControl treats as "no settings control".
            get { return (SystemServiceType)ddlType.SelectedValueAsInt32; }
            set{ ddlType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        #endregion

        public event EventHandler SelectedIndexChanged
        {
            add { ddlType.SelectedIndexChanged += value; }
            remove { ddlType.SelectedIndexChanged -= value; }
        }

        #region Methods

        private void ClearSettingsPanel()
        {
            // The stored path is also cleared, so the next postback does not reload the removed
            // control.
            settingsPanel.Controls.Remove(_settingsCtrl);
            _settingsCtrl = null;
            CurrentSettingsControl = string.Empty;
        }

        public ISystemServiceBusinessModel CreateSystemService(BusinessProcess.SystemServices.ISystemServiceDomain systemServices)
        {
            // Throws if no settings control is loaded, for example while no type is selected.
            return _settingsCtrl.CreateSystemService(systemServices, Name);
        }

        public void InitialiseOptionalValidators()
        {
            _settingsCtrl.InitialiseOptionalValidators();
        }

        public void LoadSystemService(ISystemServiceBusinessModel theSystemService, SystemServiceType? theType, SystemServiceType? theFilterType)
        {
            // The type can only be chosen for a new service; an existing service keeps its type.
            ddlType.Enabled = (theSystemService == null);
            if (theSystemService == null)
            {
                Name = string.Empty;
                // In add mode the filter type is preselected, except CMSSchedulerServer, which is
                // hidden from the list in add mode. Otherwise the no-selection item is chosen.
                Type = (theFilterType != null) && (theFilterType != SystemServiceType.CMSSchedulerServer) 
                    ? theFilterType.Value 
                    : (SystemServiceType)ddlType.NoSelectionItemValueAsInt32;
            }
            else
            {
                Name = theSystemService.Name;
                Type = (theType != null) ? theType.Value : (SystemServiceType)ddlType.NoSelectionItemValueAsInt32;
            }
            // The settings control is chosen from the resolved Type, so a service with no type
            // gets no settings control.
            LoadSettingsControl(Type, theSystemService);            
        }

        private void LoadSettingsControl(SystemServiceType theSystemServiceType, ISystemServiceBusinessModel theSystemService)
        {
            string loadControlPath = string.Empty;
            switch (theSystemServiceType)
            {
                case SystemServiceType.CMSCommunicationsServer:
                    loadControlPath = "~/System/SystemServices/CMSCommunicationsServerSettings.ascx";
                    break;
                case SystemServiceType.CMSSchedulerServer:
                    loadControlPath = "~/System/SystemServices/CMSSchedulerServerSettings.ascx";
                    break;
                case SystemServiceType.IntegrationServer:
                    loadControlPath = "~/System/SystemServices/IntegrationServerSettings.ascx";
                    break;
                case SystemServiceType.MaintenanceServer:
                    loadControlPath = "~/System/SystemServices/MaintenanceServerSettings.ascx";
                    break;
                // Any unlisted value, including the no-selection item, leaves the path empty and
                // clears the panel.
                default:
                    break;
            }
            if (loadControlPath != string.Empty)
            {
                _settingsCtrl = LoadSettingsUserControl(loadControlPath);
                // LoadSettingsUserControl only registers delegates on a newly added control, so
                // this call also covers the case where an existing control is reused.
                RegisterDelegates(_settingsCtrl);
                _settingsCtrl.LoadSystemService(theSystemService);
            }
            else
            {
                ClearSettingsPanel();
            }
        }

        private SystemServiceSettings LoadSettingsUserControl(string controlPath)
        {
            // LoadControl makes a fresh instance each time; its ID is used only to check whether a
            // control of that kind is already in the panel.
            SystemServiceSettings ssControl = (SystemServiceSettings)LoadControl(controlPath);

            // See if the control is already loaded. If yes, use that control else add it.
            if (settingsPanel.FindControl(ssControl.ID) == null)
            {
                // The previous settings control is removed before the new one is added, so the
                // panel holds only one settings control.
                settingsPanel.Controls.Remove(_settingsCtrl);
                settingsPanel.Controls.Add(ssControl);
                RegisterDelegates(ssControl);
                CurrentSettingsControl = controlPath;
                return ssControl;
            }
            else
            {
                // When a matching control is already present, it is returned and the fresh
                // instance is discarded, which keeps the posted state of the existing one.
                return settingsPanel.FindControl(ssControl.ID) as SystemServiceSettings;
            }
        }

        private void PopulateType()
        {
            // Adding only when the list holds just the default item keeps postbacks from adding
            // the four types again.
            if (ddlType.Items.Count == 1) // Only the default '--' option?
            {
                ddlType.AddItemByEnum(SystemServiceType.CMSCommunicationsServer);
                ddlType.AddItemByEnum(SystemServiceType.CMSSchedulerServer);
                ddlType.AddItemByEnum(SystemServiceType.IntegrationServer);
                ddlType.AddItemByEnum(SystemServiceType.MaintenanceServer);
                ddlType.SortItems();
            }
        }

        private void RegisterDelegates(SystemServiceSettings settingsCtrl)
        {
            settingsCtrl.GetContentControlAccessControlListMethod = _getContentControlAccessControlList;
            settingsCtrl.GetSystemServiceIdMethod = _getSystemServiceId;
            // The name is read at call time, so the settings control sees whatever is currently
            // typed in the box.
            settingsCtrl.GetSystemServiceNameMethod = delegate() { return Name; };
            settingsCtrl.GetDataEntryControlsMethod = _getDataEntryControls;
        }

        public void UpdateSystemService(BusinessProcess.SystemServices.ISystemServiceDomain theNSDomain, int theId, string theRowVersion)
        {
            // The row version is passed on for the concurrency check made during the update.
            _settingsCtrl.UpdateSystemService(theNSDomain, theId, Name, theRowVersion);
        }
        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateType();
            // The name length limit is taken from the Name column of the VoiceRecorder model.
            txtName.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.NetworkServices.VoiceRecorder), "Name");

            if (IsPostBack && CurrentSettingsControl != string.Empty)
            {
                // The control is recreated here on postback so it exists before postback data and
                // events are processed.
                _settingsCtrl = LoadSettingsUserControl(CurrentSettingsControl);
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // _currentMode must already be set by the parent page, or this call throws.
            if (_currentMode() == ContentControl.ContentState.Add)
            {
                ddlType.FindByEnumValue(SystemServiceType.CMSSchedulerServer).Attributes["style"] = "display:none;";
            }
            // The name row is hidden for the maintenance and integration types and shown for all
            // others.
            if (Type == SystemServiceType.MaintenanceServer || Type == SystemServiceType.IntegrationServer)
            {
                trName.Visible = false;
            }
            else
            {
                trName.Visible = true;
            }
            // Each target from the parent is refreshed through Ajax when the type list changes.
            foreach (System.Web.UI.Control ctrl in _getAjaxTargets())
            {
                WebCommon.AddAjaxSetting(ddlType, ctrl, LoadingPanelType.General);
            }
        }

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ddlType.IsNoSelectionItemSelected)
            {
                SystemServiceType theSystemServiceType = (SystemServiceType)ddlType.SelectedValueAsInt32;
                // A type change loads a blank settings control for that type; no service data is
                // passed.
                LoadSettingsControl(theSystemServiceType, null);
            }
            else
            {
                ClearSettingsPanel();
            }
        }
        #endregion


    }
}
