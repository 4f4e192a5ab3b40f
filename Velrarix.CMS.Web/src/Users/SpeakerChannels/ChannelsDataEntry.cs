/*
 * Edits one speaker channel of a user: its number, its latched flag, its priority with auto level
 * reduction, and an optional voice service whose mode decides which settings control appears.
 * LoadUserChannelData fills the inputs from the stored channel and its voice service settings, and
 * keeps both row versions in ViewState for the later save. Choosing a voice service swaps the
 * settings control inside vsSettingsPanel. The control's .ascx path is kept in ViewState so that
 * Page_Load can rebuild it on each postback. UpdateUserChannel saves through that control when one
 * is loaded, and otherwise saves the channel with fixed default ring settings.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using User = Velrarix.CMS.BusinessProcess.User;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public class ChannelsDataEntry : UserControl
    {
        WebCommon.GetContentStateDelegate CurrentMode;

        /// <summary>
        /// ViewState keys for the values this control must carry from one postback to the next.
        /// </summary>
        private const string ChannelRowVersion_ViewStateKey = "ChannelRowVersion";
        private const string SettingsRowVersion_ViewStateKey = "SettingsRowVersion";
        private const string CurrentVSSettingsControl_ViewStateKey = "CurrentVSSettingsControl";
        private const string UserID_ViewStateKey = "UserID";  
        /// <summary>
        /// Settings control currently in vsSettingsPanel, or null. As a plain field it is lost
        /// between requests, so Page_Load rebuilds it from CurrentChannelSettingsControl.
        /// </summary>
        private ChannelSettings _vsSettingsCtrl;

        protected Label lblChannelNumber;
        protected CMSNumericTextBox txtChannelNumber;
        protected Label lblLatched;
        protected CMSCheckBox chkLatched;
        protected Label lblPriority;
        protected CMSDropDownList ddlPriority;
        protected Label lblALR;
        protected CMSDropDownList ddlALR;
        protected Label lblVoiceService;
        protected VoiceServiceDropDownList ddlVoiceService;
        protected CMSLink urlVoiceService;         
        protected Panel statusPanel;
        protected Panel vsSettingsPanel;
        
        public WebCommon.GetContentStateDelegate CurrentModeMethod
        {
            set { CurrentMode = value; }            
        }

        /// <summary>
        /// Row version of the channel as it was loaded, which is handed back on save; it reads as
        /// an empty string until it is set.
        /// </summary>
        public string ChannelRowVersion
        {
            get 
            { 
                return (this.ViewState[ChannelRowVersion_ViewStateKey] == null) ? 
                    string.Empty : this.ViewState[ChannelRowVersion_ViewStateKey].ToString(); 
            }
            set 
            { 
                this.ViewState[ChannelRowVersion_ViewStateKey] = value; 
            }
        }
        
        /// <summary>
        /// Row version of the user's voice service settings, set when a voice service is loaded or
        /// chosen; it is empty until then.
        /// </summary>
        public string SettingsRowVersion
        {
            get 
            { 
                return (this.ViewState[SettingsRowVersion_ViewStateKey] == null) ? 
                    string.Empty : this.ViewState[SettingsRowVersion_ViewStateKey].ToString(); 
            }
            set 
            { 
                this.ViewState[SettingsRowVersion_ViewStateKey] = value; 
            }
        }
   
        /// <summary>
        /// Owner of the channel, stored by LoadUserChannelData and needed later by
        /// ddlVoiceService_SelectedIndexChanged; it is -1 when never set.
        /// </summary>
        private int UserID
        {
            get 
            { 
                return (this.ViewState[UserID_ViewStateKey] == null) ? 
                    -1 : (int)this.ViewState[UserID_ViewStateKey]; 
            }
            set 
            { 
                this.ViewState[UserID_ViewStateKey] = value; 
            }
        }
        
        /// <summary>
        /// The .ascx path of the loaded settings control; an empty value means none is loaded, and
        /// Page_Load then recreates nothing.
        /// </summary>
        private string CurrentChannelSettingsControl
        {
            get 
            { 
                return (this.ViewState[CurrentVSSettingsControl_ViewStateKey] != null) ? 
                    (string)this.ViewState[CurrentVSSettingsControl_ViewStateKey] : string.Empty; 
            }
            set 
            { 
                this.ViewState[CurrentVSSettingsControl_ViewStateKey] = value; 
            }
        }
        
        /// <summary>
        /// Reads the selected item value as an integer and casts it to the enum; the setter selects
        /// by the enum's string form from EnumHelper.
        /// </summary>
        private Priority Priority
        {
            get { return (Priority)this.ddlPriority.SelectedValueAsInt32; }
            set { this.ddlPriority.SelectedValue = EnumHelper.ConvertToString(value); } 
        }
        
        private AutoLevelReduction ALR
        {
            get { return (AutoLevelReduction)this.ddlALR.SelectedValueAsInt32; }
            set { this.ddlALR.SelectedValue = EnumHelper.ConvertToString(value); } 
        }

        private bool Latched
        {
            get { return this.chkLatched.Checked; }
            set { this.chkLatched.Checked = value; } 
        }

        private int ChannelNumber
        {
            // int.Parse throws FormatException when the text is not a whole number, for example
            // when it is empty, so a save needs a valid entry.
            get{ return int.Parse(txtChannelNumber.Text);}
            set{ txtChannelNumber.Text = value.ToString();}
        }
        
        private void PopulateChannelPriority()
        { 
            // The list is filled only while empty, so the call on every Page_Load, postbacks
            // included, does not add the items twice.
            if (ddlPriority.Items.Count == 0)
                foreach (Priority item in Enum.GetValues(typeof(Priority)))
                    ddlPriority.AddItemByEnum(item);
        }
        
        private void PopulateChannelAlr()
        { 
            if (ddlALR.Items.Count == 0)
                foreach (AutoLevelReduction item in Enum.GetValues(typeof(AutoLevelReduction)))
                    ddlALR.AddItemByEnum(item);   
        }
        
        private void SetChannelPriority(SpeakerPriority channelPriority)
        {
            // Shows the stored priority and level reduction; the level reduction list stays
            // editable only while the priority reports reduction as active.
            Priority = channelPriority.Priority;
            ALR = channelPriority.AutoLevelReduction;
            ddlALR.Enabled = channelPriority.IsAutoLevelReductionActive();                       
        }

        private void PopulateVoiceServicesCombo(int theUserId)
        {
            // Cleared first so that a reload does not stack a second copy of the list.
            ddlVoiceService.Items.Clear();

            using (RequestSettings bpSettings = new RequestSettings())
            {
                // Lists only the services the business layer reports as unassigned for this user;
                // LoadUserChannelData adds the channel's own service afterwards.
                foreach (VoiceService voiceService in bpSettings.GetVoiceServiceDomain().ListVoiceServicesUnassignedByUser(theUserId))
                    this.ddlVoiceService.AddListItem(voiceService);
            }
        }
        
        private void ClearVSSettingsPanel()
        {
            // Emptying the stored path stops Page_Load from recreating the control on the next
            // postback.
            vsSettingsPanel.Controls.Remove(_vsSettingsCtrl);
            _vsSettingsCtrl = null;
            CurrentChannelSettingsControl = string.Empty;
        }

        private ChannelSettings LoadVSSettingsUserControl(string controlPath)
        {
            // A new instance is created on every call. When the panel already holds a control with
            // the same type-derived ID, that existing control is returned and the new instance is
            // dropped.
            ChannelSettings vsSettingsCtrl = (ChannelSettings)LoadControl(controlPath);

            if (vsSettingsPanel.FindControl(vsSettingsCtrl.ID) == null)
            {
                // Replaces the previous settings control and records its path so that later
                // postbacks rebuild the same control.
                vsSettingsPanel.Controls.Remove(_vsSettingsCtrl);
                vsSettingsPanel.Controls.Add(vsSettingsCtrl);
                CurrentChannelSettingsControl = controlPath;
                return vsSettingsCtrl;
            }
            else
                return vsSettingsPanel.FindControl(vsSettingsCtrl.ID) as ChannelSettings;
        }
        
        private void LoadVSSettingsControl(eVoiceServiceMode theVSMode, UserVoiceService theVSSettings)
        {
            string ctrlVSSettings = string.Empty;

            // Only ARD and MRD have settings controls; any other mode leaves the path empty, and
            // the panel is cleared.
            switch (theVSMode)
            {   
                case eVoiceServiceMode.ARD: ctrlVSSettings = "ARDChannelSettings.ascx"; break;
                case eVoiceServiceMode.MRD: ctrlVSSettings = "MRDChannelSettings.ascx"; break;                
                default:
                    break;
            }
            
            if (ctrlVSSettings != string.Empty )
            {   
                _vsSettingsCtrl = LoadVSSettingsUserControl(ctrlVSSettings);
                // With no stored settings, the control keeps whatever its inputs already hold.
                if (theVSSettings != null)
                    _vsSettingsCtrl.LoadUserChannelData(theVSSettings);
            }
            else
                ClearVSSettingsPanel();
        }

        public void UpdateUserChannel(int theUserID)
        {
            using (RequestSettings bp = new RequestSettings())
            {
                User user = bp.GetUserDomain();

                // When a settings control is loaded, it performs the save and supplies its own
                // ring settings. Otherwise the channel is saved with fixed ring duration, volume
                // and tone, with false where MRD passes its on-speaker box, and with a null voice
                // service when SelectedId is -1.
                if (_vsSettingsCtrl != null)
                    _vsSettingsCtrl.UpdateUserChannelData(
                        user, 
                        theUserID, 
                        this.ddlVoiceService.SelectedId,                          
                        this.ChannelNumber, 
                        this.Latched, 
                        new SpeakerPriority(this.Priority, this.ALR), 
                        this.SettingsRowVersion, 
                        this.ChannelRowVersion);
                else
                    user.UpdateUserChannel(
                        theUserID, 
                        this.ChannelNumber, 
                        this.Latched, 
                        new SpeakerPriority(this.Priority, this.ALR), 
                        (ddlVoiceService.SelectedId == -1 ? null : (int?)ddlVoiceService.SelectedId), 
                        RingDuration.RingTime5s, 
                        RingVolume.Volume5, 
                        RingTone.RingTone1, 
                        false, 
                        this.ChannelRowVersion, 
                        this.SettingsRowVersion);                
            }
        }
        
        public void LoadUserChannelData(int theUserID, int theChannelNumber)
        {
            UserID = theUserID;
            ChannelNumber = theChannelNumber;
            // Must run before the channel's own service is added below, because it clears the
            // list.
            PopulateVoiceServicesCombo(theUserID);

            using (RequestSettings bp = new RequestSettings())
            {
                UserChannel uchannel = bp.GetUserDomain().LoadUserChannel(theUserID, theChannelNumber);
                // Kept so that UpdateUserChannel can send it back with the save.
                ChannelRowVersion = uchannel.RowVersion;
                Latched = uchannel.Latched;
                SetChannelPriority(uchannel.Priority);

                // A channel with a voice service gets its settings and the matching settings
                // control loaded; a channel without one has the panel emptied.
                if (uchannel.VoiceServiceID.HasValue)
                {
                    VoiceService vs = bp.GetVoiceServiceDomain().LoadVoiceService(uchannel.VoiceServiceID.Value);
                    UserVoiceService vsettings = bp.GetUserDomain().LoadUserVoiceService(theUserID, vs);
                    SettingsRowVersion = vsettings.RowVersion;

                    // The assigned service is added to the list and selected, so SelectedMode
                    // below reports that service's mode.
                    ddlVoiceService.AddListItem(vs);
                    ddlVoiceService.SelectedId = vs.Id;

                    LoadVSSettingsControl(ddlVoiceService.SelectedMode, vsettings);
                }
                else
                    ClearVSSettingsPanel();
            }
        }

        protected void ddlVoiceService_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (RequestSettings bp = new RequestSettings())
            {
                UserVoiceService vsettings = null;
                // A SelectedId of -1 means no service is chosen; the settings then stay null, and
                // SettingsRowVersion keeps its earlier value.
                if (ddlVoiceService.SelectedId != -1)
                {
                    vsettings = bp.GetUserDomain().LoadUserVoiceService(UserID, ddlVoiceService.SelectedId);
                    SettingsRowVersion = vsettings.RowVersion;
                }
                LoadVSSettingsControl(ddlVoiceService.SelectedMode, vsettings);
            }
        }

        protected void ddlPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the priority from both lists so that the level reduction list is enabled or
            // disabled to match the new priority.
            SetChannelPriority(new SpeakerPriority(this.Priority, this.ALR));
        }

        protected void Page_Load(object sender, EventArgs e)
        {   
            PopulateChannelPriority();
            PopulateChannelAlr();

            // ASP.NET does not recreate dynamically added controls, so the settings control is
            // loaded again from the stored path on each postback, where it can receive its posted
            // values and events.
            if (IsPostBack)
            {
                if (CurrentChannelSettingsControl != string.Empty)
                    _vsSettingsCtrl = LoadVSSettingsUserControl(CurrentChannelSettingsControl);
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // On asynchronous postbacks, a priority change refreshes the level reduction list, and
            // a voice service change refreshes the settings panel, the status panel and the
            // service link.
            WebCommon.AddAjaxSetting(ddlPriority, ddlALR, LoadingPanelType.SingleControl);  
            WebCommon.AddAjaxSetting(ddlVoiceService, vsSettingsPanel, LoadingPanelType.Cloak);
            WebCommon.AddAjaxSetting(ddlVoiceService, statusPanel, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlVoiceService, urlVoiceService, LoadingPanelType.None);
        }
    }
}
