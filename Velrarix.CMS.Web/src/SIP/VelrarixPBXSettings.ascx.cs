using System;
using System.Net;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.SIP.Settings;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Settings of a Velrarix (ICS) PBX (~/SIP/VelrarixPBXSettings.ascx): registrar, the two node
    /// addresses of a resilient server, NTP, locale, media, the secondary server and failover,
    /// registration timings, the managing CMS server, the media RTP SIP policy and file transfer.
    /// Hosted by PbxsDataEntry, which adds the SNMP and licensing groups of the other tabs.
    /// </summary>
    public class VelrarixPBXSettings : PBXSettings, IVelrarixPbxSettings
    {
        private const string Node1RowVersion_ViewStateKey = "Node1RowVersion";
        private const string Node2RowVersion_ViewStateKey = "Node2RowVersion";

        #region Members

        protected CMSCheckBox chkICSResilienceMode;
        protected CMSTextBox txtRegistrarAddress;
        protected RequiredFieldValidator reqRegistrarAddress;
        protected HtmlTableRow trRegistrarIP6Address;
        protected CMSTextBox txtRegistrarIP6Address;
        protected HtmlTableRow trNode1Address;
        protected CMSTextBox txtNode1Address;
        protected HtmlTableRow trNode2Address;
        protected CMSTextBox txtNode2Address;
        protected CMSCheckBox chkLiveUpdatesEnabled;
        protected CMSDropDownList ddlNtpServer;
        protected CMSDropDownList ddlBackupNtpServer;
        protected CMSSqlDataSource NTPServerList_SqlDS;
        protected CMSDropDownList ddlNtpTimeZone;
        protected CMSDropDownList ddlDialToneLocale;
        protected CMSNumericTextBox txtMediaResourceLimit;
        protected CMSCheckBox chkOnHoldToneEnabled;
        protected CMSNumericTextBox txtInboundPort;
        protected CMSCheckBox chkGlobalMutingDefault;
        protected CMSCheckBox chkDropConferenceOnRemoteDisconnect;
        protected CMSDropDownList ddlSecondaryPbx;
        protected CMSSqlDataSource PbxList_SqlDS;
        protected CMSDropDownList ddlDeviceFailoverMode;
        protected CMSNumericTextBox txtRegistrationPeriod;
        protected CMSNumericTextBox txtRegistrationDelay;
        protected CMSNumericTextBox txtRegistrationTimeout;
        protected CMSDropDownList ddlCMSServer;
        protected CMSSqlDataSource CMSServerList_SqlDS;
        protected CMSDropDownList ddlMediaRtpSipPolicy;
        protected CMSSqlDataSource MediaRtpSipPolicyList_SqlDS;
        protected CMSDropDownList ddlFileTransferOptions;

        /// <summary>
        /// -1 until a PBX is loaded, so no server is left out of the secondary server list.
        /// </summary>
        private int pbxId = -1;

        #endregion

        #region Properties

        private IPAddress RegistrarIP6Address
        {
            get
            {
                IPAddress result;
                return IPAddress.TryParse(txtRegistrarIP6Address.Text, out result) ? result : null;
            }
            set { txtRegistrarIP6Address.Text = (value == null) ? string.Empty : value.ToString(); }
        }

        private string Node1RowVersion
        {
            get { return (string)ViewState[Node1RowVersion_ViewStateKey]; }
            set { ViewState[Node1RowVersion_ViewStateKey] = value; }
        }

        private string Node2RowVersion
        {
            get { return (string)ViewState[Node2RowVersion_ViewStateKey]; }
            set { ViewState[Node2RowVersion_ViewStateKey] = value; }
        }

        #endregion

        #region Events

        protected void PbxList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The server being edited is not offered as its own secondary server.
            e.Command.Parameters["@pbxId"].Value = pbxId;
        }

        protected void chkICSResilienceMode_CheckedChanged(object sender, EventArgs e)
        {
            ShowNodeAddresses();
        }

        #endregion

        #region Public methods

        public override void LoadPBX(PBX thePBX, PBXType thePBXType)
        {
            PopulateEnumCombos();

            pbxId = (thePBX == null) ? -1 : thePBX.Id;
            ddlNtpServer.DataBind();
            ddlBackupNtpServer.DataBind();
            ddlSecondaryPbx.DataBind();
            ddlCMSServer.DataBind();
            ddlMediaRtpSipPolicy.DataBind();

            trRegistrarIP6Address.Visible = WebCommon.IPv6SupportEnabled();

            if (thePBX == null)
            {
                chkICSResilienceMode.Checked = DefaultColumn.ToBool("ICSResilienceMode");
                txtRegistrarAddress.Text = string.Empty;
                RegistrarIP6Address = null;
                txtNode1Address.Text = string.Empty;
                txtNode2Address.Text = string.Empty;
                Node1RowVersion = Node2RowVersion = null;
                chkLiveUpdatesEnabled.Checked = DefaultColumn.ToBool("LiveUpdatesEnabled");
                ddlNtpServer.SetSelectedItemToNoSelectionItem();
                ddlBackupNtpServer.SetSelectedItemToNoSelectionItem();
                ddlNtpTimeZone.SelectedValue = CommonEnumHelper.ConvertToString(DefaultColumn.ToEnum<Timezone>("NTPTimezone"));
                ddlDialToneLocale.SelectedValue = CommonEnumHelper.ConvertToString(DefaultColumn.ToEnum<DialToneLocale>("Locale"));
                txtMediaResourceLimit.Text = DefaultColumn.ToInt32("MediaResourceLimit").ToString();
                chkOnHoldToneEnabled.Checked = DefaultColumn.ToBool("OnHoldTone");
                txtInboundPort.Text = DefaultColumn.ToInt32("SipTrunkPort").ToString();
                chkGlobalMutingDefault.Checked = DefaultColumn.ToBool("GlobalMutingDefault");
                chkDropConferenceOnRemoteDisconnect.Checked = DefaultColumn.ToBool("DropConferenceOnRemoteDisconnect");
                ddlSecondaryPbx.SetSelectedItemToNoSelectionItem();
                ddlDeviceFailoverMode.SelectedValue = ((int)DefaultColumn.ToEnum<PbxDeviceFailoverMode>("DeviceFailoverMode")).ToString();
                txtRegistrationPeriod.Text = DefaultColumn.ToInt32("RegistrationPeriod").ToString();
                txtRegistrationDelay.Text = DefaultColumn.ToInt32("RegistrationDelay").ToString();
                txtRegistrationTimeout.Text = DefaultColumn.ToInt32("RegistrationTimeout").ToString();
                ddlCMSServer.SetSelectedItemToNoSelectionItem();
                ddlMediaRtpSipPolicy.SetSelectedItemToNoSelectionItem();
                ddlFileTransferOptions.SelectedValue = CommonEnumHelper.ConvertToString(DefaultColumn.ToEnum<IcsFileTransferOptions>("FileTransferOptions"));
            }
            else
            {
                chkICSResilienceMode.Checked = thePBX.ICSResilienceMode;
                txtRegistrarAddress.Text = thePBX.RegistrarAddress;
                RegistrarIP6Address = thePBX.RegistrarIP6Address;
                // A resilient server has its two node addresses at index 0 and 1.
                bool hasNodes = thePBX.ICSResilienceMode && thePBX.ICSAddresses != null && thePBX.ICSAddresses.Count == 2;
                txtNode1Address.Text = hasNodes ? thePBX.GetICSAddressByIndex(0).IPAddress.ToString() : string.Empty;
                txtNode2Address.Text = hasNodes ? thePBX.GetICSAddressByIndex(1).IPAddress.ToString() : string.Empty;
                Node1RowVersion = hasNodes ? thePBX.GetICSAddressByIndex(0).RowVersion : null;
                Node2RowVersion = hasNodes ? thePBX.GetICSAddressByIndex(1).RowVersion : null;
                chkLiveUpdatesEnabled.Checked = thePBX.LiveUpdatesEnabled;
                ddlNtpServer.SelectedValueAsNullableInt32 = thePBX.NTPServerAddressId;
                ddlBackupNtpServer.SelectedValueAsNullableInt32 = thePBX.BackupNTPServerAddressId;
                ddlNtpTimeZone.SelectedValue = CommonEnumHelper.ConvertToString(thePBX.NTPTimezone);
                ddlDialToneLocale.SelectedValue = CommonEnumHelper.ConvertToString(thePBX.Locale);
                txtMediaResourceLimit.Text = thePBX.MediaResourceLimit.ToString();
                chkOnHoldToneEnabled.Checked = thePBX.OnHoldTone;
                txtInboundPort.Text = thePBX.SipTrunkPort.ToString();
                chkGlobalMutingDefault.Checked = thePBX.GlobalMutingDefault;
                chkDropConferenceOnRemoteDisconnect.Checked = thePBX.DropConferenceOnRemoteDisconnect;
                ddlSecondaryPbx.SelectedValueAsNullableInt32 = thePBX.SecondaryPbxId;
                ddlDeviceFailoverMode.SelectedValue = ((int)thePBX.DeviceFailoverMode).ToString();
                txtRegistrationPeriod.Text = thePBX.RegistrationPeriod.ToString();
                txtRegistrationDelay.Text = thePBX.RegistrationDelay.ToString();
                txtRegistrationTimeout.Text = thePBX.RegistrationTimeout.ToString();
                ddlCMSServer.SelectedValueAsNullableInt32 = thePBX.CMSServerID;
                ddlMediaRtpSipPolicy.SelectedValueAsNullableInt32 = thePBX.MediaRtpSipPolicyId;
                ddlFileTransferOptions.SelectedValue = CommonEnumHelper.ConvertToString(thePBX.FileTransferOptions);
            }

            ShowNodeAddresses();
        }

        public PBX CreatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams, PbxSnmpParams snmpParams)
        {
            // A new server has no licence yet.
            return ((IPbxRepository)sipDomain).Create(new VelrarixPbxParams(pbxParams, GetGeneralParams(), dialCodeParams, snmpParams, null));
        }

        public void UpdatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams, PbxSnmpParams snmpParams, VelrarixPbxLicensingParams velrarixPbxLicensingParams)
        {
            ((IPbxRepository)sipDomain).Update(new VelrarixPbxParams(pbxParams, GetGeneralParams(), dialCodeParams, snmpParams, velrarixPbxLicensingParams));
        }

        #endregion

        #region Private methods

        private void ShowNodeAddresses()
        {
            trNode1Address.Visible = trNode2Address.Visible = chkICSResilienceMode.Checked;
        }

        /// <summary>
        /// The enum lists are filled only while empty, so view state keeps them on postback.
        /// </summary>
        private void PopulateEnumCombos()
        {
            if (ddlNtpTimeZone.Items.Count == 0)
            {
                ddlNtpTimeZone.PopulateFromEnum<Timezone>();
            }
            if (ddlDialToneLocale.Items.Count == 0)
            {
                ddlDialToneLocale.PopulateFromEnum<DialToneLocale>();
            }
            if (ddlFileTransferOptions.Items.Count == 0)
            {
                ddlFileTransferOptions.PopulateFromEnum<IcsFileTransferOptions>();
            }
            if (ddlDeviceFailoverMode.Items.Count == 0)
            {
                foreach (PbxDeviceFailoverMode mode in Enum.GetValues(typeof(PbxDeviceFailoverMode)))
                {
                    ddlDeviceFailoverMode.AddItem(mode.ToString(), ((int)mode).ToString());
                }
            }
        }

        private VelrarixPbxGeneralParams GetGeneralParams()
        {
            return new VelrarixPbxGeneralParams
            {
                ICSResilienceMode = chkICSResilienceMode.Checked,
                RegistrarAddress = txtRegistrarAddress.Text,
                RegistrarIP6Address = RegistrarIP6Address,
                Node1Address = chkICSResilienceMode.Checked ? txtNode1Address.Text : null,
                Node2Address = chkICSResilienceMode.Checked ? txtNode2Address.Text : null,
                Node1RowVersion = Node1RowVersion,
                Node2RowVersion = Node2RowVersion,
                LiveUpdatesEnabled = chkLiveUpdatesEnabled.Checked,
                NtpServer = ddlNtpServer.SelectedValueAsNullableInt32,
                BackUpNtpServer = ddlBackupNtpServer.SelectedValueAsNullableInt32,
                NtpTimeZone = (Timezone)ddlNtpTimeZone.SelectedValueAsInt32,
                DialToneLocale = (DialToneLocale)ddlDialToneLocale.SelectedValueAsInt32,
                MediaResourceLimit = Int32.Parse(txtMediaResourceLimit.Text),
                OnHoldToneEnabled = chkOnHoldToneEnabled.Checked,
                InboundPort = Int32.Parse(txtInboundPort.Text),
                GlobalMutingDefault = chkGlobalMutingDefault.Checked,
                DropConferenceOnRemoteDisconnect = chkDropConferenceOnRemoteDisconnect.Checked,
                SecondaryPbxId = ddlSecondaryPbx.SelectedValueAsNullableInt32,
                DeviceFailoverMode = (PbxDeviceFailoverMode)ddlDeviceFailoverMode.SelectedValueAsInt32,
                RegistrationPeriod = Int32.Parse(txtRegistrationPeriod.Text),
                RegistrationDelay = Int32.Parse(txtRegistrationDelay.Text),
                RegistrationTimeout = Int32.Parse(txtRegistrationTimeout.Text),
                CMSServerID = ddlCMSServer.SelectedValueAsNullableInt32,
                MediaRtpSipPolicyId = ddlMediaRtpSipPolicy.SelectedValueAsNullableInt32,
                FileTransferOptions = (IcsFileTransferOptions)ddlFileTransferOptions.SelectedValueAsInt32
            };
        }

        #endregion
    }
}
