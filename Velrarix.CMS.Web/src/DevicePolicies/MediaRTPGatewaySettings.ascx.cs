using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Editor section for a MediaRtpGateway device policy: the i-Series V3 media settings and the
    /// transmit codec and packet size of the IG330 (i-Series V2).
    /// </summary>
    public class MediaRTPGatewaySettings : DevicePolicySettings
    {
        private const string IG330TxCodec_ScriptKey = "IsIG330TxCodecG723";

        protected System.Web.UI.WebControls.Label lblTimeToLive;
        protected TtlValue txtTimeToLive;
        protected System.Web.UI.WebControls.Label lblRtpDscpValue;
        protected DscpValue txtRtpDscp;
        protected System.Web.UI.WebControls.Label lblRtcpDscpValue;
        protected DscpValue txtRtcpDscp;
        protected System.Web.UI.WebControls.Label lblTxCodec;
        protected CMSDropDownList ddlTxCodec;
        protected System.Web.UI.WebControls.Label lblPacketSize;
        protected CMSDropDownList ddlPacketSize;
        protected System.Web.UI.WebControls.Label lbliG330TxCodec;
        protected CMSDropDownList ddliG330TxCodec;
        protected System.Web.UI.WebControls.Label lbliG330PacketSize;
        protected CMSDropDownList ddliG330PacketSize;
        protected System.Web.UI.WebControls.Label lblJitterBufferSize;
        protected CMSDropDownList ddlJitterBufferSize;
        protected System.Web.UI.WebControls.Label lblKeepAlive;
        protected CMSDropDownList ddlKeepAlive;
        protected System.Web.UI.WebControls.Label lblVad;
        protected CMSCheckBox chkVad;
        protected System.Web.UI.WebControls.Label lblRxWanSquelch;
        protected CMSCheckBox chkRxWanSquelch;
        protected System.Web.UI.WebControls.Label lblWanRecoveryPeriod;
        protected CMSNumericTextBox txtWanRecoveryPeriod;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredWanRecoveryPeriod;
        protected System.Web.UI.WebControls.RangeValidator validRangeWanRecoveryPeriod;

        private byte TimeToLive
        {
            get { return Byte.Parse(txtTimeToLive.Text); }
            set { txtTimeToLive.Text = value.ToString(); }
        }

        private byte RtpDscp
        {
            get { return Byte.Parse(txtRtpDscp.Text); }
            set { txtRtpDscp.Text = value.ToString(); }
        }

        private byte RtcpDscp
        {
            get { return Byte.Parse(txtRtcpDscp.Text); }
            set { txtRtcpDscp.Text = value.ToString(); }
        }

        private AudioCodingMode TxCodec
        {
            get { return (AudioCodingMode)ddlTxCodec.SelectedValueAsInt32; }
            set { ddlTxCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private int PacketSize
        {
            get { return ddlPacketSize.SelectedValueAsInt32; }
            set { ddlPacketSize.SelectedValue = value.ToString(); }
        }

        private AudioCodingMode IG330TxCodec
        {
            get { return (AudioCodingMode)ddliG330TxCodec.SelectedValueAsInt32; }
            set { ddliG330TxCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private int IG330PacketSize
        {
            get { return ddliG330PacketSize.SelectedValueAsInt32; }
            set { ddliG330PacketSize.SelectedValue = value.ToString(); }
        }

        private eJitterBufferSize JitterBufferSize
        {
            get { return (eJitterBufferSize)ddlJitterBufferSize.SelectedValueAsInt32; }
            set { ddlJitterBufferSize.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private KeepAlive KeepAlive
        {
            get { return (KeepAlive)ddlKeepAlive.SelectedValueAsInt32; }
            set { ddlKeepAlive.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private bool Vad
        {
            get { return chkVad.Checked; }
            set { chkVad.Checked = value; }
        }

        private bool RxWanSquelch
        {
            get { return chkRxWanSquelch.Checked; }
            set { chkRxWanSquelch.Checked = value; }
        }

        private int WanRecoveryPeriod
        {
            get { return int.Parse(txtWanRecoveryPeriod.Text); }
            set { txtWanRecoveryPeriod.Text = value.ToString(); }
        }

        override public void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            PopulateLists();

            if (thePolicy != null)
            {
                MediaRtpGateway mediaRtpGateway = thePolicy as MediaRtpGateway;
                TimeToLive = mediaRtpGateway.TimeToLive;
                RtpDscp = mediaRtpGateway.RtpDscp;
                RtcpDscp = mediaRtpGateway.RtcpDscp;
                // The packet size lists depend on the codec, so each codec is set and its list
                // filled before the size is selected.
                TxCodec = mediaRtpGateway.TransmitAudioCodec;
                PopulatePacketSizes(ddlPacketSize, TxCodec);
                PacketSize = mediaRtpGateway.AudioPacketSize;
                IG330TxCodec = mediaRtpGateway.iG330TransmitAudioCodec;
                PopulatePacketSizes(ddliG330PacketSize, IG330TxCodec);
                IG330PacketSize = mediaRtpGateway.iG330AudioPacketSize;
                JitterBufferSize = mediaRtpGateway.JitterBufferSize;
                KeepAlive = mediaRtpGateway.KeepAlive;
                Vad = mediaRtpGateway.VoiceActivityDetection;
                RxWanSquelch = mediaRtpGateway.ReceiveWanSquelch;
                WanRecoveryPeriod = mediaRtpGateway.WanRecoveryPeriod;
            }
            else
            {
                DefaultColumn<MediaRtpGateway> aDefaultValues = new DefaultColumn<MediaRtpGateway>();
                TimeToLive = aDefaultValues.ToByte("TimeToLive");
                RtpDscp = aDefaultValues.ToByte("RtpDscp");
                RtcpDscp = aDefaultValues.ToByte("RtcpDscp");
                TxCodec = aDefaultValues.ToEnum<AudioCodingMode>("TransmitAudioCodec");
                PopulatePacketSizes(ddlPacketSize, TxCodec);
                PacketSize = aDefaultValues.ToInt32("AudioPacketSize");
                IG330TxCodec = aDefaultValues.ToEnum<AudioCodingMode>("iG330TransmitAudioCodec");
                PopulatePacketSizes(ddliG330PacketSize, IG330TxCodec);
                IG330PacketSize = aDefaultValues.ToInt32("iG330AudioPacketSize");
                JitterBufferSize = aDefaultValues.ToEnum<eJitterBufferSize>("JitterBufferSize");
                KeepAlive = aDefaultValues.ToEnum<KeepAlive>("KeepAlive");
                Vad = aDefaultValues.ToBool("VoiceActivityDetection");
                RxWanSquelch = aDefaultValues.ToBool("ReceiveWanSquelch");
                WanRecoveryPeriod = aDefaultValues.ToInt32("WanRecoveryPeriod");
            }
        }

        override public IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateMediaRtpGateway(theName, TimeToLive, RtpDscp, RtcpDscp,
                PacketSize, TxCodec, JitterBufferSize, KeepAlive, Vad, RxWanSquelch, WanRecoveryPeriod,
                IG330TxCodec, IG330PacketSize);
        }

        override public IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            return (theDPDomain as DevicePoliciesDomain).UpdateMediaRtpGateway(theId, theName, theRowVersion, TimeToLive, RtpDscp, RtcpDscp,
                PacketSize, TxCodec, JitterBufferSize, KeepAlive, Vad, RxWanSquelch, WanRecoveryPeriod,
                IG330TxCodec, IG330PacketSize);
        }

        /// <summary>
        /// Fills a packet size list with the sizes the codec allows: 30 to 480 ms in 30 ms steps
        /// for G.723, otherwise 10 to 60 ms in 10 ms steps. A size still allowed stays selected.
        /// </summary>
        private static void PopulatePacketSizes(CMSDropDownList ddlSizes, AudioCodingMode codec)
        {
            bool isG723 = codec == AudioCodingMode.G723;
            int step = isG723 ? MediaRtpGateway.kG723AudioPacketSizeStep : MediaRtpGateway.kAudioPacketSizeStep;
            int min = isG723 ? MediaRtpGateway.kMinG723AudioPacketSize : MediaRtpGateway.kMinAudioPacketSize;
            int max = isG723 ? MediaRtpGateway.kMaxG723AudioPacketSize : MediaRtpGateway.kMaxAudioPacketSize;

            string selected = ddlSizes.Items.Count > 0 ? ddlSizes.SelectedValue : null;
            ddlSizes.Items.Clear();
            for (int size = min; size <= max; size += step)
            {
                ddlSizes.Items.Add(new System.Web.UI.WebControls.ListItem(size.ToString(), size.ToString()));
            }
            if (selected != null && ddlSizes.Items.FindByValue(selected) != null)
            {
                ddlSizes.SelectedValue = selected;
            }
        }

        private void PopulateLists()
        {
            // The Count checks keep items from being added again on postback, when view state has
            // already restored them.
            if (ddlTxCodec.Items.Count == 0)
            {
                foreach (AudioCodingMode aCodec in Enum.GetValues(typeof(AudioCodingMode)))
                {
                    ddlTxCodec.AddItemByEnum(aCodec);
                    ddliG330TxCodec.AddItemByEnum(aCodec);
                }
            }

            if (ddlJitterBufferSize.Items.Count == 0)
            {
                foreach (eJitterBufferSize aSize in Enum.GetValues(typeof(eJitterBufferSize)))
                {
                    ddlJitterBufferSize.AddItemByEnum(aSize);
                }
            }

            if (ddlKeepAlive.Items.Count == 0)
            {
                foreach (KeepAlive aKeepAlive in Enum.GetValues(typeof(KeepAlive)))
                {
                    ddlKeepAlive.AddItemByEnum(aKeepAlive);
                }
            }
        }

        protected void ddlTxCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulatePacketSizes(ddlPacketSize, TxCodec);
        }

        protected void ddlIG330TxAudioCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulatePacketSizes(ddliG330PacketSize, IG330TxCodec);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateLists();

            validRequiredWanRecoveryPeriod.ErrorMessage = MediaRtpGateway.InvalidWanRecoveryPeriodMessage;
            validRangeWanRecoveryPeriod.MinimumValue = MediaRtpGateway.kMinWanRecoveryPeriod.ToString();
            validRangeWanRecoveryPeriod.MaximumValue = MediaRtpGateway.kMaxWanRecoveryPeriod.ToString();
            validRangeWanRecoveryPeriod.ErrorMessage = MediaRtpGateway.InvalidWanRecoveryPeriodMessage;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // A codec change reloads its packet size list.
            WebCommon.AddAjaxSetting(ddlTxCodec, ddlPacketSize, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddliG330TxCodec, ddliG330PacketSize, LoadingPanelType.None);

            // The Apply button of the Device Policies page asks for confirmation when this returns
            // true, that is when the IG330 transmit codec is set to G.723.
            WebCommon.RegisterClientStartupScript(IG330TxCodec_ScriptKey,
                string.Format("window.IsIG330TxCodecG723 = function () {{ var ddl = document.getElementById('{0}'); return ddl != null && ddl.value == '{1}'; }};",
                    ddliG330TxCodec.ClientID, EnumHelper.ConvertToString(AudioCodingMode.G723)));
        }
    }
}
