using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Web.Controls;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    /// <summary>
    /// The network defaults of new devices: the SB-RTP and SIP RTP media policies, the turret and
    /// intercom Ethernet policies, the VLANs (used when VLAN is enabled), the NTP time zone and the
    /// dial tone locale.
    /// </summary>
    public partial class NetworkDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        protected Label lblMediaSbRtp;
        protected CMSDropDownList ddlMediaSbRtp;
        protected CMSLink urlMediaSbRtp;
        protected CMSSqlDataSource MediaSbRtpList_SqlDS;
        protected Label lblMediaSipRtp;
        protected CMSDropDownList ddlMediaSipRtp;
        protected CMSLink urlMediaSipRtp;
        protected CMSSqlDataSource MediaSipRtpList_SqlDS;
        protected Label lblIntercomEthernet;
        protected CMSDropDownList ddlIntercomEthernet;
        protected CMSLink urlIntercomEthernet;
        protected CMSSqlDataSource IntercomEthernetList_SqlDS;
        protected Label lblTurretEthernet;
        protected CMSDropDownList ddlTurretEthernet;
        protected CMSLink urlTurretEthernet;
        protected CMSSqlDataSource TurretEthernetList_SqlDS;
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

        public int MediaSbRtpId
        {
            get { return ddlMediaSbRtp.SelectedValueAsInt32; }
            set { ddlMediaSbRtp.SelectedValue = value.ToString(); }
        }

        public int? MediaRtpSipId
        {
            get { return ddlMediaSipRtp.SelectedValueAsNullableInt32; }
            set { ddlMediaSipRtp.SelectedValueAsNullableInt32 = value; }
        }

        public int TurretEthernetId
        {
            get { return ddlTurretEthernet.SelectedValueAsInt32; }
            set { ddlTurretEthernet.SelectedValue = value.ToString(); }
        }

        public int IntercomEthernetId
        {
            get { return ddlIntercomEthernet.SelectedValueAsInt32; }
            set { ddlIntercomEthernet.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// The VLANs are sent only while VLAN is enabled; otherwise both are null.
        /// </summary>
        public int? PrimaryVLAN
        {
            get { return chkEnableVLAN.Checked ? ddlPrimaryVLAN.SelectedValueAsNullableInt32 : null; }
            set { ddlPrimaryVLAN.SelectedValueAsNullableInt32 = value; }
        }

        public int? AuxiliaryVLAN
        {
            get { return chkEnableVLAN.Checked ? ddlAuxiliaryVLAN.SelectedValueAsNullableInt32 : null; }
            set { ddlAuxiliaryVLAN.SelectedValueAsNullableInt32 = value; }
        }

        public Timezone NTPTimezone
        {
            get { return (Timezone)ddlNtpTimezone.SelectedValueAsInt32; }
            set { ddlNtpTimezone.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        public DialToneLocale Locale
        {
            get { return (DialToneLocale)ddlLocale.SelectedValueAsInt32; }
            set { ddlLocale.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// The VLAN lists must hold a selection only while VLAN is enabled.
        /// </summary>
        public void InitialiseOptionalValidators()
        {
            reqValPrimaryVLAN.Enabled = chkEnableVLAN.Checked;
            reqValAuxiliaryVLAN.Enabled = chkEnableVLAN.Checked;
        }

        public void LoadData(DeviceDefaultsModel defaults)
        {
            // Rebinds the lists before assigning the stored IDs so the selections can find their
            // items.
            RebindDataLists();
            MediaSbRtpId = defaults.MediaSbRtpId;
            MediaRtpSipId = defaults.MediaRtpSipId;
            TurretEthernetId = defaults.TurretEthernetId;
            IntercomEthernetId = defaults.IntercomEthernetId;
            chkEnableVLAN.Checked = (defaults.PrimaryVLAN != null);
            PrimaryVLAN = defaults.PrimaryVLAN;
            AuxiliaryVLAN = defaults.AuxiliaryVLAN;
            NTPTimezone = defaults.NTPTimezone;
            Locale = defaults.Locale;
        }

        public NetworkParams GetParams()
        {
            return new NetworkParams(MediaSbRtpId, MediaRtpSipId, TurretEthernetId, IntercomEthernetId, PrimaryVLAN, AuxiliaryVLAN, NTPTimezone, Locale);
        }

        public void RebindDataLists()
        {
            ddlMediaSbRtp.DataBind();
            ddlMediaSipRtp.DataBind();
            ddlTurretEthernet.DataBind();
            ddlIntercomEthernet.DataBind();
            ddlPrimaryVLAN.DataBind();
            ddlAuxiliaryVLAN.DataBind();

            // The enum lists are filled only when empty, so postbacks keep the user's selection.
            if (ddlNtpTimezone.Items.Count == 0)
            {
                ddlNtpTimezone.PopulateFromEnum<Timezone>();
            }

            if (ddlLocale.Items.Count == 0)
            {
                ddlLocale.PopulateFromEnum<DialToneLocale>();
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlMediaSbRtp, urlMediaSbRtp, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlMediaSipRtp, urlMediaSipRtp, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlTurretEthernet, urlTurretEthernet, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlIntercomEthernet, urlIntercomEthernet, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPrimaryVLAN, urlPrimaryVLAN, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlAuxiliaryVLAN, urlAuxiliaryVLAN, LoadingPanelType.None);
        }
    }
}
