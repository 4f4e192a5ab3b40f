/*
 * Lets a user pick a PBX and a line type for an appearance, then hosts a settings user control for
 * that type, which loads, creates and updates the appearance itself. The host sets callbacks
 * through write-only properties. All but the row-version callback are handed on to each settings
 * control when it is loaded; the row-version callback is used directly when updating. The virtual
 * path of the loaded settings control is kept in ViewState, so Page_Load can re-create it on each
 * postback. CreatePBXAppearance, UpdatePBXAppearance and SetSourceAddressInUseError all act on the
 * settings control loaded by LoadPBXAppearance, a line-type change or Page_Load.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;

using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Appearances
{
    public partial class AppearancesDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// ViewState key under which the virtual path of the current settings control survives
        /// postbacks.
        /// </summary>
        private const string CurrentAppearanceSettingsControl_ViewStateKey = "CurrentAppearanceSettingsControl";

        /// <summary>
        /// Set by the host through the write-only ...Method properties. All of these except
        /// GetPBXAppearanceRowVersion are copied onto each settings control as it is loaded, so
        /// they must be set before any control is loaded.
        /// </summary>
        private Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessList;
        private Velrarix.CMS.Common.GetStringDelegate GetParentContentUrl;
        private Velrarix.CMS.Common.GetIntegerDelegate GetPBXAppearanceID;
        private Velrarix.CMS.Common.GetStringDelegate GetPBXAppearanceRowVersion;
        private Velrarix.CMS.Common.GetStringDelegate GetPBXAppearanceName;
        private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;

        /// <summary>
        /// Read by AddLineType while the line-type list is built, so it must be set before
        /// LoadPBXAppearance runs.
        /// </summary>
        private bool _bOwnershipAppearancesOnly;
        /// <summary>
        /// The settings control currently in appearanceSettingsPanel, or null after the panel is
        /// cleared.
        /// </summary>
        private AppearanceSettings _appearanceSettingsCtrl;

        /// <summary>
        /// Gets or Sets current appearance setting's control.
        /// </summary>
        private string CurrentAppearanceSettingsControl
        {
            set { ViewState[CurrentAppearanceSettingsControl_ViewStateKey] = value; }
            get
            {
                // When nothing is stored yet, the getter falls back to the call appearance
                // settings path. An empty string, written by ClearAppearanceTypeSettingsPanel,
                // means "no control" and makes Page_Load skip re-creation.
                if (ViewState[CurrentAppearanceSettingsControl_ViewStateKey] != null)
                {
                    return (string)ViewState[CurrentAppearanceSettingsControl_ViewStateKey];
                }
                
                return "~/SIP/Appearances/CallAppearanceSettings.ascx";
            }
        }

        /// <summary>
        /// Gets or Sets selected type of appearance
        /// </summary>
        public PBXLineType LineType
        {
            set { ddlLineType.SelectedValue = value.ConvertToString(); }
            get { return (PBXLineType)ddlLineType.SelectedValueAsInt32; }
        }

        /// <summary>
        /// Used for specifying the source of available appearances. 
        /// True will load Ownership appearances; otherwise SystemType appearances.
        /// Must be set prior to showing this control: UI Ownership vs System SIP Config.
        /// </summary>
        public bool OwnershipAppearancesOnly
        {
            get { return _bOwnershipAppearancesOnly; }
            set { _bOwnershipAppearancesOnly = value; }
        }

        /// <summary>
        /// Set for retrieving the access control for this control.
        /// </summary>
        public Web.Security.GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { GetContentAccessList = value; }
        }

        /// <summary>
        /// Sets GetParentContentUrl method for retriving parent's URL.
        /// </summary>
        public Velrarix.CMS.Common.GetStringDelegate GetParentContentUrlMethod
        {
            set { GetParentContentUrl = value; }
        }
        /// <summary>
        /// Sets GetPBXAppeaarnceID method for retriving current appearance's ID.
        /// </summary>
        public Velrarix.CMS.Common.GetIntegerDelegate GetPBXAppearanceIDMethod
        {
            set { GetPBXAppearanceID = value; }
        }
        /// <summary>
        /// Sets GetPBXAppearanceRowVersion method for retriving current appearance's row version.
        /// </summary>
        public Velrarix.CMS.Common.GetStringDelegate GetPBXAppearanceRowVersionMethod
        {
            set { GetPBXAppearanceRowVersion = value; }
        }

        public GetStringDelegate GetPBXAppearanceNameMethod
        {
            set { GetPBXAppearanceName = value; }
        }

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set { GetContentPaneAjaxTarget = value; }
        }

        #region Private Methods

        private void AddLineType(Velrarix.CMS.BusinessModel.PBXLineType theLineType)
        {
            // When OwnershipAppearancesOnly is true, only types for which
            // PBXAppearance.AppearanceRequiresOwner returns true are added; otherwise every type
            // passed in is added.
            if (OwnershipAppearancesOnly)
            {
                if (Velrarix.CMS.BusinessModel.PBXAppearance.AppearanceRequiresOwner(theLineType))
                {
                    ddlLineType.AddItemByEnum(theLineType);
                }
            }
            else
            {
                ddlLineType.AddItemByEnum(theLineType);
            }
        }

        /// <summary>
        /// Clear the appearance settings panel.
        /// </summary>
        private void ClearAppearanceTypeSettingsPanel()
        {
            // The panel, the field and the stored path are reset together, so the next postback
            // does not rebuild a control that is no longer shown.
            appearanceSettingsPanel.Controls.Remove(_appearanceSettingsCtrl);
            _appearanceSettingsCtrl = null;
            CurrentAppearanceSettingsControl = string.Empty;
        }

        /// <summary>
        /// Load Settings User Control 
        /// </summary>
        private AppearanceSettings LoadAppearanceSettingsUserControl(string controlPath)
        {
            // A fresh instance is loaded first to learn its ID. If the panel already holds a
            // control with that ID, as after Page_Load re-created it this request, that existing
            // control is returned and the fresh instance is dropped.
            AppearanceSettings appearanceSettingsCtrl = (AppearanceSettings)LoadControl(controlPath);

            if (appearanceSettingsPanel.FindControl(appearanceSettingsCtrl.ID) == null)
            {
                // Any previous settings control is removed so the panel holds at most one.
                // Callbacks are wired before the control is added to the panel.
                appearanceSettingsPanel.Controls.Remove(_appearanceSettingsCtrl);

                appearanceSettingsCtrl.GetContentAccessListMethod = GetContentAccessList;
                appearanceSettingsCtrl.GetParentContentUrlMethod = GetParentContentUrl;
                appearanceSettingsCtrl.GetPBXAppearanceIDMethod = GetPBXAppearanceID;
                appearanceSettingsCtrl.GetPBXAppearanceNameMethod = GetPBXAppearanceName;
                appearanceSettingsCtrl.GetContentPaneAjaxTargetMethod = GetContentPaneAjaxTarget;
                // ddlPBX is read each time the control calls this delegate, so the delegate
                // follows later changes to the PBX selection.
                appearanceSettingsCtrl.GetPBXTypeMethod = delegate () { return ddlPBX.SelectedType; };

                appearanceSettingsPanel.Controls.Add(appearanceSettingsCtrl);
                // Recording the path lets Page_Load rebuild this control on the next postback.
                CurrentAppearanceSettingsControl = controlPath;

                return appearanceSettingsCtrl;
            }
            else
            {
                return appearanceSettingsPanel.FindControl(appearanceSettingsCtrl.ID) as AppearanceSettings;
            }
        }

        private void LoadAppearanceSettingsControl(Velrarix.CMS.BusinessModel.PBXLineType thePBXLineType, Velrarix.CMS.BusinessModel.PBXAppearance theAppearance)
        {
            string strControlPath;

            // Each line type maps to its settings control path, and both handset types share the
            // privacy settings control. Any other type gets an empty path.
            switch (thePBXLineType)
            {
                case PBXLineType.AnonymousCallAppearance:
                    strControlPath = "~/SIP/Appearances/AnonymousCallAppearanceSettings.ascx";
                    break;
               
                case PBXLineType.CallAppearance:
                    strControlPath = "~/SIP/Appearances/CallAppearanceSettings.ascx";
                    break;
                
                case PBXLineType.LineAppearance:
                    strControlPath = "~/SIP/Appearances/LineAppearanceSettings.ascx";
                    break;
                
                case PBXLineType.Handset1Appearance:
                case PBXLineType.Handset2Appearance:
                    strControlPath = "~/SIP/Appearances/PrivacyAppearanceSettings.ascx";
                    break;
                
                case PBXLineType.VPWAppearance:
                    strControlPath = "~/SIP/Appearances/VPWAppearanceSettings.ascx";
                    break;
                
                case PBXLineType.AvayaPWAppearance:
                    strControlPath = "~/SIP/Appearances/AvayaPWAppearanceSettings.ascx";
                    break;

                default:
                    strControlPath = string.Empty;
                    break;
            }

            // An empty path clears the panel. Otherwise the control is loaded or reused and given
            // the appearance (null for a new one), plus the selected PBX ID and type.
            if (strControlPath != string.Empty)
            {
                _appearanceSettingsCtrl = LoadAppearanceSettingsUserControl(strControlPath);
                _appearanceSettingsCtrl.LoadPBXAppearance(theAppearance, ddlPBX.SelectedId, ddlPBX.SelectedType);
            }
            else
            {
                ClearAppearanceTypeSettingsPanel();
            }
        }

        /// <summary>
        /// Populate the Line Type.
        /// </summary>
        /// <param name="thePbxType">Type of associated PBX</param>
        private void PopulateLineType(PBXType thePbxType)
        {
            // Clearing first keeps the previous PBX's types from lingering. A PBX type not named
            // in the switch leaves the list empty.
            ddlLineType.Items.Clear();

            switch (thePbxType)
            {
                // ICS offers seven types, including both handset types and AvayaPW; the other
                // listed PBX types offer four. Each type still passes the ownership check in
                // AddLineType.
                case PBXType.ICS:
                    AddLineType(PBXLineType.LineAppearance);
                    AddLineType(PBXLineType.CallAppearance);
                    AddLineType(PBXLineType.AnonymousCallAppearance);
                    AddLineType(PBXLineType.Handset1Appearance);
                    AddLineType(PBXLineType.Handset2Appearance);
                    AddLineType(PBXLineType.VPWAppearance);
                    AddLineType(PBXLineType.AvayaPWAppearance);
                    break;

                case PBXType.Mitel:
                case PBXType.Default: case PBXType.IPDECT: case PBXType.CS1K: case PBXType.MILLENNIUM:
                case PBXType.Asterisk:
                case PBXType.Cisco:
                case PBXType.Avaya:
                    AddLineType(PBXLineType.LineAppearance);
                    AddLineType(PBXLineType.CallAppearance);
                    AddLineType(PBXLineType.AnonymousCallAppearance);
                    AddLineType(PBXLineType.VPWAppearance);
                    break;
            }
        }

        /// <summary>
        /// Populate the PBXs.
        /// </summary>
        private void PopulatePBX()
        {
            ddlPBX.Items.Clear();

            // The RequestSettings scope supplies the SIP PBX domain and is disposed once the list
            // has been read.
            using (RequestSettings requestSettings = new RequestSettings())
            {
                foreach (PBX thePBX in requestSettings.GetSIP_PBXDomain().ListPBXs())
                {
                    ddlPBX.AddListItem(thePBX);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Prepares the control to edit theAppearance or, when it is null, to create one. A
        /// thePbxId of -1 selects the PBX list's no-selection item.
        /// </summary>
        public void LoadPBXAppearance(Velrarix.CMS.BusinessModel.PBXAppearance theAppearance, int thePbxId)
        {
            PopulatePBX();

            // The PBX and line type can be chosen only for a new appearance; an existing
            // appearance keeps both.
            ddlPBX.Enabled = theAppearance == null;
            ddlLineType.Enabled = theAppearance == null;
            ddlPBX.SelectedId = (thePbxId != -1) ? thePbxId : ddlPBX.NoSelectionItemValueAsInt32;
            // Line types are populated for the selected PBX before LineType is set, so the item to
            // select exists in the list.
            PopulateLineType(ddlPBX.SelectedType);
            // A new appearance selects the no-selection item. An existing one selects its stored
            // type, which then picks the settings control.
            LineType = (theAppearance != null) ? theAppearance.Type : (PBXLineType)ddlLineType.NoSelectionItemValueAsInt32;
            LoadAppearanceSettingsControl(LineType, theAppearance);
        }

        public Velrarix.CMS.BusinessModel.PBXAppearance CreatePBXAppearance(Velrarix.CMS.BusinessProcess.SIP_PBX theSipDomain, int? theUserId)
        {
            // The PBX ID and line type come from this control's lists; everything else is gathered
            // by the loaded settings control.
            return _appearanceSettingsCtrl.CreatePBXAppearance(theSipDomain, ddlPBX.SelectedId, LineType, theUserId);
        }

        public void UpdatePBXAppearance(Velrarix.CMS.BusinessProcess.SIP_PBX theSipDomain)
        {
            // The appearance ID and row version both come from host callbacks rather than from the
            // settings control.
            _appearanceSettingsCtrl.UpdatePBXAppearance(theSipDomain, GetPBXAppearanceID(), GetPBXAppearanceRowVersion());
        }

        public void SetSourceAddressInUseError(string message)
        {
            _appearanceSettingsCtrl.SetSourceAddressInUseError(message);
        }

        #endregion

        #region Page Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postback, the dynamically added settings control is re-created from the stored
            // path so its posted state and events are restored. On the first request,
            // LoadPBXAppearance does the loading instead.
            if ((IsPostBack == true) && (CurrentAppearanceSettingsControl != string.Empty))
            {
                _appearanceSettingsCtrl = LoadAppearanceSettingsUserControl(CurrentAppearanceSettingsControl);
            }
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // A PBX change refreshes the line-type list, the settings panel, its status panel and
            // the PBX link. A line-type change refreshes the settings panel and its own status
            // panel.
            WebCommon.AddAjaxSetting(ddlPBX, ddlLineType, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPBX, appearanceSettingsPanel, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlPBX, statusPanel1, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlLineType, appearanceSettingsPanel, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlLineType, statusPanel2, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlPBX, urlPBX, LoadingPanelType.None);
        }

        #endregion

        #region Event Handlers

        protected void ddlPBX_SelectedIndexChanged(object sender, EventArgs e)
        {
            PBXType thePbxType = ddlPBX.SelectedType;

            // A new PBX may support different line types, so the list is rebuilt and any settings
            // control for the old type is removed.
            PopulateLineType(thePbxType);
            ClearAppearanceTypeSettingsPanel();
        }

        protected void ddlLineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the no-selection item clears the settings panel. Any other type loads its
            // settings control with a null appearance, meaning a new one.
            if (ddlLineType.IsNoSelectionItemSelected == false)
            {
                PBXLineType thePBXLineType = (PBXLineType)ddlLineType.SelectedValueAsInt32;

                LoadAppearanceSettingsControl(thePBXLineType, null);
            }
            else
            {
                ClearAppearanceTypeSettingsPanel();
            }
        }

        #endregion
    }
}
