/*
 * Edits an analogue device channel's audio and signalling settings through a set of drop-down
 * lists and one check box. LoadInitialChannelData reads the voice service mode, builds the port
 * mode list for the device type, copies the channel's values into the controls and records the
 * channel's row versions. UpdateChannelData checks those row versions and copies the control
 * values back onto the channel. ViewState holds the voice service mode and both row versions
 * between postbacks. The GetDeviceTypeMethod delegate must be assigned before any port mode list
 * is built or any row is shown, because both steps call it.
 */
namespace Velrarix.CMS.Web.Devices
{
  using System;
  using BusinessProcess;
  using BusinessModel;
  using Velrarix.CMS.Common;
using Device = Velrarix.CMS.BusinessModel.Device;

  public partial class AnalogueChannelDataEntry : System.Web.UI.UserControl, IHaveChildAjaxTarget
  {
    /// <summary>
    /// ViewState keys, so the voice service mode and the row versions read at load time are still
    /// available on later postbacks.
    /// </summary>
    private const string VoiceServiceMode_ViewStateKey = "VoiceServiceMode";
    private const string RowVersion_ViewStateKey = "AnalogueChannelRowVersion";
    private const string SignallingRowVersion_ViewStateKey = "AnalogueSignallingChannelRowVersion";

    /// <summary>
    /// Falls back to Off when nothing has been stored yet, which is the case until
    /// LoadInitialChannelData or VoiceServiceChangedHandler has run.
    /// </summary>
    private eVoiceServiceMode VoiceServiceMode
    {
      get
      {
        if (ViewState[VoiceServiceMode_ViewStateKey] == null)
        {
          return eVoiceServiceMode.Off;
        }
        else
        {
          return (eVoiceServiceMode)ViewState[VoiceServiceMode_ViewStateKey];
        }
      }
      set
      {
        ViewState[VoiceServiceMode_ViewStateKey] = value;
      }
    }

    /// <summary>
    /// Stays null until StoreChannelRowVersions runs, and CheckChannelRowVersions skips the
    /// comparison while it is null.
    /// </summary>
    private byte[] RowVersion
    {
      get
      {
        return (byte[])this.ViewState[RowVersion_ViewStateKey];
      }
      set
      {
        this.ViewState[RowVersion_ViewStateKey] = value;
      }
    }

    private byte[] SignallingRowVersion
    {
      get
      {
        return (byte[])this.ViewState[SignallingRowVersion_ViewStateKey];
      }
      set
      {
        this.ViewState[SignallingRowVersion_ViewStateKey] = value;
      }
    }

    /// <summary>
    /// Supplied by the host through GetDeviceTypeMethod and called on demand by PopulatePortModes
    /// and ShowAppropriateSettings; invoking it while unassigned throws a NullReferenceException.
    /// </summary>
    private Device.GetDeviceTypeDelegate GetDeviceType;

    /// <summary>
    /// The getter casts the selected item's integer value back to the enum, so it depends on the
    /// list holding enum values as strings.
    /// </summary>
    private AnalogueChannelMode PortMode
    {
      get
      {
        return (AnalogueChannelMode)ddlPortMode.SelectedValueAsInt32;
      }
      set
      {
        string storedValueAsString = EnumHelper.ConvertToString(value);
        // A stored mode that the current device or voice service does not offer falls back to
        // OnHook. For RVoIP_1, OnHook is never added, so there the current selection is kept.
        if (ddlPortMode.Items.FindByValue(storedValueAsString) == null)
        {
          // The Off item is only added for IG214 modes that allow it; IG114 lists never contain
          // it, so an unlisted stored mode on an IG114 leaves the current selection unchanged.
          if (ddlPortMode.Items.FindByValue(((int)AnalogueChannelMode.AnalogueModeOff).ToString()) != null)
            ddlPortMode.SelectedValue = ((int)AnalogueChannelMode.AnalogueModeOff).ToString();
        }
        else
        {
          ddlPortMode.SelectedValue = storedValueAsString;
        }
      }
    }

