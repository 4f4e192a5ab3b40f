using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Editor section for a MediaSbRtp device policy: loads the form from a saved policy or from
    /// column defaults, and builds create or update parameters from the current entries.
    /// </summary>
    public class MediaSbRTPSettings : DevicePolicySettings
    {
        /// <summary>
        /// The packet sizes (ms) a MediaSbRtp policy accepts.
        /// </summary>
        private static readonly int[] PacketSizes = { 1, 2, 4 };

        protected System.Web.UI.WebControls.Label lblRTPPayloadCode;
        protected CMSNumericTextBox txtRtpPayloadCode;
        protected System.Web.UI.WebControls.RequiredFieldValidator valRequiredRtpPayloadCode;
        protected System.Web.UI.WebControls.RangeValidator valRangeRtpPayloadCode;
        protected System.Web.UI.WebControls.Label lblTtl;
        protected TtlValue txtTtl;
        protected System.Web.UI.WebControls.Label lblDscpValue;
        protected DscpValue txtDscp;
        protected System.Web.UI.WebControls.Label lblRtcpDscp;
        protected DscpValue txtRtcpDscp;
        protected System.Web.UI.WebControls.Label lblBandwidth;
        protected CMSDropDownList ddlBandwidth;
        protected System.Web.UI.HtmlControls.HtmlTableRow trPacketSize;
        protected System.Web.UI.WebControls.Label lblPacketSize;
        protected CMSDropDownList ddlPacketSize;
        protected System.Web.UI.HtmlControls.HtmlTableRow trVad;
        protected System.Web.UI.WebControls.Label lblVad;
        protected CMSCheckBox chkVad;
        protected System.Web.UI.WebControls.Label lblLostPacketTolerance;
        protected CMSNumericTextBox txtLostPacketTolerance;
        protected System.Web.UI.WebControls.RequiredFieldValidator valRequiredLostPacketTolerance;
        protected System.Web.UI.WebControls.RangeValidator valRangeLostPacketTolerance;
        protected System.Web.UI.WebControls.Label lblSampleSlipTolerance;
        protected CMSNumericTextBox txtSampleSlipTolerance;
        protected System.Web.UI.WebControls.RequiredFieldValidator valRequiredSampleSlipTolerance;
        protected System.Web.UI.WebControls.RangeValidator valRangeSampleSlipTolerance;
        protected System.Web.UI.WebControls.Label lblVersion;
        protected CMSDropDownList ddlVersion;
        protected System.Web.UI.WebControls.Label lblSbRtpInactivityTimeout;
        protected CMSDropDownList ddlSbRtpInactivityTimeout;
        protected System.Web.UI.WebControls.Label lblRTCPKeepAlive;
        protected CMSCheckBox chkRTCPKeepAlive;

        private int RtpPayloadCode
        {
            get { return int.Parse(txtRtpPayloadCode.Text); }
            set { txtRtpPayloadCode.Text = value.ToString(); }
        }

        private byte Ttl
        {
            get { return Byte.Parse(txtTtl.Text); }
            set { txtTtl.Text = value.ToString(); }
        }

        private byte RtpDscp
        {
            get { return Byte.Parse(txtDscp.Text); }
            set { txtDscp.Text = value.ToString(); }
        }

        private byte RtcpDscp
        {
            get { return Byte.Parse(txtRtcpDscp.Text); }
            set { txtRtcpDscp.Text = value.ToString(); }
        }

        private SbRtpBandwidth Bandwidth
        {
            get { return (SbRtpBandwidth)ddlBandwidth.SelectedValueAsInt32; }
            set { ddlBandwidth.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private int PacketSize
        {
            get { return ddlPacketSize.SelectedValueAsInt32; }
            set { ddlPacketSize.SelectedValue = value.ToString(); }
        }

        private bool Vad
        {
            get { return chkVad.Checked; }
            set { chkVad.Checked = value; }
        }

        private int LostPacketTolerance
        {
            get { return int.Parse(txtLostPacketTolerance.Text); }
            set { txtLostPacketTolerance.Text = value.ToString(); }
        }

        private int SampleSlipTolerance
        {
            get { return int.Parse(txtSampleSlipTolerance.Text); }
            set { txtSampleSlipTolerance.Text = value.ToString(); }
        }

        private SbRTPVersion Version
        {
            get { return (SbRTPVersion)ddlVersion.SelectedValueAsInt32; }
            set { ddlVersion.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private SbRTPInactivityTimeout InactivityTimeout
        {
            get { return (SbRTPInactivityTimeout)ddlSbRtpInactivityTimeout.SelectedValueAsInt32; }
            set { ddlSbRtpInactivityTimeout.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private bool RTCPKeepAlive
        {
            get { return chkRTCPKeepAlive.Checked; }
            set { chkRTCPKeepAlive.Checked = value; }
        }

        override public void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            PopulateLists();

            if (thePolicy != null)
            {
                MediaSbRtp mediaSbRtp = thePolicy as MediaSbRtp;
                RtpPayloadCode = mediaSbRtp.RtpPayloadCode;
                Ttl = mediaSbRtp.TimeToLive;
                RtpDscp = mediaSbRtp.RtpDscp;
                RtcpDscp = mediaSbRtp.RtcpDscp;
                Bandwidth = mediaSbRtp.SbRtpBandwidth;
                PacketSize = mediaSbRtp.PacketSize;
                Vad = mediaSbRtp.VoiceActivityDetection;
                LostPacketTolerance = mediaSbRtp.LostPacketTolerance;
                SampleSlipTolerance = mediaSbRtp.SampleSlipTolerance;
                Version = mediaSbRtp.iSeriesCompatibility;
                InactivityTimeout = mediaSbRtp.SbRTPInactivityTimeout;
                RTCPKeepAlive = mediaSbRtp.RTCPKeepAlive;
            }
            else
            {
                DefaultColumn<MediaSbRtp> aDefaultValues = new DefaultColumn<MediaSbRtp>();
                RtpPayloadCode = aDefaultValues.ToInt32("RtpPayloadCode");
                Ttl = aDefaultValues.ToByte("TimeToLive");
                RtpDscp = aDefaultValues.ToByte("RtpDscp");
                RtcpDscp = aDefaultValues.ToByte("RtcpDscp");
                Bandwidth = aDefaultValues.ToEnum<SbRtpBandwidth>("SbRtpBandwidth");
                PacketSize = aDefaultValues.ToInt32("PacketSize");
                Vad = aDefaultValues.ToBool("VoiceActivityDetection");
                LostPacketTolerance = aDefaultValues.ToInt32("LostPacketTolerance");
                SampleSlipTolerance = aDefaultValues.ToInt32("SampleSlipTolerance");
                Version = aDefaultValues.ToEnum<SbRTPVersion>("iSeriesCompatibility");
                InactivityTimeout = aDefaultValues.ToEnum<SbRTPInactivityTimeout>("SbRTPInactivityTimeout");
                RTCPKeepAlive = aDefaultValues.ToBool("RTCPKeepAlive");
            }
        }

        private MediaSbRtpParams GetParams(string theName)
        {
            // The argument order must match the MediaSbRtpParams constructor.
            return new MediaSbRtpParams(theName, RtpPayloadCode, RtpDscp, RtcpDscp, Ttl, LostPacketTolerance,
                SampleSlipTolerance, Vad, Bandwidth, Version, PacketSize, InactivityTimeout, RTCPKeepAlive);
        }

        override public IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateMediaSbRtp(GetParams(theName));
        }

        override public IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            return (theDPDomain as DevicePoliciesDomain).UpdateMediaSbRtp(theId, theRowVersion, GetParams(theName));
        }

        private void PopulateLists()
        {
            // The Count checks keep items from being added again on postback, when view state has
            // already restored them.
            if (ddlBandwidth.Items.Count == 0)
            {
                foreach (SbRtpBandwidth aBandwidth in Enum.GetValues(typeof(SbRtpBandwidth)))
                {
                    ddlBandwidth.AddItemByEnum(aBandwidth);
                }
            }

            if (ddlPacketSize.Items.Count == 0)
            {
                foreach (int aSize in PacketSizes)
                {
                    ddlPacketSize.Items.Add(new System.Web.UI.WebControls.ListItem(aSize.ToString(), aSize.ToString()));
                }
            }

            if (ddlVersion.Items.Count == 0)
            {
                foreach (SbRTPVersion aVersion in Enum.GetValues(typeof(SbRTPVersion)))
                {
                    ddlVersion.AddItemByEnum(aVersion);
                }
            }

            if (ddlSbRtpInactivityTimeout.Items.Count == 0)
            {
                foreach (SbRTPInactivityTimeout aTimeout in Enum.GetValues(typeof(SbRTPInactivityTimeout)))
                {
                    ddlSbRtpInactivityTimeout.AddItemByEnum(aTimeout);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateLists();

            // The payload code is the 7-bit RTP payload type, 0 to 127.
            valRequiredRtpPayloadCode.ErrorMessage = Constants.InvalidRtpPayloadCodeMessage;
            valRangeRtpPayloadCode.MinimumValue = (0).ToString();
            valRangeRtpPayloadCode.MaximumValue = (127).ToString();
            valRangeRtpPayloadCode.ErrorMessage = Constants.InvalidRtpPayloadCodeMessage;

            valRequiredLostPacketTolerance.ErrorMessage = MediaSbRtp.InvalidLostPacketToleranceMessage;
            valRangeLostPacketTolerance.MinimumValue = MediaSbRtp.kMinLostPacketTolerance.ToString();
            valRangeLostPacketTolerance.MaximumValue = MediaSbRtp.kMaxLostPacketTolerance.ToString();
            valRangeLostPacketTolerance.ErrorMessage = MediaSbRtp.InvalidLostPacketToleranceMessage;

            valRequiredSampleSlipTolerance.ErrorMessage = MediaSbRtp.InvalidSampleSlipToleranceMessage;
            valRangeSampleSlipTolerance.MinimumValue = MediaSbRtp.kMinSampleSlipTolerance.ToString();
            valRangeSampleSlipTolerance.MaximumValue = MediaSbRtp.kMaxSampleSlipTolerance.ToString();
            valRangeSampleSlipTolerance.ErrorMessage = MediaSbRtp.InvalidSampleSlipToleranceMessage;
        }
    }
}
