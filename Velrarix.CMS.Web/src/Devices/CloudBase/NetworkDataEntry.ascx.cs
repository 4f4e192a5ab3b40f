using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// The network page of a CloudBase collection: its SB-RTP and SIP RTP media policies, its
	/// primary VLAN, its NTP time zone and its dial tone locale.
	/// </summary>
	public class NetworkDataEntry : UserControl
	{
		#region Controls

		protected HtmlTableRow trSbRtpMedia;
		protected Label lblSbRtpMedia;
		protected CMSDropDownList ddlMediaSbRtp;
		protected CMSLink urlMediaSbRtp;
		protected CMSSqlDataSource MediaSbRtpList_SqlDS;
		protected HtmlTableRow trMediaSipRtp;
		protected Label lblMediaSipRtp;
		protected CMSDropDownList ddlMediaSipRtp;
		protected CMSLink urlMediaSipRtp;
		protected CMSSqlDataSource MediaSipRtpList_SqlDS;
		protected HtmlTableRow trPrimaryVLAN;
		protected Label lblPrimaryVLAN;
		protected CMSDropDownList ddlPrimaryVLAN;
		protected CMSLink urlPrimaryVLAN;
		protected CMSSqlDataSource VLANListSqlDataSource;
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
			get { return this.ddlPrimaryVLAN.SelectedValueAsNullableInt32; }
			set { this.ddlPrimaryVLAN.SelectedValueAsNullableInt32 = value; }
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

		#region Public Instance Methods

		/// <summary>
		/// Binds the lists first so the stored values can be selected. A new collection starts with
		/// the values of the device defaults.
		/// </summary>
		public void LoadCollection(CloudBaseCollection theCollection)
		{
			this.PopulateEnumLists();
			this.ddlMediaSbRtp.DataBind();
			this.ddlMediaSipRtp.DataBind();
			this.ddlPrimaryVLAN.DataBind();

			if (theCollection != null)
			{
				this.MediaSbRtpId = theCollection.MediaSbRtpId;
				this.MediaRtpSipId = theCollection.MediaRtpSipId;
				this.PrimaryVLAN = theCollection.PrimaryVLAN;
				this.NTPTimezone = theCollection.NTPTimezone;
				this.Locale = theCollection.Locale;
			}
			else
			{
				using (var request = new RequestSettings())
				{
					DeviceDefaultsModel deviceDefaults = request.GetDeviceDefaultsDomain().LoadDeviceDefaults();
					this.MediaSbRtpId = deviceDefaults.MediaSbRtpId;
					this.MediaRtpSipId = deviceDefaults.MediaRtpSipId;
					this.PrimaryVLAN = deviceDefaults.PrimaryVLAN;
					this.NTPTimezone = deviceDefaults.NTPTimezone;
					this.Locale = deviceDefaults.Locale;
				}
			}
		}

		public void UpdateCollectionParamValues(ref CloudBaseCollectionParams collectionParams)
		{
			collectionParams.MediaSbRTPId = this.MediaSbRtpId;
			collectionParams.MediaRTPSIPId = this.MediaRtpSipId;
			collectionParams.PrimaryVLAN = this.PrimaryVLAN;
			collectionParams.NTPTimezone = this.NTPTimezone;
			collectionParams.Locale = this.Locale;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Filled only when empty, so postbacks keep the items and the user's selection.
		/// </summary>
		private void PopulateEnumLists()
		{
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
		}

		#endregion
	}
}