    private eAudioInputSquelch InputSquelch
    {
      get
      {
        return (eAudioInputSquelch)ddlInputSquelch.SelectedValueAsInt32;
      }
      set
      {
        ddlInputSquelch.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private eAudioInputGain InputGain
    {
      get
      {
        return (eAudioInputGain)ddlInputGain.SelectedValueAsInt32;
      }
      set
      {
        ddlInputGain.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private AudioFilter InputFilter
    {
      get
      {
        return (AudioFilter)ddlInputFilter.SelectedValueAsInt32;
      }
      set
      {
        ddlInputFilter.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private eAudioOutputGain OutputGain
    {
      get
      {
        return (eAudioOutputGain)ddlOutputGain.SelectedValueAsInt32;
      }
      set
      {
        ddlOutputGain.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private AudioFilter OutputFilter
    {
      get
      {
        return (AudioFilter)ddlOutputFilter.SelectedValueAsInt32;
      }
      set
      {
        ddlOutputFilter.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private RingGroup RingGroup
    {
      get
      {
        return (RingGroup)ddlRingGroup.SelectedValueAsInt32;
      }
      set
      {
        ddlRingGroup.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private E_M_Type EMType
    {
      get
      {
        return (E_M_Type)ddlEMType.SelectedValueAsInt32;
      }
      set
      {
        ddlEMType.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private E_M_Direction EMDirection
    {
      get
      {
        return (E_M_Direction)ddlEMDirection.SelectedValueAsInt32;
      }
      set
      {
        ddlEMDirection.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private E_M_Operation EMOperation
    {
      get
      {
        return (E_M_Operation)ddlEMOperation.SelectedValueAsInt32;
      }
      set
      {
        // Auto is deliberately left out of ddlEMOperation by Page_Init, so it cannot be selected
        // by value and the first listed operation is shown instead.
        if (value == E_M_Operation.Auto)
        {
          ddlEMOperation.SelectedIndex = 0;
        }
        else
        {
          ddlEMOperation.SelectedValue = EnumHelper.ConvertToString(value);
        }
      }
    }

    private GlitchFilter GlitchFilter
    {
      get
      {
        return (GlitchFilter)ddlGlitchFilter.SelectedValueAsInt32;
      }
      set
      {
        ddlGlitchFilter.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private bool HookFlashFilter
    {
      get
      {
        return chkHookFlashFilter.Checked;
      }
      set
      {
        chkHookFlashFilter.Checked = value;
      }
    }

    private RingingMutePeriod RingMutePeriod
    {
      get
      {
        return (RingingMutePeriod)ddlRingMute.SelectedValueAsInt32;
      }
      set
      {
        ddlRingMute.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private RingingCadenceGap RingCadenceGap
    {
      get
      {
        return (RingingCadenceGap)ddlRingCadenceGap.SelectedValueAsInt32;
      }
      set
      {
        ddlRingCadenceGap.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private ConnectionDelay ConnectionDelay
    {
      get
      {
        return (ConnectionDelay)ddlConnDelay.SelectedValueAsInt32;
      }
      set
      {
        ddlConnDelay.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }

    private DisconnectionDelay DisconnectionDelay
    {
      get
      {
        return (DisconnectionDelay)ddlDisconnDelay.SelectedValueAsInt32;
      }
      set
      {
        ddlDisconnDelay.SelectedValue = EnumHelper.ConvertToString(value);
      }
    }
    /// <summary>
    /// Write-only: the control only needs to call the delegate, never to hand it back.
    /// </summary>
    public Device.GetDeviceTypeDelegate GetDeviceTypeMethod
    {
      set
      {
        this.GetDeviceType = value;
      }
    }

    /// <summary>
    /// Gives the AJAX setup the settings panel as the region to refresh, so row visibility changes
    /// show without a full page reload.
    /// </summary>
    System.Web.UI.Control IHaveChildAjaxTarget.AjaxTarget
    {
      get { return AnalogueSettingsPanel; }
    }

    /// <summary>
    /// An id of zero or less means no voice service, so Off is returned without a lookup; otherwise
    /// the service is loaded through a RequestSettings that is disposed straight after.
    /// </summary>
    private static eVoiceServiceMode GetVoiceServiceMode(int voiceServiceId)
    {
      eVoiceServiceMode voiceMode = eVoiceServiceMode.Off;

      if (voiceServiceId > 0)
      {
        using (var requestSettings = new RequestSettings())
        {
          var voiceService = requestSettings.GetVoiceServiceDomain().LoadVoiceService(voiceServiceId);
          voiceMode = voiceService.Mode;
        }
      }

      return voiceMode;
    }

    /// <summary>
    /// Must run after PopulatePortModes, because the PortMode setter only selects values already in
    /// the list. Recording mode is stored as a flag rather than as a port mode. For example, a
    /// ring-down channel with VoiceRecordingMode true and a stored PortMode of FourWireAudio is
    /// shown as VoiceRecorderOutput, because the stored PortMode is only applied when the flag is
    /// false. The row versions are captured last, from the same channel object.
    /// </summary>
    private void LoadChannelData(AnalogueDeviceChannel channel)
    {
      InputGain = channel.ChannelType.InputGain;
      InputSquelch = channel.ChannelType.InputSquelch;
      InputFilter = channel.ChannelType.InputFilter;
      OutputGain = channel.ChannelType.OutputGain;
      OutputFilter = channel.ChannelType.OutputFilter;
      if (channel.ChannelType.VoiceRecordingMode)
      {
        PortMode = AnalogueChannelMode.VoiceRecorderOutput;
      }
      else
      {
        PortMode = AnalogueChannelMode.FourWireAudio;
      }

      if (channel.ChannelType is AnalogueRingDownChannel)
      {
        AnalogueRingDownChannel ringDownChannel = channel.ChannelType as AnalogueRingDownChannel;

        if (!ringDownChannel.VoiceRecordingMode)
        {
          PortMode = ringDownChannel.PortMode;
        }
        EMType = ringDownChannel.EMType;
        EMDirection = ringDownChannel.EMDirection;
        EMOperation = ringDownChannel.EMOperation;
        HookFlashFilter = ringDownChannel.HookFlashFilter;
        GlitchFilter = ringDownChannel.GlitchFilter;
        RingMutePeriod = ringDownChannel.RingingMutePeriod;
        RingCadenceGap = ringDownChannel.RingingCadenceGap;
        RingGroup = ringDownChannel.RingGroup;
        ConnectionDelay = ringDownChannel.ConnectionDelay;
        DisconnectionDelay = ringDownChannel.DisconnectionDelay;
      }

      StoreChannelRowVersions(channel);
    }

    /// <summary>
    /// Hides every optional row first, so each call decides visibility only from the current port
    /// mode, voice service mode and E&amp;M operation, with nothing left over from an earlier mode.
    /// The values in hidden controls are kept.
    /// </summary>
    private void ShowAppropriateSettings()
    {
      // Start by hiding everything
      trSquelch.Visible = false;
      trInputGain.Visible = false;
      trInputFilter.Visible = false;
      trOutputGain.Visible = false;
      trOutputFilter.Visible = false;
      trRingGroup.Visible = false;
      SetEMSettingsVisibility(visible: false);
      trEMOperation.Visible = false;
      trGlitchFilter.Visible = false;
      trHookFlashFilter.Visible = false;
      trRingMute.Visible = false;
      SetTelephoneTerminalSettingsVisibility(visible: false);

      if (PortMode != AnalogueChannelMode.AnalogueModeOff)
      {
        if (PortMode == AnalogueChannelMode.VoiceRecorderOutput)
        {
          trOutputGain.Visible = true;
          // The input and output filter rows are shown only for IG114 devices.
          if (GetDeviceType() == DeviceType.IG114)
          {
            trOutputFilter.Visible = true;
          }
        }
        else if (PortMode == AnalogueChannelMode.TwoWireAudio
              || PortMode == AnalogueChannelMode.FourWireAudio)
        {
          trSquelch.Visible = true;
          trInputGain.Visible = true;
          trOutputGain.Visible = true;
          if (GetDeviceType() == DeviceType.IG114)
          {
            trInputFilter.Visible = true;
            trOutputFilter.Visible = true;
          }
        }
        else if (PortMode == AnalogueChannelMode.E_M_TwoWireAudio
              || PortMode == AnalogueChannelMode.E_M_FourWireAudio)
        {
          trSquelch.Visible = true;
          trInputGain.Visible = true;
          trOutputGain.Visible = true;
          trRingGroup.Visible = true;
          SetEMSettingsVisibility(visible: true);
          trGlitchFilter.Visible = true;

          // Under ARD the extra rows depend on the E&M operation currently selected in the list.
          // For example, ConnectedOutRingingIn shows ring mute plus the cadence gap, connection
          // delay and disconnection delay rows. An unparsable selection adds nothing. Voice
          // service modes other than ARD and MRD show only the common E&M rows.
          if (this.VoiceServiceMode == eVoiceServiceMode.ARD)
          {
            trEMOperation.Visible = true;
            int emOperation;
            if (int.TryParse(ddlEMOperation.SelectedValue, out emOperation))
            {
              if (emOperation == (int)E_M_Operation.ConnectedOutConnectedIn)
              {
                trHookFlashFilter.Visible = true;
              }
              else if (emOperation == (int)E_M_Operation.ConnectedOutRingingIn)
              {
                trRingMute.Visible = true;
                SetTelephoneTerminalSettingsVisibility(visible: true);
              }
              else if (emOperation == (int)E_M_Operation.RingingOutConnectedIn)
              {
                trRingMute.Visible = true;
                trHookFlashFilter.Visible = true;
              }
            }
          }
          else if (this.VoiceServiceMode == eVoiceServiceMode.MRD)
          {
            trRingMute.Visible = true;
          }
        }
        else if (PortMode == AnalogueChannelMode.FXO_LS_TelephoneTeminal
              || PortMode == AnalogueChannelMode.FXS_LS_TelephoneLinePort)
        {
          trSquelch.Visible = true;
          trInputGain.Visible = true;
          trOutputGain.Visible = true;
          trRingGroup.Visible = true;
          trGlitchFilter.Visible = true;
          trRingMute.Visible = true;
          // FXS line ports show the hook flash filter, while FXO terminals show the cadence gap
          // and delay rows instead.
          if (PortMode == AnalogueChannelMode.FXS_LS_TelephoneLinePort)
          {
            trHookFlashFilter.Visible = true;
          }
          else
          {
            SetTelephoneTerminalSettingsVisibility(visible: true);
          }
        }
      }
    }

    private void SetEMSettingsVisibility(bool visible)
    {
      trEMType.Visible = visible;
      trEMDirection.Visible = visible;
    }

    private void SetTelephoneTerminalSettingsVisibility(bool visible)
    {
      trRingCadenceGap.Visible = visible;
      trConnDelay.Visible = visible;
      trDisconnDelay.Visible = visible;
    }

    /// <summary>
    /// Records the versions seen at load, so a later UpdateChannelData can detect whether the
    /// stored channel changed in between.
    /// </summary>
    private void StoreChannelRowVersions(AnalogueDeviceChannel channel)
    {
      this.RowVersion = channel.AnalogueChannelRowVersion;
      this.SignallingRowVersion = channel.AnalogueSignallingChannelRowVersion;
    }

    /// <summary>
    /// Each version is compared on its own and is skipped while nothing was stored for it. The
    /// comparison itself is left to BaseObject.CheckRowVersionsEqual.
    /// </summary>
    private void CheckChannelRowVersions(AnalogueDeviceChannel channel)
    {
      if (this.RowVersion != null)
      {
        BaseObject.CheckRowVersionsEqual(channel.AnalogueChannelRowVersion, this.RowVersion);
      }

      if (this.SignallingRowVersion != null)
      {
        BaseObject.CheckRowVersionsEqual(channel.AnalogueSignallingChannelRowVersion, this.SignallingRowVersion);
      }
    }

    /// <summary>
    /// Rebuilds the list from the enum on every call, because the offered modes depend on the
    /// device type and, for IG214, on the voice service mode. An IG114 gets every matching mode
    /// except Off. An IG214 gets the modes that also match the voice service mode. Any other device
    /// type gets an empty list. The earlier selection is restored only if it is still offered, and
    /// the rows are then recalculated.
    /// </summary>
    private void PopulatePortModes()
    {
      string previouslySelectedValue = ddlPortMode.SelectedValue;

      ddlPortMode.Items.Clear();
      ddlPortMode.Text = string.Empty;

      foreach (AnalogueChannelMode portMode in Enum.GetValues(typeof(AnalogueChannelMode)))
      {
        if (DeviceAttribute.Matches(portMode, GetDeviceType()))
        {
          if (GetDeviceType() == DeviceType.IG114)
          {
            if (portMode != AnalogueChannelMode.AnalogueModeOff)
              ddlPortMode.AddItemByEnum(portMode);
          }
          else if ((GetDeviceType() == DeviceType.IG214) && IG214ModePortModeAttribute.Matches(portMode, this.VoiceServiceMode))
          {
            ddlPortMode.AddItemByEnum(portMode);
          }
        }
      }

      // Restore the selected value so that the formerly selected item reappears.
      if (ddlPortMode.Items.FindByValue(previouslySelectedValue) != null)
      {
        ddlPortMode.SelectedValue = previouslySelectedValue;
      }

      ShowAppropriateSettings();
    }

    /// <summary>
    /// The call order matters. The voice service mode has to be known before the list is built,
    /// because IG214 filters on it. The list has to exist before LoadChannelData selects a mode.
    /// Visibility is worked out last, from the values that were loaded.
    /// </summary>
    public void LoadInitialChannelData(AnalogueDeviceChannel channel)
    {
      VoiceServiceMode = GetVoiceServiceMode(channel.ChannelType.VoiceServiceId);
      PopulatePortModes();
      LoadChannelData(channel);
      ShowAppropriateSettings();
    }

    /// <summary>
    /// The row versions are checked only when the channel already had a voice service.
    /// VoiceServiceId is overwritten before the later ring-down checks read it, so they use the new
    /// voiceServiceId passed in, not the old one. VoiceRecorderOutput is saved as the recording
    /// flag plus FourWireAudio, which is the form LoadChannelData expects.
    /// </summary>
    public void UpdateChannelData(AnalogueDeviceChannel channel, int voiceServiceId)
    {
      // Protect against concurrent modifications
      if (channel.ChannelType.VoiceServiceId > 0)
      {
        CheckChannelRowVersions(channel);
      }

      channel.ChannelType.VoiceServiceId = voiceServiceId;
      channel.ChannelType.InputSquelch = InputSquelch;
      channel.ChannelType.InputGain = InputGain;
      channel.ChannelType.InputFilter = InputFilter;
      channel.ChannelType.OutputGain = OutputGain;
      channel.ChannelType.OutputFilter = OutputFilter;
      channel.ChannelType.VoiceRecordingMode = PortMode == AnalogueChannelMode.VoiceRecorderOutput;
      if (channel.ChannelType is AnalogueRingDownChannel)
      {
        AnalogueRingDownChannel ringDownChannel = channel.ChannelType as AnalogueRingDownChannel;

        if (PortMode == AnalogueChannelMode.VoiceRecorderOutput)
        {
          ringDownChannel.PortMode = AnalogueChannelMode.FourWireAudio;
        }
        else
        {
          ringDownChannel.PortMode = PortMode;
        }

        // MRD forces Auto, which users cannot pick from the list, and ARD takes the user's choice.
        // Under any other voice service mode EMOperation keeps its existing value. Each check
        // looks the voice service up again.
        if (GetVoiceServiceMode(channel.ChannelType.VoiceServiceId) == eVoiceServiceMode.MRD)
        {
          ringDownChannel.EMOperation = E_M_Operation.Auto;
        }
        else if (GetVoiceServiceMode(channel.ChannelType.VoiceServiceId) == eVoiceServiceMode.ARD)
        {
          ringDownChannel.EMOperation = EMOperation;
        }

        ringDownChannel.EMType = EMType;
        ringDownChannel.EMDirection = EMDirection;
        ringDownChannel.HookFlashFilter = HookFlashFilter;
        ringDownChannel.GlitchFilter = GlitchFilter;
        ringDownChannel.RingingMutePeriod = RingMutePeriod;
        ringDownChannel.RingingCadenceGap = RingCadenceGap;
        ringDownChannel.RingGroup = RingGroup;
        ringDownChannel.ConnectionDelay = ConnectionDelay;
        ringDownChannel.DisconnectionDelay = DisconnectionDelay;
      }
    }

  #region Page event handlers
    /// <summary>
    /// A null id is treated as 0, which means Off. Rebuilding the port list also recalculates the
    /// rows, and they are recalculated again afterwards.
    /// </summary>
    internal void VoiceServiceChangedHandler(object sender, WebCommon.VoiceServiceChangedEventArgs e)
    {
      VoiceServiceMode = GetVoiceServiceMode(e.VoiceServiceId ?? 0);
      PopulatePortModes();
      ShowAppropriateSettings();
    }

    /// <summary>
    /// Fills every list except the port mode list, which depends on the device and voice service
    /// and is built later. The defaults come from the data column attributes, and a later
    /// LoadChannelData overrides them. Auto is not offered for E&amp;M operation.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
      foreach (eAudioInputSquelch squelch in Enum.GetValues(typeof(eAudioInputSquelch)))
        ddlInputSquelch.AddItemByEnum(squelch);

      foreach (eAudioInputGain gain in Enum.GetValues(typeof(eAudioInputGain)))
        ddlInputGain.AddItemByEnum(gain);

      foreach (AudioFilter filter in Enum.GetValues(typeof(AudioFilter)))
        ddlInputFilter.AddItemByEnum(filter);

      foreach (AudioFilter filter in Enum.GetValues(typeof(AudioFilter)))
        ddlOutputFilter.AddItemByEnum(filter);

      foreach (eAudioOutputGain gain in Enum.GetValues(typeof(eAudioOutputGain)))
        ddlOutputGain.AddItemByEnum(gain);

      foreach (E_M_Type emType in Enum.GetValues(typeof(E_M_Type)))
        ddlEMType.AddItemByEnum(emType);

      foreach (E_M_Direction emDirection in Enum.GetValues(typeof(E_M_Direction)))
        ddlEMDirection.AddItemByEnum(emDirection);

      foreach (E_M_Operation emOperation in Enum.GetValues(typeof(E_M_Operation)))
      {
        if (emOperation != E_M_Operation.Auto) // Not appropriate for user selection.
        {
          ddlEMOperation.AddItemByEnum(emOperation);
        }
      }

      foreach (GlitchFilter glitch in Enum.GetValues(typeof(GlitchFilter)))
        ddlGlitchFilter.AddItemByEnum(glitch);

      foreach (RingingMutePeriod period in Enum.GetValues(typeof(RingingMutePeriod)))
        ddlRingMute.AddItemByEnum(period);

      foreach (RingingCadenceGap gap in Enum.GetValues(typeof(RingingCadenceGap)))
        ddlRingCadenceGap.AddItemByEnum(gap);

      foreach (ConnectionDelay con in Enum.GetValues(typeof(ConnectionDelay)))
        ddlConnDelay.AddItemByEnum(con);

      foreach (DisconnectionDelay dis in Enum.GetValues(typeof(DisconnectionDelay)))
        ddlDisconnDelay.AddItemByEnum(dis);

      foreach (RingGroup ringGroup in Enum.GetValues(typeof(RingGroup)))
        ddlRingGroup.AddItemByEnum(ringGroup);

      // These defaults apply only to the gain, cadence gap and delay lists; the other lists start
      // on their first item.
      ddlInputGain.SelectedValue = DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputGain");
      ddlOutputGain.SelectedValue = DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "OutputGain");
      ddlRingCadenceGap.SelectedValue = DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "RingingCadenceGap");
      ddlConnDelay.SelectedValue = DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "ConnectionDelay");
      ddlDisconnDelay.SelectedValue = DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "DisconnectionDelay");
    }

    /// <summary>
    /// Registered on every request, so that changing the port mode or the E&amp;M operation posts
    /// back asynchronously with this control as the updated target.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
      WebCommon.AddAjaxSetting(ddlPortMode, this, LoadingPanelType.General);
      WebCommon.AddAjaxSetting(ddlEMOperation, this, LoadingPanelType.General);
    }
  #endregion Page event handlers

  #region Control event handlers

    /// <summary>
    /// Only row visibility changes here; the values stay in the controls until UpdateChannelData
    /// reads them.
    /// </summary>
    protected void ddlPortMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      ShowAppropriateSettings();
    }

  #endregion Control event handlers
  }
}
