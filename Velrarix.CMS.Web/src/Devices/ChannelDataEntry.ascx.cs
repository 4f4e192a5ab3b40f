/*
 * Edits one LAN channel of a device through a channel number box, a voice service dropdown and an
 * SbRTP transmit checkbox. One of three nested handlers (read-only, insert, edit) is chosen from
 * flags kept in ViewState. That handler fills the controls from a LanDeviceChannel and later
 * writes the form back through the device domain. The handler is rebuilt in Page_Load and whenever
 * ReadOnly or Inserting changes, so LoadChannelData and UpdateChannelData need one of those to
 * have run first. A row version saved at load time is compared with the channel's current one
 * before updating, and dropdown changes raise a private event that callers join via
 * SetVoiceServiceChangedHandler.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;

// Resharper disable CheckNamespace

namespace Velrarix.CMS.Web.Devices
// Resharper enable CheckNamespace

{
    public partial class ChannelDataEntry : UserControl
    {
        #region Private Instance Data

	    /// <summary>
	    /// Base for the per-mode handlers; its properties read and write the owning control's
	    /// fields directly, and subclasses decide which load path runs, what an update changes and
	    /// whether the dropdown is enabled.
	    /// </summary>
	    abstract class DeviceChannelStateHandler
	    {
		    protected readonly ChannelDataEntry _dataEntry;

		    /// <summary>
		    /// Write-only: the channel number shown in the box is never read back here, as updates
		    /// take the number as a parameter.
		    /// </summary>
		    protected int ChannelNumber
		    {
			    set { _dataEntry.txtChannelNumber.Text = value.ToString() ; } 
		    }

		    /// <summary>
		    /// Reading parses the dropdown's selected value as an int, so it must hold a voice
		    /// service id; subclasses override this to block either the get or the set.
		    /// </summary>
		    public virtual int VoiceServiceID
		    {
			    get { return int.Parse(_dataEntry.ddlVoiceService.SelectedValue); }
			    protected set { _dataEntry.ddlVoiceService.SelectedValue = value.ToString(); }
		    }

		    protected bool SbRTPTransmit
		    {
			    get { return _dataEntry.chkSbRTPTransmit.Checked; }
			    set { _dataEntry.chkSbRTPTransmit.Checked = value; }
		    }
		
		    public DeviceChannelStateHandler(ChannelDataEntry dataEntry)
		    {
			    _dataEntry = dataEntry;
		    }

		    public abstract void LoadData(LanDeviceChannel channel);
		    public abstract void UpdateData(BusinessProcess.Device deviceDomain, BusinessModel.Device device, int channelNumber);
		    public abstract void SetGUIForState();

		    /// <summary>
		    /// Requires a non-null VoiceService, else throws RowDoesNotExistException; it fills the
		    /// list for this channel, selects the current service and saves the row version.
		    /// </summary>
		    protected void LoadConfiguredChannel(LanDeviceChannel channel)
		    {
			    if (channel.VoiceService == null)
			    {				    
				    throw new RowDoesNotExistException(global::Resources.Error.DeviceChannelDoesntExist);
			    }

			    // WHY: we need to first populate the voice services list so
			    // the dropdownlist matching in the aspx will work
			    _dataEntry.PopulateVoiceServiceList(channel.DeviceId, channel.ChannelNumber);
			    ChannelNumber = channel.ChannelNumber;
			    VoiceServiceID = channel.VoiceService.Id;
			    SbRTPTransmit = channel.SbRtpLanEnabled;

			    // Only configured loads save the row version, so after an unconfigured load
			    // RowVersion keeps its earlier ViewState value, or the empty string if never set.
			    StoreChannelRowVersion(channel);
            }

		    /// <summary>
		    /// Lists services with channel number -1, shows the channel number, selects the
		    /// no-selection item and defaults transmit to on; no row version is saved.
		    /// </summary>
		    protected void LoadUnconfiguredChannel(LanDeviceChannel channel)
		    {
			    _dataEntry.PopulateVoiceServiceList(channel.DeviceId, -1);
			    ChannelNumber = channel.ChannelNumber;

			    // Sets the dropdown directly because going through VoiceServiceID would throw in
			    // InsertStateHandler, whose setter is blocked.
			    _dataEntry.ddlVoiceService.SelectedValue = _dataEntry.ddlVoiceService.NoSelectionItemValue;
			    SbRTPTransmit = true;
            }

		    /// <summary>
		    /// When the transmit row is hidden the channel keeps its existing SbRtpLanEnabled value
		    /// rather than the checkbox's.
		    /// </summary>
		    protected void UpdateSbRTPTransmit(LanDeviceChannel channel)
		    {
			    if (_dataEntry.SbRTPTransmitVisible)
			    {
				    channel.SbRtpLanEnabled = SbRTPTransmit;
			    }
            }

		    protected void StoreChannelRowVersion(LanDeviceChannel channel)
		    {
			    _dataEntry.RowVersion = channel.RowVersion;
		    }

		    protected void CheckChannelRowVersion(LanDeviceChannel channel)
		    {
			    BaseObject.CheckRowVersionsEqual(_dataEntry.RowVersion, channel.RowVersion);
		    }
	    }

	    /// <summary>
	    /// Shows either kind of channel; updates check the row version and copy the transmit flag
	    /// but never reassign the voice service.
	    /// </summary>
	    class ReadOnlyStateHandler : DeviceChannelStateHandler
	    {
		    /// <summary>
		    /// Only the getter is overridden, so ddlVoiceService_SelectedIndexChanged would throw
		    /// in this state; SetGUIForState disables the dropdown.
		    /// </summary>
		    public override int VoiceServiceID
		    {
			    get { throw new BadLogicException("Cannot get the selected Voice Service when viewing as Read Only."); }
		    }
		
		    public ReadOnlyStateHandler(ChannelDataEntry dataEntry) : base(dataEntry)
		    {
		    }

		    public override void LoadData(LanDeviceChannel channel)
		    {
			    if (channel.VoiceService == null)
			    {
				    LoadUnconfiguredChannel(channel);
			    }
			    else
			    {
				    LoadConfiguredChannel(channel);
			    }
		    }

		    public override void UpdateData(BusinessProcess.Device deviceDomain, BusinessModel.Device device, int channelNumber)
		    {
			    var lanChannelDevice = device as IAudioCapable;
			    if (lanChannelDevice != null)
			    {
				    // Channel numbers are 1-based: channel 1 is LanChannels[0], and 0 or a number
				    // past the count makes the collection indexer throw
				    // ArgumentOutOfRangeException.
				    LanDeviceChannel lanChannel = lanChannelDevice.LanChannels[channelNumber - 1];
				    CheckChannelRowVersion(lanChannel);
				    // This only sets the property on the channel object; this handler makes no
				    // domain call.
				    UpdateSbRTPTransmit(lanChannel);
			    }
		    }

		    public override void SetGUIForState()
		    {
			    _dataEntry.VoiceServiceEnabled = false;
		    }
	    }

	    /// <summary>
	    /// Loads only configured channels, so a channel without a voice service throws on load.
	    /// </summary>
	    class EditStateHandler : DeviceChannelStateHandler
	    {
		    public EditStateHandler(ChannelDataEntry dataEntry) : base(dataEntry)
		    {
		    }

		    public override void LoadData(LanDeviceChannel channel)
		    {
			    LoadConfiguredChannel(channel);
		    }

		    public override void UpdateData(BusinessProcess.Device deviceDomain, BusinessModel.Device device, int channelNumber)
		    {
			    var lanChannelDevice = device as IAudioCapable;
			    if (lanChannelDevice != null)
			    {
				    LanDeviceChannel lanChannel = lanChannelDevice.LanChannels[channelNumber - 1];
				    CheckChannelRowVersion(lanChannel);

                    // Null when the device lacks this interface; it is passed on as is.
                    var srcDevice = lanChannelDevice as I_iSeriesGatewayCapable;

				    // Changing the service is refused only when the selection differs from the
				    // current one and the channel is set up as a connection source; an unchanged
				    // selection is reassigned anyway.
				    if (VoiceServiceID != lanChannel.VoiceService.Id && BusinessProcess.Device.IsChannelConfiguredAsConnectionSource(srcDevice, lanChannel))
				    {
					    throw new SourceChannelException();
				    }
				    else
				    {
					    // The domain assignment happens before the transmit flag is copied, so a
					    // failing assignment leaves the flag untouched.
					    deviceDomain.AssignLanChannel(lanChannel.DeviceId, channelNumber, VoiceServiceID);
					    UpdateSbRTPTransmit(lanChannel);
				    }
			    }
		    }

		    public override void SetGUIForState()
		    {
			    _dataEntry.VoiceServiceEnabled = true;
		    }
	    }

	    /// <summary>
	    /// Always shows an empty form, and on update refuses a channel number that already carries
	    /// a voice service.
	    /// </summary>
	    class InsertStateHandler : DeviceChannelStateHandler
	    {		
		    public override int VoiceServiceID
		    {
			    protected set { throw new BadLogicException("Cannot set a Voice Service when inserting."); } 
		    }
		
		    public InsertStateHandler(ChannelDataEntry dataEntry) : base(dataEntry)
		    {
		    }

		    public override void LoadData(LanDeviceChannel channel)
		    {
			    LoadUnconfiguredChannel(channel);
		    }

		    public override void UpdateData(BusinessProcess.Device deviceDomain, BusinessModel.Device device, int channelNumber)
		    {
			    var lanChannelDevice = device as IAudioCapable;
			    if (lanChannelDevice != null)
			    {
				    if (IsChannelInUse(channelNumber, lanChannelDevice.LanChannels))
				    {
					    throw new ChannelNumberException(
						    string.Format("Channel number {0} already has a Voice Service assigned to it.",
						                  channelNumber));
				    }

				    // IsChannelInUse matches by ChannelNumber while this lookup is by position,
				    // channelNumber - 1.
				    LanDeviceChannel lanChannel = lanChannelDevice.LanChannels[channelNumber - 1];
				    deviceDomain.AssignLanChannel(lanChannel.DeviceId, channelNumber, VoiceServiceID);
                	UpdateSbRTPTransmit(lanChannel);
                }
		    }

		    /// <summary>
		    /// The first channel with a matching number decides: in use when its SubVoiceServiceId
		    /// is above zero. Example: channel 2 with SubVoiceServiceId 0 gives false, as does a
		    /// number no channel has.
		    /// </summary>
		    private bool IsChannelInUse(int newChannelNumber, System.Collections.ObjectModel.ReadOnlyCollection<LanDeviceChannel> channels)
		    {
			    foreach (var channel in channels)
			    {
                    if (channel.ChannelNumber == newChannelNumber)
                    {
                        return channel.SubVoiceServiceId > 0;                        
                    }
			    }
			    return false;
		    }

		    public override void SetGUIForState()
		    {
			    _dataEntry.VoiceServiceEnabled = true;
		    }
	    }	

        /// <summary>
        /// Not kept in ViewState; rebuilt each request in Page_Load, and null before that.
        /// </summary>
        private DeviceChannelStateHandler _stateHandler;
        #endregion

        #region View State

        private const string ReadOnly_ViewStateKey = "ChannelReadOnly";
        private const string Inserting_ViewStateKey = "ChannelInsert";
        private const string RowVersion_ViewStateKey = "ChannelRowVersion";

        /// <summary>
        /// ReadOnly takes precedence over Inserting; with neither flag set the edit handler is
        /// used.
        /// </summary>
        private void SetStateHandler()
        {
            if (ReadOnly)
            {
                _stateHandler = new ReadOnlyStateHandler(this);
                return;
            }

            if (Inserting)
            {
                _stateHandler = new InsertStateHandler(this);
                return;
            }

            _stateHandler = new EditStateHandler(this);
        }

        /// <summary>
        /// A missing ViewState entry reads as false.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                if (ViewState[ReadOnly_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[ReadOnly_ViewStateKey]);
            }
            set
            {
                // Setting the current value is a no-op, so the GUI state is not reapplied.
                if (ReadOnly != value)
                {
                    ViewState[ReadOnly_ViewStateKey] = value;

                    SetStateHandler();
                    _stateHandler.SetGUIForState();
                }
            }
        }

        public bool Inserting
        {
            get
            {
                if (ViewState[Inserting_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[Inserting_ViewStateKey]);

            }
            set
            {
                if (Inserting != value)
                {
                    // Inserting cannot change while ReadOnly is true, yet ReadOnly may still be
                    // set while Inserting is true, and then the read-only handler wins.
                    if (ReadOnly)
                    {
                        throw new BadLogicException("Inserting a new channel is not valid for ReadOnly channels");
                    }

                    ViewState[Inserting_ViewStateKey] = value;
                    SetStateHandler();
                    _stateHandler.SetGUIForState();
                }
            }
        }

        /// <summary>
        /// Stored as a string; an absent entry reads as the empty string, which is what
        /// CheckChannelRowVersion then compares.
        /// </summary>
        public string RowVersion
        {
            get
            {
                if (ViewState[RowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return Convert.ToString(ViewState[RowVersion_ViewStateKey]);
            }
            set
            {
                ViewState[RowVersion_ViewStateKey] = value;
            }
        }

        #endregion

        #region Public Interface

        /// <summary>
        /// The required validator is switched with the dropdown, so a disabled list does not
        /// trigger the required check.
        /// </summary>
        public bool VoiceServiceEnabled
        {
            set
            {
                ddlVoiceService.Enabled = value;
                validRequiredVoiceService.Enabled = value;
            }
        }

        public bool SbRTPTransmitVisible
        {
            get
            {
                return trSbRTPTransmit.Visible;
            }
            set
            {
                trSbRTPTransmit.Visible = value;
            }
        }

        public void LoadChannelData(LanDeviceChannel channel)
        {	
            _stateHandler.LoadData(channel);
        }

        public void UpdateChannelData(BusinessProcess.Device deviceDomain, BusinessModel.Device device, int channelNumber)
        {
            _stateHandler.UpdateData(deviceDomain, device, channelNumber);
        }

        /// <summary>
        /// Clears and refills the list from the domain query for this device and channel; a null
        /// result leaves it empty, and the settings object is disposed once the query returns.
        /// </summary>
        public void PopulateVoiceServiceList(int deviceID, int channelNumber)
        {
            string selectedValue = ddlVoiceService.SelectedValue;

            ddlVoiceService.Items.Clear();

            System.Collections.ObjectModel.ReadOnlyCollection<BusinessModel.VoiceService> collVoiceServices;
            using (RequestSettings requestSettings = new RequestSettings())
            {
                collVoiceServices = requestSettings.GetVoiceServiceDomain().ListAvailableForDeviceChannel(deviceID, channelNumber);
            }

            if (collVoiceServices != null)
            {
                foreach (BusinessModel.VoiceService voiceService in collVoiceServices)
                {
                    ddlVoiceService.AddItem(voiceService.Name, voiceService.Id.ToString());
                }
            }
        }

        /// <summary>
        /// Each target is refreshed by dropdown changes without a loading panel, and the status
        /// panel shows progress; calling this twice subscribes the handler twice.
        /// </summary>
        public void SetVoiceServiceChangedHandler(WebCommon.VoiceServiceChangedEventHandler handler, params Control[] ajaxTargets)
        {
            foreach (Control ajaxTarget in ajaxTargets)
            {
                WebCommon.AddAjaxSetting(ddlVoiceService, ajaxTarget, LoadingPanelType.None);
            }
            WebCommon.AddAjaxSetting(ddlVoiceService, voiceServiceStatusPanel, LoadingPanelType.StatusPanel);

            VoiceServiceChanged += handler;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// The handler must be rebuilt here from the ViewState flags because it does not survive
        /// postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlVoiceService, urlVoiceService, LoadingPanelType.None);

            SetStateHandler();
        }

        /// <summary>
        /// Reports the id through the current handler, so in read-only mode this throws
        /// BadLogicException.
        /// </summary>
        protected void ddlVoiceService_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnVoiceServiceChanged(new WebCommon.VoiceServiceChangedEventArgs(_stateHandler.VoiceServiceID));
        }
        #endregion

        #region Events
        private event WebCommon.VoiceServiceChangedEventHandler VoiceServiceChanged;

        /// <summary>
        /// A null delegate means nobody subscribed, so the event is skipped.
        /// </summary>
        protected virtual void OnVoiceServiceChanged(WebCommon.VoiceServiceChangedEventArgs e)
        {
            if (VoiceServiceChanged != null)
            {
                VoiceServiceChanged(this, e);
            }
        }
        #endregion
    }
}
