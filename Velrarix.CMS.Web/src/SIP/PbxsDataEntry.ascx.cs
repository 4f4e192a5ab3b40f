/*
 * Lets the user enter a PBX's name, type and port, and hosts a type-specific settings sub-control
 * inside pbxSettingsPanel. LoadPBX fills the fields and loads the settings control that matches
 * the type. A change in ddlType swaps that control. The control's path is kept in view state so
 * that Page_Load can recreate it on each postback. CreatePbx and UpdatePbx build PbxParams from
 * the fields and pass the actual work to the loaded settings control, cast to the class that
 * matches the selected type. The host must set GetAjaxTargetsDelegateMethod before PreRender,
 * where it is called without a null check, and should set GetPbxIdMethod, which is handed to every
 * settings control this class adds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Web.SIP.Settings;

namespace Velrarix.CMS.Web.SIP
{
    public class PbxsDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        /// <summary>
        /// View-state key under which the virtual path of the currently hosted settings control is
        /// stored between requests.
        /// </summary>
        private const string CurrentPBXSettingsControl_ViewStateKey = "CurrentPBXSettingsControl";

        private WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;
        private Common.GetIntegerDelegate GetPbxId;
        /// <summary>
        /// The settings control in the panel for this request. It is rebuilt on every request, from
        /// Page_Load or LoadPBX, and set to null by ClearPBXSettingsPanel.
        /// </summary>
        private PBXSettings _pbxSettingsCtrl;

        protected Label lblName;
        protected CMSTextBox txtName;
        protected RequiredFieldValidator validRequiredName;
        protected HtmlTableRow trType;
        protected Label lblType;
        protected HtmlTableCell tdType;
        protected CMSDropDownList ddlType;
        protected RequiredFieldValidator rfvType;
        protected HtmlTableRow trPort;
        protected Label lblPort;
        protected CMSNumericTextBox txtPort;
        protected RequiredFieldValidator validRequiredPort;
        protected RangeValidator validRangePort;
        protected Panel pbxSettingsPanel;

        #region Properties

        /// <summary>
        /// Returns string.Empty when nothing was stored or the panel was cleared. Page_Load treats
        /// empty as "no control to reload".
        /// </summary>
        private string CurrentPBXSettingsControl
        {
            get
            {
                if (ViewState[PbxsDataEntry.CurrentPBXSettingsControl_ViewStateKey] != null)
                {
                    return (string)ViewState[PbxsDataEntry.CurrentPBXSettingsControl_ViewStateKey];
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                ViewState[PbxsDataEntry.CurrentPBXSettingsControl_ViewStateKey] = value;
            }
        }

        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { this.GetAjaxTargets = value; }
        }

        public Common.GetIntegerDelegate GetPbxIdMethod
        {
            set { this.GetPbxId = value; }
        }
        
        /// <summary>
        /// The getter casts the selected item's integer value straight to PBXType, so with the
        /// no-selection item chosen it returns that item's value as an enum. The setter selects the
        /// item whose value equals the EnumHelper string form of the enum.
        /// </summary>
        public PBXType PbxType 
        {
            get { return (PBXType)this.ddlType.SelectedValueAsInt32; }
            set { this.ddlType.SelectedValue = EnumHelper.ConvertToString((System.Enum)value); }
        }
        
        public string Name
        {
            get { return this.txtName.Text; }
            set { this.txtName.Text = value; }
        }

        /// <summary>
        /// Int32.Parse throws FormatException on empty or non-numeric text. Both UpdatePbx
        /// overloads read Port, but neither CreatePbx overload does, which fits LoadPBX hiding the
        /// port row for a new PBX.
        /// </summary>
        public int Port
        {
            get { return Int32.Parse(this.txtPort.Text); }
            set { this.txtPort.Text = value.ToString(); }
        }

        /// <summary>
        /// Handlers attach directly to ddlType, so they fire alongside this control's own
        /// ddlType_SelectedIndexChanged.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add { this.ddlType.SelectedIndexChanged += value; }
            remove { this.ddlType.SelectedIndexChanged -= value; }
        }

        public string PortClientID
        {
            get { return this.txtPort.ClientID; }
        }

        #endregion

        #region IOptionalValidation

        /// <summary>
        /// Forwards only when the hosted settings control implements IOptionalValidation. With no
        /// control loaded the field is null, the test fails and nothing happens.
        /// </summary>
        public void InitialiseOptionalValidators()
        {
            if (_pbxSettingsCtrl is IOptionalValidation)
            {
                (_pbxSettingsCtrl as IOptionalValidation).InitialiseOptionalValidators();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Detaches the control, drops the reference and blanks the stored path, so the next
        /// postback does not recreate a settings control.
        /// </summary>
        private void ClearPBXSettingsPanel()
        {
            this.pbxSettingsPanel.Controls.Remove((Control)this._pbxSettingsCtrl);
            this._pbxSettingsCtrl = null;
            this.CurrentPBXSettingsControl = string.Empty;
        }

        /// <summary>
        /// LoadControl always builds a new instance. Its ID comes from the runtime type name in the
        /// PBXSettings constructor, so FindControl by that ID tells whether a control of the same
        /// kind is already in the panel. If it is not, the previous control is removed, the new one
        /// is wired and added, and its path is stored. If it is, the existing instance and its
        /// state are kept and the new one is discarded.
        /// </summary>
        private PBXSettings LoadPBXSettingsUserControl(string controlPath)
        {
            PBXSettings ctrl = (PBXSettings)this.LoadControl(controlPath);

            if (this.pbxSettingsPanel.FindControl(ctrl.ID) == null)
            {
                //Clear control
                this.pbxSettingsPanel.Controls.Remove((Control)this._pbxSettingsCtrl);
                
                //Assign callback method. This method is called when default route needs to be created for the PBX.
                ctrl.GetPbxIdMethod = this.GetPbxId;
                
                //Add to pbx settings panel
                this.pbxSettingsPanel.Controls.Add((Control)ctrl);
                
                //Set viewstate
                this.CurrentPBXSettingsControl = controlPath;
                return ctrl;
            }
            else
            {
                // Same kind already present, for example Page_Load reloaded Avaya and Avaya is
                // asked for again, so the existing instance is returned instead of adding a
                // duplicate.
                return this.pbxSettingsPanel.FindControl(ctrl.ID) as PBXSettings;
            }
        }

        /// <summary>
        /// Load appropriate PBX type settings control
        /// </summary>
        /// <param name="thePBXType"></param>
        private void LoadPBXSettingsControl(PBXType? thePBXType, PBX thePBX)
        {
            // Stays empty when the type is null or matches no case, because the switch has no
            // default branch. That leads to the panel being cleared below.
            string ctrlName = string.Empty;

            if (thePBXType.HasValue == true)
            {
                switch (thePBXType.Value)
                {
                    case PBXType.Avaya:
                        ctrlName = "~/SIP/AvayaPBXSettings.ascx";
                        break;
                    case PBXType.Cisco:
                        ctrlName = "~/SIP/CiscoPBXSettings.ascx";
                        break;
                    case PBXType.ICS:
                        ctrlName = "~/SIP/VelrarixPBXSettings.ascx";
                        break;
                    // Several PBX types share the default settings control. For example, Mitel and
                    // CS1K both load DefaultPBXSettings.ascx.
                    case PBXType.Default:
                    case PBXType.Asterisk: case PBXType.Mitel: case PBXType.IPDECT:
                    case PBXType.CS1K: case PBXType.MILLENNIUM:
                        ctrlName = "~/SIP/DefaultPBXSettings.ascx";
                        break;
                }
            }
            
            //Only create a new wizard page if not clearing it
            if (ctrlName != string.Empty)
            {
                //load control
                this._pbxSettingsCtrl = this.LoadPBXSettingsUserControl(ctrlName);
                // Reading .Value is valid here, because ctrlName is non-empty only when HasValue
                // was true. thePBX is null for a new PBX or after a type change.
                this._pbxSettingsCtrl.LoadPBX(thePBX, thePBXType.Value);
            }
            else
            {
                //Not created, so clear the PBX Settings panel
                this.ClearPBXSettingsPanel();
            }

        }

        /// <summary>
        /// Fills the type list only when just the no-selection item is present, so repeated loads
        /// do not add duplicate entries. Sorting runs on every call.
        /// </summary>
        private void PopulateType()
        {
            // As this page and wizard re-use each other, its an ASP thing that the types don't get cleared, so do it here instead
            if (this.ddlType.Items.Count == 1) // count will always be at least the "--Select Value--" item
            {
                foreach (PBXType i in System.Enum.GetValues(typeof(PBXType)))
                {
                    ddlType.AddItemByEnum(i);
                }
            }
            this.ddlType.SortItems();
        }

        #endregion

        /// <summary>
        /// A null PBX means a new one: the type can be chosen, the name is cleared, the type is
        /// reset to the no-selection value and Port is left as it is. For an existing PBX the type
        /// is locked and the name, type and port are filled in.
        /// </summary>
        public void LoadPBX(PBX thePBX)
        {
            this.ddlType.Enabled = (thePBX == null);
            if (thePBX == null)
            {
                this.Name = String.Empty;
                this.PbxType = (PBXType)this.ddlType.NoSelectionItemValueAsInt32;
            }
            else
            {
                this.Name = thePBX.Name;
                this.PbxType = thePBX.PBXType;
                this.Port = thePBX.Port;
            }

            // The port row is shown only when editing an existing PBX.
            this.trPort.Visible = thePBX != null;

            // The type is read back from the dropdown. For a new PBX it is the no-selection value,
            // which loads a control only if it matches one of the listed cases.
            this.LoadPBXSettingsControl(this.PbxType, thePBX);
        }

        public PBX CreatePbx(ISipDomain sipDomain, DialCodeParams dialCodeParams)
        {
            // Only name and type go into the parameters. GetSettings chooses the settings class by
            // the current type.
            var pbxParams = new BusinessProcess.Pbxs.PbxParams(this.Name, this.PbxType);
            
            return this.GetSettings().CreatePbx(sipDomain, pbxParams, dialCodeParams);
        }

        /// <summary>
        /// Valid only when the loaded settings control is VelrarixPBXSettings; any other type throws
        /// InvalidCastException.
        /// </summary>
        public PBX CreatePbx(ISipDomain sipDomain, DialCodeParams dialCodeParams, BusinessProcess.Pbxs.PbxSnmpParams snmpParams)
        {
            var pbxParams = new BusinessProcess.Pbxs.PbxParams(this.Name, this.PbxType);

            return ((VelrarixPBXSettings)_pbxSettingsCtrl).CreatePbx(sipDomain, pbxParams, dialCodeParams, snmpParams);
        }

        /// <summary>
        /// Only supports updating Velrarix PBXs.
        /// </summary>
        public void UpdatePbx(ISipDomain sipDomain, int PbxId, string rowVersion, DialCodeParams dialCodeParams, BusinessProcess.Pbxs.PbxSnmpParams snmpParams, BusinessProcess.Pbxs.VelrarixPbxLicensingParams velrarixPbxLicensingParams)
        {
            // The cast throws InvalidCastException unless the Velrarix settings control is loaded.
            var pbxSettingsCtrl = ((VelrarixPBXSettings)_pbxSettingsCtrl);
            // Builds the update parameters from the id, name, type, parsed Port and the row
            // version supplied by the caller.
            var pbxParams = new BusinessProcess.Pbxs.PbxParams(PbxId, this.Name, this.PbxType, this.Port, rowVersion);

            pbxSettingsCtrl.UpdatePbx(sipDomain, pbxParams, dialCodeParams, snmpParams, velrarixPbxLicensingParams);
        }

        /// <summary>
        /// Every branch casts the same field; each cast checks at run time that the loaded control
        /// matches the selected type. Velrarix and any unlisted value fall through to the default
        /// cast.
        /// </summary>
        private IDefaultPbxSettings GetSettings()
        {
            switch (this.PbxType)
            {
                case PBXType.Avaya:
                    return (AvayaPBXSettings)_pbxSettingsCtrl;
                case PBXType.Cisco:
                    return (CiscoPBXSettings)_pbxSettingsCtrl;
                case PBXType.Default:
                case PBXType.Asterisk: case PBXType.Mitel: case PBXType.IPDECT:
                case PBXType.CS1K: case PBXType.MILLENNIUM:
                    return (DefaultPBXSettings)_pbxSettingsCtrl;
            }

            return (DefaultPBXSettings)_pbxSettingsCtrl;
        }

        public void UpdatePbx(ISipDomain sipDomain, int PbxId, string rowVersion, DialCodeParams dialCodeParams)
        {
            // Same parameters as the Velrarix overload, but dispatched through GetSettings without
            // SNMP or licensing data.
            var pbxParams = new BusinessProcess.Pbxs.PbxParams(PbxId, this.Name, this.PbxType, this.Port, rowVersion);
            this.GetSettings().UpdatePbx(sipDomain, pbxParams, dialCodeParams);
        }

        #region Events

        /// <summary>
        /// Runs on every request, setting up the type list, name length and port range before any
        /// postback handling.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateType();
            // The maximum name length comes from the PBX "Name" column definition.
            this.txtName.MaxLength = new DefaultColumn<PBX>().GetLength("Name");
            // Inclusive range: 1023 and 65535 fail validation, while 1024 and 65534 pass.
            this.validRangePort.MinimumValue = 1024.ToString();
            this.validRangePort.MaximumValue = 65534.ToString();
            this.validRangePort.ErrorMessage = Constants.InvalidPortMessage;

            //Reload UC is previous loaded
            if (IsPostBack)
            {
                // Dynamically added controls are not recreated by ASP.NET, so the stored path is
                // reloaded here. Change events are raised after Load, so
                // ddlType_SelectedIndexChanged then finds the previous control already in place
                // and can replace it.
                if (this.CurrentPBXSettingsControl != String.Empty)
                {
                    this._pbxSettingsCtrl = LoadPBXSettingsUserControl(this.CurrentPBXSettingsControl);
                }
            }
        }

        /// <summary>
        /// Registers ddlType as the AJAX trigger for each target the host returns, so a type change
        /// updates those targets.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Add Drop down list first, as this is set AJAX (disabled)
            var targets = this.GetAjaxTargets();
            foreach (Control target in targets)
            {
                WebCommon.AddAjaxSetting(this.ddlType, target, LoadingPanelType.General);
            }
        }

        /// <summary>
        /// Called when the PBX Type is changed.
        /// Loads the appropriate controls into the PBX Settings panel
        /// </summary>
        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a real type loads its settings control with no PBX. Going back to the
            // no-selection item empties the panel.
            if (this.ddlType.IsNoSelectionItemSelected == false)
            {
                PBXType selectedPBXType = (PBXType)(this.ddlType.SelectedValueAsInt32);
                this.LoadPBXSettingsControl(selectedPBXType, null);
            }
            else
            {
                this.ClearPBXSettingsPanel();
            }
        }

        #endregion
    }
}
