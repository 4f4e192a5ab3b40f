/*
 * Edits the diagnostics of an i-series gateway device: transmit and receive mute, plus analogue
 * and IP or RTP test tones. LoadDeviceData copies the device's values into checkboxes and
 * dropdowns and keeps three row versions in view state. UpdateDeviceData later sends every value
 * back with those row versions in a single call and then writes an audit entry. The tone level and
 * frequency lists are filled in OnInit so that posted selections can be restored.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
   public partial class DiagnosticsISeriesDataEntry : UserControl, IDiagnosticsDataEntry
   {
      /// <summary>
      /// View-state keys that hold the row versions from LoadDeviceData, so they survive until
      /// UpdateDeviceData runs on a later postback.
      /// </summary>
      private const string GatewayRowVersion_ViewStateKey = "GatewayRowVersion";
      private const string AnalogueTestToneRowVersion_ViewStateKey = "AnalogueTestToneRowVersion";
      private const string IpTestToneRowVersion_ViewStateKey = "IpTestToneRowVersion";

      #region Properties

      private byte[] GatewayRowVersion
      {
         get 
         {
            // Returns an empty array when no version was stored. For example, an RTP-tone device
            // never sets the analogue version, so UpdateDeviceData sends an empty array for it.
            return this.ViewState[GatewayRowVersion_ViewStateKey] == null ? new byte[] {} : (byte[])this.ViewState[GatewayRowVersion_ViewStateKey]; 
         }

         set 
         {
            this.ViewState[GatewayRowVersion_ViewStateKey] = value; 
         }
      }

      private byte[] AnalogueTestToneRowVersion
      {
         get
         {
            return this.ViewState[AnalogueTestToneRowVersion_ViewStateKey] == null ? new byte[] { } : (byte[])this.ViewState[AnalogueTestToneRowVersion_ViewStateKey];
         }

         set
         {
            this.ViewState[AnalogueTestToneRowVersion_ViewStateKey] = value;
         }
      }

      private byte[] IpTestToneRowVersion
      {
         get
         {
            return this.ViewState[IpTestToneRowVersion_ViewStateKey] == null ? new byte[] { } : (byte[])this.ViewState[IpTestToneRowVersion_ViewStateKey];
         }

         set
         {
            this.ViewState[IpTestToneRowVersion_ViewStateKey] = value;
         }
      }

      /// <summary>
      /// These properties wrap the checkboxes and dropdowns directly, so the values
      /// UpdateDeviceData sends are whatever the form posted.
      /// </summary>
      private bool TxMute
      {
         get { return this.chkTxMute.Checked; }
         set { this.chkTxMute.Checked = value; }
      }

      private bool RxMute
      {
         get { return this.chkRxMute.Checked; }
         set { this.chkRxMute.Checked = value; }
      }

      private bool AnalogueChannel1
      {
         get { return this.chkAnalogueChannel1.Checked; }
         set { this.chkAnalogueChannel1.Checked = value; }
      }

      private bool AnalogueChannel2
      {
         get { return this.chkAnalogueChannel2.Checked; }
         set { this.chkAnalogueChannel2.Checked = value; }
      }

      private bool AnalogueChannel3
      {
         get { return this.chkAnalogueChannel3.Checked; }
         set { this.chkAnalogueChannel3.Checked = value; }
      }

      private bool AnalogueChannel4
      {
         get { return this.chkAnalogueChannel4.Checked; }
         set { this.chkAnalogueChannel4.Checked = value; }
      }

      private TestToneLevel ToneLevel
      {
         // The selected item's integer value is cast to the enum. The setter selects by
         // EnumHelper.ConvertToString, so it relies on the item values that AddItemByEnum creates.
         get { return (TestToneLevel)this.ddlToneLevel.SelectedValueAsInt32; }
         set { this.ddlToneLevel.SelectedValue = EnumHelper.ConvertToString(value); }
      }

      private TestToneFreq ToneFrequency
      {
         get { return (TestToneFreq)this.ddlToneFreq.SelectedValueAsInt32; }
         set { this.ddlToneFreq.SelectedValue = EnumHelper.ConvertToString(value); }
      }

      private bool IpChannel1
      {
         get { return this.chkIpChannel1.Checked; }
         set { this.chkIpChannel1.Checked = value; }
      }

      private bool IpChannel2
      {
         get { return this.chkIpChannel2.Checked; }
         set { this.chkIpChannel2.Checked = value; }
      }

      private bool IpChannel3
      {
         get { return this.chkIpChannel3.Checked; }
         set { this.chkIpChannel3.Checked = value; }
      }

      private bool IpChannel4
      {
         get { return this.chkIpChannel4.Checked; }
         set { this.chkIpChannel4.Checked = value; }
      }

      #endregion

      #region Helper Methods

      private void PopulateToneLevelList()
      {
         // Items are added only when the list is empty, which leaves any items declared in markup
         // unchanged.
         if (this.ddlToneLevel.Items.Count == 0)
         {
            foreach (TestToneLevel testToneLevel in Enum.GetValues(typeof(TestToneLevel)))
            {
               this.ddlToneLevel.AddItemByEnum(testToneLevel);
            }
         }
      }

      private void PopulateToneFrequencyList()
      {
         if (this.ddlToneFreq.Items.Count == 0)
         {
            foreach (TestToneFreq testToneFreq in Enum.GetValues(typeof(TestToneFreq)))
            {
               this.ddlToneFreq.AddItemByEnum(testToneFreq);
            }
         }
      }

      #endregion

      #region Event Handlers

      protected override void OnInit(EventArgs e)
      {
         // The lists are filled before view state loads, so the posted tone selections can be
         // matched to existing items.
         PopulateToneLevelList();
         PopulateToneFrequencyList();

         base.OnInit(e);
      }

      #endregion

      #region Public Methods

      public void LoadDeviceData(Device device)
      {
         // The as casts here and below give null for a device that lacks the interface or is not
         // an iSeriesDevice, and the next member access then throws.
         I_iSeriesGatewayCapable gatewayInfo = device as I_iSeriesGatewayCapable;

         this.GatewayRowVersion = gatewayInfo.GatewayDeviceRowVersion;
         this.TxMute = gatewayInfo.TransmitAudioMuted;
         this.RxMute = gatewayInfo.ReceiveAudioMuted;

         // The transmit-mute row is hidden for ID100 devices, yet TxMute is still loaded and later
         // sent back.
         this.trTxMute.Visible = !(device is ID100);

         iSeriesDevice iSeriesDevice = device as iSeriesDevice;

         // With no test tones, the fieldsets keep their markup visibility, and the analogue and IP
         // row versions stay empty.
         if (iSeriesDevice.TestTones != null)
         {
            this.fsIpTones.Visible = true;

            // The combined tone type fills both the analogue and IP sections and shows the
            // analogue fieldset. The fieldset caption comes from the control's local resources.
            if (iSeriesDevice.TestTones is iSeriesIpAndAnalogueTestTones)
            {
               iSeriesIpAndAnalogueTestTones tones = iSeriesDevice.TestTones as iSeriesIpAndAnalogueTestTones;

               this.AnalogueTestToneRowVersion = tones.AnalogueTestTonesRowVersion;
               this.AnalogueChannel1 = tones.AnalogueChannel1;
               this.AnalogueChannel2 = tones.AnalogueChannel2;
               this.AnalogueChannel3 = tones.AnalogueChannel3;
               this.AnalogueChannel4 = tones.AnalogueChannel4;
               this.ToneLevel = tones.ToneLevel;
               this.ToneFrequency = tones.ToneFrequency;

               this.IpTestToneRowVersion = tones.IpTestTonesRowVersion;

               this.IpChannel1 = tones.IpChannel1;
               this.IpChannel2 = tones.IpChannel2;
               this.IpChannel3 = tones.IpChannel3;
               this.IpChannel4 = tones.IpChannel4;

               this.fsAnalogueTones.Visible = true;
               
               this.fsIpTones.Text = this.GetLocalResourceObject("IpTonesSettingsText").ToString();
            }

            // RTP tones load into the IP checkboxes under an RTP caption. Analogue values keep
            // their defaults, and the analogue row version stays empty.
            if (iSeriesDevice.TestTones is iSeriesRtpTestTones)
            {
               iSeriesRtpTestTones tones = iSeriesDevice.TestTones as iSeriesRtpTestTones;

               this.IpTestToneRowVersion = tones.RtpTestTonesRowVersion;

               this.IpChannel1 = tones.RtpChannel1;
               this.IpChannel2 = tones.RtpChannel2;
               this.IpChannel3 = tones.RtpChannel3;
               this.IpChannel4 = tones.RtpChannel4;

               this.fsIpTones.Text = this.GetLocalResourceObject("RtpTonesSettingsText").ToString();
            }
         }
      }

      public void UpdateDeviceData(int deviceId)
      {
         using (RequestSettings settings = new RequestSettings())
         {
            // All values are sent, including analogue and mute fields whose rows may be hidden,
            // along with the row versions captured at load.
            settings.GetDeviceDomain().UpdateISeriesDeviceDiagnostics(deviceId, this.GatewayRowVersion, this.AnalogueTestToneRowVersion, this.IpTestToneRowVersion, this.AnalogueChannel1, this.AnalogueChannel2, this.AnalogueChannel3, this.AnalogueChannel4, this.ToneLevel, this.ToneFrequency, this.IpChannel1, this.IpChannel2, this.IpChannel3, this.IpChannel4, this.TxMute, this.RxMute);
            // The audit entry is written only after the update returns without throwing, and it is
            // always recorded as a success.
            AuditLogHelper.AuditDeviceConfigureDiagnostics(true, deviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
         }
      }
      #endregion
   }
}
