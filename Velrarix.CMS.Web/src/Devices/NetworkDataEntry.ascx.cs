using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// The network page of a device: its SB-RTP and SIP RTP media policies, the i-G330's RTP
	/// settings (payload code, TTL, DSCP), Ethernet auto-negotiation, web server traffic limiting,
	/// IGMP queries, the Ethernet policy of a desk station, VLANs, NTP time zone and dial tone locale. Rows that do not
	/// apply to the loaded device are hidden.
	/// </summary>
	public class NetworkDataEntry : System.Web.UI.UserControl, IDeviceDataEntry, IOptionalValidation
	{
		#region Controls

		protected HtmlTableRow trSbRtpMedia;
		protected Label lblSbRtpMedia;
		protected CMSDropDownList ddlMediaSbRtp;
		protected CMSLink urlMediaSbRtp;
		protected CMSSqlDataSource MediaSbRtpList_SqlDS;
		protected CMSFieldSet fsSbRTPSettings;
		protected Label lblRTPPayloadCode;
		protected CMSNumericTextBox txtRtpPayloadCode;
		protected RequiredFieldValidator valRequiredRtpPayloadCode;
		protected RangeValidator valRangeRtpPayloadCode;
		protected Label lblTtl;
		protected TtlValue txtTtl;
		protected Label lblDscpValue;
		protected DscpValue txtDscp;
		protected Label lblRtcpDscp;
		protected DscpValue txtRtcpDscp;
		protected HtmlTableRow trMediaSipRtp;
		protected Label lblMediaSipRtp;
		protected CMSDropDownList ddlMediaSipRtp;
		protected CMSLink urlMediaSipRtp;
		protected CMSSqlDataSource MediaSipRtpList_SqlDS;
		protected HtmlTableRow trAutoNegotiate;
		protected Label lblAutoNegotiate;
		protected CMSCheckBox chkAutoNegotiate;
		protected HtmlTableRow trLimitTraffic;
		protected Label lblLimitTraffic;
		protected CMSCheckBox chkLimitTraffic;
		protected HtmlTableRow trIGMP;
		protected Label lblIGMP;
		protected CMSCheckBox chkIGMP;
		protected HtmlTableRow trEthernet;
		protected Label lblEthernet;
		protected CMSDropDownList ddlTurretEthernet;
		protected CMSLink urlTurretEthernet;
		protected CMSDropDownList ddlIntercomEthernet;
		protected CMSLink urlIntercomEthernet;
		protected CMSSqlDataSource EthernetList_SqlDS;
		protected HtmlTableRow trEnableVLAN;
		protected Label lblEnableVLAN;
		protected CMSCheckBox chkEnableVLAN;
		protected HtmlTableRow trPrimaryVLAN;
		protected Label lblPrimaryVLAN;
		protected CMSDropDownList ddlPrimaryVLAN;
		protected RequiredFieldValidator reqValPrimaryVLAN;
		protected CMSLink urlPrimaryVLAN;
		protected CMSSqlDataSource VLANListSqlDataSource;
		protected HtmlTableRow trAuxiliaryVLAN;
		protected Label lblAuxiliaryVLAN;
		protected CMSDropDownList ddlAuxiliaryVLAN;
		protected RequiredFieldValidator reqValAuxiliaryVLAN;
		protected CMSLink urlAuxiliaryVLAN;
		protected HtmlTableRow trNtpTimezone;
		protected Label lblNtpTimezone;
		protected CMSDropDownList ddlNtpTimezone;
		protected HtmlTableRow trLocale;
		protected Label lblLocale;
		protected CMSDropDownList ddlLocale;

		#endregion

		#region Private Properties

		private int MediaSbRtpId
		{
			get { return this.ddlMediaSbRtp.SelectedValueAsInt32; }
			set { this.ddlMediaSbRtp.SelectedValue = value.ToString(); }
		}

		private int MediaRtpSipId
		{
			get { return this.ddlMediaSipRtp.SelectedValueAsInt32; }
			set { this.ddlMediaSipRtp.SelectedValue = value.ToString(); }
		}

		private int? PrimaryVLAN
		{
			get { return this.chkEnableVLAN.Checked ? this.ddlPrimaryVLAN.SelectedValueAsNullableInt32 : null; }
			set { this.ddlPrimaryVLAN.SelectedValueAsNullableInt32 = value; }
		}

		private int? AuxiliaryVLAN
		{
			get { return this.chkEnableVLAN.Checked ? this.ddlAuxiliaryVLAN.SelectedValueAsNullableInt32 : null; }
			set { this.ddlAuxiliaryVLAN.SelectedValueAsNullableInt32 = value; }
		}

		private Timezone NTPTimezone
		{
			get { return (Timezone)this.ddlNtpTimezone.SelectedValueAsInt32; }
			set { this.ddlNtpTimezone.SelectedValue = CommonEnumHelper.ConvertToString(value); }
		}

		private DialToneLocale Locale
		{
			get { return (DialToneLocale)this.ddlLocale.SelectedValueAsInt32; }
			set { this.ddlLocale.SelectedValue = CommonEnumHelper.ConvertToString(value); }
		}

		#endregion

		#region Public Methods

		public void LoadDeviceData(Device device)
		{
			this.RebindDataLists();

			this.MediaSbRtpId = device.MediaSbRtpId;
			this.MediaRtpSipId = device.MediaRtpSipId;
			this.NTPTimezone = device.NTPTimezone;
			this.Locale = device.Locale;

			IG330 ig330 = device as IG330;
			// The RTP settings and the SIP RTP policy belong to the i-G330; the SB-RTP policy to
			// every other device.
			this.trSbRtpMedia.Visible = (ig330 == null);
			this.fsSbRTPSettings.Visible = (ig330 != null);
			this.trMediaSipRtp.Visible = (ig330 != null);
			if (ig330 != null)
			{
				this.txtRtpPayloadCode.Text = ig330.RtpPayloadCode.ToString();
				this.txtTtl.Text = ig330.TimeToLive.ToString();
				this.txtDscp.Text = ig330.RtpDscp.ToString();
				this.txtRtcpDscp.Text = ig330.RtcpDscp.ToString();
			}

			iSeriesDevice iSeries = device as iSeriesDevice;
			this.trAutoNegotiate.Visible = (iSeries != null);
			this.trLimitTraffic.Visible = (iSeries != null);
			if (iSeries != null)
			{
				this.chkAutoNegotiate.Checked = iSeries.EthernetAutoNegotiateEnabled;
				this.chkLimitTraffic.Checked = iSeries.WebServerLimitTraffic;
			}

			IAudioCapable audioCapable = device as IAudioCapable;
			this.trIGMP.Visible = (audioCapable != null);
			if (audioCapable != null)
			{
				this.chkIGMP.Checked = audioCapable.IgmpQueryEnabled;
			}

			// The Ethernet policy belongs to nGen desk stations: turrets pick from the turret
			// policies, the other desk stations from the intercom policies.
			bool isDeskstation = device is nGenDeskstationDevice;
			bool isTurret = device is Turret;
			this.trEthernet.Visible = isDeskstation;
			WebCommon.ShowControls(isTurret, this.ddlTurretEthernet, this.urlTurretEthernet);
			WebCommon.ShowControls(isDeskstation && !isTurret, this.ddlIntercomEthernet, this.urlIntercomEthernet);
			if (isDeskstation)
			{
				CMSDropDownList ethernetList = isTurret ? this.ddlTurretEthernet : this.ddlIntercomEthernet;
				ethernetList.DataBind();
				ethernetList.SelectedValue = device.EthernetId.ToString();
			}

			IDeviceVLAN vlanDevice = device as IDeviceVLAN;
			WebCommon.ShowControls(vlanDevice != null, this.trEnableVLAN, this.trPrimaryVLAN, this.trAuxiliaryVLAN);
			if (vlanDevice != null)
			{
				this.chkEnableVLAN.Checked = vlanDevice.VLANEnabled;
				this.PrimaryVLAN = vlanDevice.PrimaryVLAN;
				this.AuxiliaryVLAN = vlanDevice.AuxiliaryVLAN;
			}
		}

		public void UpdateDeviceData(RequestSettings settings, Device device)
		{
			device.NTPTimezone = this.NTPTimezone;
			device.Locale = this.Locale;

			IG330 ig330 = device as IG330;
			if (ig330 != null)
			{
				device.MediaRtpSipId = this.MediaRtpSipId;
				ig330.RtpPayloadCode = int.Parse(this.txtRtpPayloadCode.Text);
				ig330.TimeToLive = byte.Parse(this.txtTtl.Text);
				ig330.RtpDscp = byte.Parse(this.txtDscp.Text);
				ig330.RtcpDscp = byte.Parse(this.txtRtcpDscp.Text);
			}
			else
			{
				device.MediaSbRtpId = this.MediaSbRtpId;
			}

			iSeriesDevice iSeries = device as iSeriesDevice;
			if (iSeries != null)
			{
				iSeries.EthernetAutoNegotiateEnabled = this.chkAutoNegotiate.Checked;
				iSeries.WebServerLimitTraffic = this.chkLimitTraffic.Checked;
			}

			IAudioCapable audioCapable = device as IAudioCapable;
			if (audioCapable != null)
			{
				audioCapable.IgmpQueryEnabled = this.chkIGMP.Checked;
			}

			if (device is nGenDeskstationDevice)
			{
				device.EthernetId = (device is Turret ? this.ddlTurretEthernet : this.ddlIntercomEthernet).SelectedValueAsInt32;
			}

			IDeviceVLAN vlanDevice = device as IDeviceVLAN;
			if (vlanDevice != null)
			{
				vlanDevice.SetVLAN(this.chkEnableVLAN.Checked, this.PrimaryVLAN, this.AuxiliaryVLAN);
			}
		}

		/// <summary>
		/// The VLANs are required only while VLANs are enabled, and the RTP payload code only for
		/// the devices that show it.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			this.reqValPrimaryVLAN.Enabled = this.chkEnableVLAN.Checked;
			this.reqValAuxiliaryVLAN.Enabled = this.chkEnableVLAN.Checked;
			this.valRequiredRtpPayloadCode.Enabled = this.fsSbRTPSettings.Visible;
			this.valRangeRtpPayloadCode.Enabled = this.fsSbRTPSettings.Visible;
		}

		#endregion

		#region Private Methods

		private void RebindDataLists()
		{
			this.ddlMediaSbRtp.DataBind();
			this.ddlMediaSipRtp.DataBind();
			this.ddlPrimaryVLAN.DataBind();
			this.ddlAuxiliaryVLAN.DataBind();

			// The enum lists are filled only when empty, so postbacks keep the user's selection.
			if (this.ddlNtpTimezone.Items.Count == 0)
			{
				this.ddlNtpTimezone.PopulateFromEnum<Timezone>();
			}

			if (this.ddlLocale.Items.Count == 0)
			{
				this.ddlLocale.PopulateFromEnum<DialToneLocale>();
			}
		}

		#endregion

		#region Control Event Handlers

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlMediaSbRtp, urlMediaSbRtp, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlMediaSipRtp, urlMediaSipRtp, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlPrimaryVLAN, urlPrimaryVLAN, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlAuxiliaryVLAN, urlAuxiliaryVLAN, LoadingPanelType.None);
		}

		#endregion
	}
}
