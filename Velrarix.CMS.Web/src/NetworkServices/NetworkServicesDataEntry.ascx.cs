/*
 * Edits a network service's name and type, and hosts in a panel a settings user control chosen by
 * type, to which it hands the create, update and validator work. The host sets callbacks through
 * write-only delegate properties, and these are passed on to whichever settings control is loaded.
 * The path of the loaded settings control is kept in view state, so that on postback Page_Load
 * rebuilds the same control before the dropdown's change handler runs. LoadNetworkService must
 * pick a type that has a settings control before CreateNetworkService, UpdateNetworkService or
 * InitialiseOptionalValidators is called, because those use _settingsCtrl directly.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.Web.NetworkServices
{
    public class NetworkServicesDataEntry : System.Web.UI.UserControl
    {
        #region Constants

        /// <summary>
        /// View state key holding the app-relative path of the settings control in settingsPanel,
        /// so that it can be rebuilt across postbacks.
        /// </summary>
        private const string CurrentSettingsControl_ViewStateKey = "CurrentSettingsControl";

        #endregion
        #region Private Member Variables

        /// <summary>
        /// CurrentMode and GetAjaxTargets are invoked in Page_PreRender without a null check, so
        /// the host must set them first. The other delegates are only forwarded to the settings
        /// control.
        /// </summary>
        private WebCommon.GetContentStateDelegate CurrentMode = null;
        private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget = null;
        private GetAccessControlListDelegate GetContentControlAccessControlList = null;
        private GetIntegerDelegate GetNetworkServiceId = null;
        private WebCommon.GetUserControlICollectionDelegate GetDataEntryControls = null;
        private WebCommon.GetAjaxTargetsDelegate GetAjaxTargets = null;

        /// <summary>
        /// Dynamically loaded controls do not survive a request, so this is set again on each
        /// request. It stays null when no type is selected or the type has no settings control.
        /// </summary>
        private NetworkServiceSettings _settingsCtrl;

        #endregion
        #region Controls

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
        #region Properties

        /// <summary>
        /// Returns an empty string when nothing is stored, and the rest of the control reads that
        /// as meaning there is no settings control.
        /// </summary>
        private string CurrentSettingsControl
        {
            get
            {
                if (ViewState[CurrentSettingsControl_ViewStateKey] != null)
                {
                    return (string)ViewState[CurrentSettingsControl_ViewStateKey];
                }
                return String.Empty;
            }
            set { ViewState[CurrentSettingsControl_ViewStateKey] = value; }
        }

        #endregion

        #region Public Delegates

        public WebCommon.GetContentStateDelegate CurrentModeMethod
        {
            set { CurrentMode = value; }
        }

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set { GetContentPaneAjaxTarget = value; }
        }

        public GetAccessControlListDelegate GetContentControlAccessControlListMethod
        {
            set { GetContentControlAccessControlList = value; }
        }

        public GetIntegerDelegate GetNetworkServiceIdMethod
        {
            set { GetNetworkServiceId = value; }
        }

        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { GetAjaxTargets = value; }
        }

        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod
        {
            set { GetDataEntryControls = value; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Passes subscriptions straight to the dropdown's event, so the host can react to type
        /// changes without access to ddlType.
        /// </summary>
        public event System.EventHandler SelectedIndexChanged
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

        /// <summary>
        /// The getter casts the selected integer value, so the no-selection item comes back as its
        /// own cast value and not as a valid type.
        /// </summary>
        public NetworkServiceType Type
        {
            get
            {
                return (NetworkServiceType)ddlType.SelectedValueAsInt32;
            }

            set
            {
                ddlType.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public string Name
        {
            get
            {
                return txtName.Text;
            }

            set
            {
                txtName.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// Clearing the stored path as well stops the next postback's Page_Load from recreating the
        /// removed control.
        /// </summary>
        private void ClearSettingsPanel()
        {
            settingsPanel.Controls.Remove(_settingsCtrl);
            _settingsCtrl = null;
            CurrentSettingsControl = string.Empty;
        }

        /// <summary>
        /// If the panel has no control with the loaded control's ID, the new instance replaces the
        /// previous one, gets the delegates and has its path recorded. Otherwise the new instance
        /// is discarded and the existing one is returned, so a control rebuilt in Page_Load keeps
        /// its restored state when it is loaded again later in the same request.
        /// </summary>
        private NetworkServiceSettings LoadSettingsUserControl(string controlPath)
        {
            NetworkServiceSettings control = (NetworkServiceSettings)LoadControl(controlPath);

            if (settingsPanel.FindControl(control.ID) == null)
            {
                settingsPanel.Controls.Remove(_settingsCtrl);
                settingsPanel.Controls.Add(control);
                RegisterDelegates(control);
                CurrentSettingsControl = controlPath;
                return control;
            }
            else
            {
                return settingsPanel.FindControl(control.ID) as NetworkServiceSettings;
            }

        }

        /// <summary>
        /// Maps each type to its settings control path. Any type without a case leaves the path
        /// empty and clears the panel.
        /// </summary>
        private void LoadSettingsControl(NetworkServiceType theNetworkServiceType,
            INetworkServiceBusinessModel theNetworkService)
        {
            string controlPath = String.Empty;
            switch (theNetworkServiceType)
            {
                case NetworkServiceType.CDSServer:
                    controlPath = "~/NetworkServices/CDSServerSettings.ascx";
                    break;
                case NetworkServiceType.CMSCommunicationsServer:
                    controlPath = "~/NetworkServices/CMSCommunicationsServerSettings.ascx";
                    break;
                case NetworkServiceType.DefaultGateway:
                    controlPath = "~/NetworkServices/DefaultGatewaySettings.ascx";
                    break;
                case NetworkServiceType.DNSServer:
                    controlPath = "~/NetworkServices/DNSServerSettings.ascx";
                    break;
                case NetworkServiceType.NTPServer:
                    controlPath = "~/NetworkServices/NTPServerSettings.ascx";
                    break;
                case NetworkServiceType.SNMPManager:
                    controlPath = "~/NetworkServices/SNMPManagerSettings.ascx";
                    break;
                case NetworkServiceType.TFTPServer:
                    controlPath = "~/NetworkServices/TFTPServerSettings.ascx";
                    break;
                case NetworkServiceType.VoiceRecorder:
                    controlPath = "~/NetworkServices/VoiceRecorderSettings.ascx";
                    break;
                case NetworkServiceType.TranslationService:
                    controlPath = "~/NetworkServices/TranslationServiceSettings.ascx";
                    break;
                case NetworkServiceType.RTPConnection:
                    controlPath = "~/NetworkServices/RTPConnectionSettings.ascx";
                    break;
                case NetworkServiceType.SMTPServer:
                    controlPath = "~/NetworkServices/SMTPServerSettings.ascx";
                    break;
                case NetworkServiceType.LDAPDirectory:
                    controlPath = "~/NetworkServices/LDAPDirectorySettings.ascx";
                    break;
                case NetworkServiceType.SysLogServer:
                    controlPath = "~/NetworkServices/SystemLogServerSettings.ascx";
                    break;
                case NetworkServiceType.SNMPRelay:
                    controlPath = "~/NetworkServices/SNMPRelaySettings.ascx";
                    break;
                case NetworkServiceType.ComITServer:
                    controlPath = "~/NetworkServices/ComITServerSettings.ascx";
                    break;
                case NetworkServiceType.WebRTCGateway:
                    controlPath = "~/NetworkServices/WebRTCGatewaySettings.ascx";
                    break;
                case NetworkServiceType.SoftClientWebServer:
                    controlPath = "~/NetworkServices/SoftClientWebServerSettings.ascx";
                    break;
                case NetworkServiceType.SFTPServer:
                    controlPath = "~/NetworkServices/SFTPServerSettings.ascx";
                    break;

                default:
                    break;
            }

            if (controlPath != String.Empty)
            {
                _settingsCtrl = LoadSettingsUserControl(controlPath);
                // Delegates are wired here as well, because the existing-instance branch of
                // LoadSettingsUserControl does not wire them.
                RegisterDelegates(_settingsCtrl);
                // theNetworkService is null for a new service and for a type chosen from the
                // dropdown.
                _settingsCtrl.LoadNetworkService(theNetworkService);
            }
            else
            {
                ClearSettingsPanel();
            }
        }

        private void RegisterDelegates(NetworkServiceSettings settingsCtrl)
        {
            settingsCtrl.GetContentPaneAjaxTargetMethod = GetContentPaneAjaxTarget;
            settingsCtrl.GetContentControlAccessControlListMethod = GetContentControlAccessControlList;
            settingsCtrl.GetNetworkServiceIdMethod = GetNetworkServiceId;
            // The anonymous method reads Name when it is called, so the child sees the current
            // text box value and not the value at the time of registration.
            settingsCtrl.GetNetworkServiceNameMethod = delegate() { return Name; };
            settingsCtrl.GetDataEntryControlsMethod = GetDataEntryControls;
        }

        /// <summary>
        /// Items are added only when the dropdown holds exactly one item. On postback the restored
        /// items push the count above one, so the loop is skipped. ComITServer is never added, and
        /// the list is sorted after the loop.
        /// </summary>
        private void PopulateType()
        {
            if (ddlType.Items.Count == 1)
            {
                foreach (NetworkServiceType itemNetworkServiceType in Enum.GetValues(typeof(NetworkServiceType)))
                {
                    if (itemNetworkServiceType != NetworkServiceType.ComITServer)
                    {
                        ddlType.AddItemByEnum(itemNetworkServiceType);
                    }
                }
                ddlType.SortItems();
            }
        }

        public void LoadNetworkService(INetworkServiceBusinessModel theNetworkService,
            NetworkServiceType? theType,
            NetworkServiceType? theFilterType)
        {
            // The type can be chosen only for a new service. The type of an existing service is
            // locked.
            ddlType.Enabled = theNetworkService == null;

            if (theNetworkService == null)
            {
                Name = string.Empty;
                // New service: a filter type is preselected unless it is TranslationService. For
                // example, a filter of DNSServer selects DNSServer, while TranslationService or
                // null selects the no-selection value.
                Type = theFilterType != null && theFilterType.Value != NetworkServiceType.TranslationService ? theFilterType.Value : (NetworkServiceType)ddlType.NoSelectionItemValueAsInt32;
            }
            else
            {
                // Existing service: theType decides the selection and theFilterType is ignored.
                Type = theType != null ? theType.Value : (NetworkServiceType)ddlType.NoSelectionItemValueAsInt32;
                Name = theNetworkService.Name;
            }
            // Type is read back from the dropdown, so if nothing is selected the cast no-selection
            // value reaches the switch and the panel is cleared.
            LoadSettingsControl(Type, theNetworkService);
        }

        public INetworkServiceBusinessModel CreateNetworkService(
            INetworkServiceDomain networkServices)
        {
            // The settings control builds the service and receives the current name from this
            // control.
            return _settingsCtrl.CreateNetworkService(networkServices, Name);
        }

        public void UpdateNetworkService(INetworkServiceDomain theNSDomain,
            int theId,
            string theRowVersion)
        {
            // Passes theId and theRowVersion through unchanged, together with the current Name.
            _settingsCtrl.UpdateNetworkService(theNSDomain, theId, Name, theRowVersion);
        }

        public void InitialiseOptionalValidators()
        {
            _settingsCtrl.InitialiseOptionalValidators();
        }

        #region Base Class Overrides

        /// <summary>
        /// The callback is set before base.OnInit, so the text box has it before its own
        /// initialisation completes.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            // Returns true while TranslationService is selected. Type is read each time the
            // callback is invoked.
            txtName.AlternateGetDisableOnSB534NIntegratedMethod = delegate()
            { return Type == NetworkServiceType.TranslationService; };
            base.OnInit(e);
        }

        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, System.EventArgs e)
        {
            PopulateType();
            // The maximum length comes from the Name column attribute of VoiceRecorder and applies
            // to every service type.
            txtName.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceRecorder), "Name");

            if (IsPostBack)
            {
                // Rebuilds the settings control during Page_Load, before postback event handlers
                // such as ddlType_SelectedIndexChanged run. Without this step _settingsCtrl would
                // be null on postback and the child's posted values would have no control to go
                // to.
                if (CurrentSettingsControl != string.Empty)
                {
                    _settingsCtrl = LoadSettingsUserControl(CurrentSettingsControl);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // In Add mode the TranslationService item is hidden with an inline style and not
            // removed, so it remains a valid value in the list.
            if (CurrentMode() == ContentControl.ContentState.Add)
            {
                ddlType.FindByEnumValue(NetworkServiceType.TranslationService).Attributes["style"] = "display:none;";
            }

            // Registers each host target to be refreshed through Ajax when ddlType changes.
            foreach (Control targetCtrl in GetAjaxTargets())
            {
                WebCommon.AddAjaxSetting(ddlType, targetCtrl, LoadingPanelType.General);
            }
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Choosing a type loads its settings control with no existing service, and choosing the
        /// no-selection item clears the panel.
        /// </summary>
        protected void ddlType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!ddlType.IsNoSelectionItemSelected)
            {
                NetworkServiceType theType = (NetworkServiceType)ddlType.SelectedValueAsInt32;
                LoadSettingsControl(theType, null);
            }
            else
            {
                ClearSettingsPanel();
            }
        }

        #endregion

    }
}
