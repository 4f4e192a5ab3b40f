using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;


namespace Velrarix.CMS.Web.SIP
{
    public partial class RTPConnectionsDataEntry : UserControl
    {
        #region Properties

        /// <summary>
        /// The delegate used for getting the current ViewDomain's selected PBX Identifier.
        /// </summary>
        private GetIntegerDelegate GetPbxID;
        public GetIntegerDelegate GetPbxIDMethod
        {
            set { GetPbxID = value; }
        }

        #region Decoupled data access methods

        /// <summary>
        /// Gets/Sets the ID of a Voice Service.
        /// </summary>
        public int VoiceServiceId
        {
            get { return ddlVoiceService.SelectedValueAsInt32; }
            set { ddlVoiceService.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// Gets/Sets the ID of an RTP Connection Address.
        /// </summary>
        public int RtpConnectionAddressId
        {
            get { return ddlRTPConnectionAddress.SelectedValueAsInt32; }
            set { ddlRTPConnectionAddress.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// Gets/Sets the Port of the RTP Connection.
        /// </summary>
        public int Port
        {
            // int.Parse throws on empty or non-numeric text, so read this only after Page.IsValid
            // has passed.
            get { return int.Parse(txtPort.Text); }
            set { txtPort.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets/Sets the Codec of the RTP Connection.
        /// </summary>
        public AudioCodecType Codec
        {
            get { return (AudioCodecType) ddlCodec.SelectedValueAsInt32;  }
            set { ddlCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        #endregion

        #endregion

        #region CMSDataEntryControl overrides

        public void LoadPBX_RTPConnectionLink(PBX_RTPConnectionLink link)
        {
            if (link != null)
            {
                VoiceServiceId = link.VoiceServiceId;
                RtpConnectionAddressId = link.RTPConnectionAddressId;
                Port = link.Port;
                Codec = link.Codec;
            }
            else
            {
                // A null link means add mode. The drop-downs go to their no-selection item, and
                // port and codec take the column defaults.
                DefaultColumn<PBX_RTPConnectionLink> pbx_rtpconnectionlinkStructure = new DefaultColumn<PBX_RTPConnectionLink>();

                VoiceServiceId = ddlVoiceService.NoSelectionItemValueAsInt32;
                RtpConnectionAddressId = ddlRTPConnectionAddress.NoSelectionItemValueAsInt32;
                Port = pbx_rtpconnectionlinkStructure.ToInt32("Port");
                Codec = pbx_rtpconnectionlinkStructure.ToEnum<AudioCodecType>("Codec");
            }
        }

        private void PopulateCodecList()
        {
            // Page_Load runs on every request, so this guard stops the codec items from being
            // added twice on postback.
            if (ddlCodec.Items.Count == 0)
            {
                ddlCodec.AddItemByEnum(AudioCodecType.G711Alaw);
                ddlCodec.AddItemByEnum(AudioCodecType.G729);
            }
        }
        #endregion

        #region Event Handlers
        #endregion

        #region Data Source event handling

        /// <summary>
        /// Used to configure the query with whether IP6 is enabled or disabled.
        /// </summary>
        protected void SqlDS_Selecting_IP6Enabled(object sender,
            SqlDataSourceSelectingEventArgs e)
        {
            // The query parameter takes 1 or 0, not a boolean.
            e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
        }
        #endregion

        #region WebControl event handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            valRequiredPort.ErrorMessage = Constants.InvalidIcsMinStaticRtpPortMessage;
            // Ports outside 8000 to 16382 fail validation, and both validators show the same
            // message.
            valRangePort.ConfigureRangeValidator(8000, 16382, Constants.InvalidIcsMinStaticRtpPortMessage);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            urlVoiceService.NavigationTargetRecordType = CMSRecordType.VoiceService;
            // The drop-downs are bound on the first request, before any value is assigned to them.
            // On a postback they keep their items and the choice posted with the form.
            if (!IsPostBack)
            {
                ddlVoiceService.DataBind();
            }
            urlRTPConnection.NavigationTargetRecordType =
                CMSRecordType.RTPConnection;
            if (!IsPostBack)
            {
                ddlRTPConnectionAddress.DataBind();
            }
            PopulateCodecList();
        }

        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(
                ddlVoiceService, urlVoiceService, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(
                ddlRTPConnectionAddress, urlRTPConnection, LoadingPanelType.None);
        }
        #endregion
    }
}
