/*
 * Edits a media RTP SIP policy by moving its fields between form controls and the policy objects
 * of the business-process domain. LoadPolicy fetches a stored policy and fills the controls
 * through PopulateControls, while GetDefaultValues fills them from DefaultColumn instead.
 * CreatePolicy and UpdatePolicy read the controls back through GetDataFromControls and then add
 * the caller's name. Page_Load fills the two dropdown item lists, and Page_PreRender registers the
 * client script that links the signalling checkbox to the protocol dropdown.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class RtpMediaSettings : SipPolicySettings
    {
        private const string RtpMediaSettings_ScriptBlockKey = "RtpMediaSettings";
        private const string RtpMediaSettings_StartupScriptKey = "RtpMediaSettings";

        /// <summary>
        /// Supplies default values looked up by column name; PopulateControls uses it only when
        /// there is no stored policy.
        /// </summary>
        protected readonly DefaultColumn<MediaRtpSipPolicy> DefaultColumn = new DefaultColumn<MediaRtpSipPolicy>();

        private AudioCodecType PreferredCodec
        {
            get { return (AudioCodecType)ddlPreferredCodec.SelectedValueAsInt32; }
            set { ddlPreferredCodec.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        private bool BypassMedia
        {
            get { return chkBypassMedia.Checked; }
            set { chkBypassMedia.Checked = value; }
        }

        private Byte RtpDscp
        {
            // Byte.Parse throws FormatException on empty or non-numeric text and OverflowException
            // on values above 255, so bad input fails here before any save.
            get { return Byte.Parse(txtRtpDscp.Text); }
            set { txtRtpDscp.Text = value.ToString(); }
        }

        public bool UdpSipSignallingEnabled
        {
            get { return chkUdpSipSignallingEnabled.Checked; }
            set { chkUdpSipSignallingEnabled.Checked = value; }
        }

        public TransportProtocol SipSignallingProtocol
        {
            get { return (TransportProtocol)ddlSipSignallingProtocol.SelectedValueAsInt32; }
            set { ddlSipSignallingProtocol.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        private Byte SipSignallingDscp
        {
            // Same parsing rules as RtpDscp: only text holding 0 to 255 converts.
            get { return Byte.Parse(txtSipSignallingDscp.Text); }
            set { txtSipSignallingDscp.Text = value.ToString(); }
        }

        public override void GetDefaultValues(SipPolicyType policyType)
        {
            // Passing null selects the default branch of PopulateControls.
            PopulateControls(null);
        }

        public override ISipPolicy CreatePolicy(String name, SipPolicyType policyType)
        {
            // The RequestSettings is disposed when the using block ends, after the domain call has
            // returned its result.
            using (RequestSettings requestSettings = new RequestSettings())
            {
                Velrarix.CMS.BusinessProcess.SipPolicies.MediaRtpSip mediaRtpSipProcess = requestSettings.GetSipPolicies_MediaRtpSipDomain();
                MediaRtpSipPolicyParams policyParams = GetDataFromControls();
                // GetDataFromControls leaves Name empty, so the caller's name has to be set before
                // the call.
                policyParams.Name = name;
                return mediaRtpSipProcess.CreateMediaRtpSipPolicy(policyParams);
            }
        }

        public override ISipPolicy LoadPolicy(Web.Controls.ContentControl.ContentState currentMode, int? policyId)
        {
            switch (currentMode)
            {
                // Insert mode has no stored policy, so it returns null and leaves the controls
                // untouched.
                case Web.Controls.ContentControl.ContentState.Insert: return null;
                default:
                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        // Every other mode needs policyId; if it is null, .Value throws
                        // InvalidOperationException.
                        MediaRtpSipPolicy mediaRtpSipPolicy = requestSettings.GetSipPolicies_MediaRtpSipDomain().LoadMediaRtpSipPolicy(policyId.Value);
                        PopulateControls(mediaRtpSipPolicy);
                        return mediaRtpSipPolicy;                        
                    }
            }
        }

        public override ISipPolicy UpdatePolicy(int id, String name, SipPolicyType policyType, String rowVersion)
        {
            using (RequestSettings requestSettings = new RequestSettings())
            {
                Velrarix.CMS.BusinessProcess.SipPolicies.MediaRtpSip mediaRtpSipProcess = requestSettings.GetSipPolicies_MediaRtpSipDomain();
                MediaRtpSipPolicyParams policyParams = GetDataFromControls();
                policyParams.Name = name;
                // id and rowVersion are passed through unchanged with the values read from the
                // controls.
                return mediaRtpSipProcess.UpdateMediaRtpSipPolicy(id, rowVersion, policyParams);
            }
        }

        public override ISipPolicy CopyPolicy(Int32 id, SipPolicyType sipPolicyType)
        {
            using (RequestSettings requestSettings = new RequestSettings())
            {
                // The copy is made from the stored policy by id and ignores whatever the controls
                // hold.
                return requestSettings.GetSipPolicies_MediaRtpSipDomain().CopyMediaRtpSipPolicy(id);
            }
        }

        private void PopulateControls(MediaRtpSipPolicy mediaRtpSipPolicy)
        {
            if (mediaRtpSipPolicy != null)
            {
                PreferredCodec = mediaRtpSipPolicy.PreferredCodec;
                BypassMedia = mediaRtpSipPolicy.BypassMedia;
                RtpDscp = mediaRtpSipPolicy.RtpDscpValue;
                UdpSipSignallingEnabled = mediaRtpSipPolicy.UdpSipSignallingEnabled;
                SipSignallingProtocol = mediaRtpSipPolicy.SipSignallingProtocol;
                SipSignallingDscp = mediaRtpSipPolicy.SipSignallingDscpValue;
            }
            else
            {
                // Each key is the column name whose default is converted to the property's type.
                PreferredCodec = DefaultColumn.ToEnum<AudioCodecType>("PreferredCodec");
                BypassMedia = DefaultColumn.ToBool("BypassMedia");
                RtpDscp = DefaultColumn.ToByte("RtpDscpValue");
                UdpSipSignallingEnabled = DefaultColumn.ToBool("UdpSipSignallingEnabled");
                SipSignallingProtocol = DefaultColumn.ToEnum<TransportProtocol>("SipSignallingProtocol");
                SipSignallingDscp = DefaultColumn.ToByte("SipSignallingDscpValue");
            }
        }

        private void PopulatePreferredCodecList()
        {
            // The Items.Count check means items are added only once. When the list is already
            // filled, for example after view state restores it, no duplicates are added.
            if (ddlPreferredCodec.Items.Count == 0)
            {
                // Only these two codec values are offered.
                ddlPreferredCodec.AddItemByEnum(AudioCodecType.G711Alaw);
                ddlPreferredCodec.AddItemByEnum(AudioCodecType.G711ulaw);
            }
        }

        private void PopulateSipSignallingProtocolList()
        {
            if (ddlSipSignallingProtocol.Items.Count == 0)
            {
                // Adds every TransportProtocol value, in the order Enum.GetValues returns them,
                // which is ascending by underlying value.
                foreach (TransportProtocol tp in Enum.GetValues(typeof(TransportProtocol)))
                {
                    ddlSipSignallingProtocol.AddItemByEnum(tp);
                }
            }
        }

        private MediaRtpSipPolicyParams GetDataFromControls()
        {
            // Name starts empty here; CreatePolicy and UpdatePolicy overwrite it.
            return new MediaRtpSipPolicyParams(String.Empty, PreferredCodec, BypassMedia, RtpDscp, UdpSipSignallingEnabled, SipSignallingProtocol, SipSignallingDscp);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulatePreferredCodecList();
            PopulateSipSignallingProtocolList();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The client IDs of the checkbox and the protocol dropdown are passed as format
            // arguments, so the script can find these rendered elements.
            WebCommon.RegisterClientScriptBlockFormat(RtpMediaSettings_ScriptBlockKey, "~/Scripts/SipPolicies_RtpMediaSettings.js",
                chkUdpSipSignallingEnabled.ClientID, ddlSipSignallingProtocol.ClientID);
            // Clicking the checkbox calls onSipSignallingProtocolChanged with the checkbox
            // element.
            chkUdpSipSignallingEnabled.OnClientClick = "onSipSignallingProtocolChanged(this)";
            // String.Format with no arguments returns its text unchanged, so the startup script is
            // just the call RtpMediaSettings().
            WebCommon.RegisterClientStartupScript(RtpMediaSettings_StartupScriptKey, String.Format("RtpMediaSettings()"), true);
        }
    }
}
