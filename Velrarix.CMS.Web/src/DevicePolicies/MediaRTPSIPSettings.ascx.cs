/*
 * Edits one media RTP/SIP device policy through web controls, with private typed properties
 * turning each control's text, check state or selected item into a byte, bool or enum and back.
 * LoadPolicy fills the controls either from an existing MediaRtpSip or, when given null, from the
 * column defaults of MediaRtpSip. CreatePolicy and UpdatePolicy read the same properties back into
 * a MediaRtpSipParams and pass it to the policy domain. Page_Load fills the codec drop-downs that
 * the enum properties select from.
 */
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Supplies the MediaRtpSip-specific load, create and update members that DevicePolicySettings
    /// declares as overridable.
    /// </summary>
    public class MediaRTPSIPSettings : DevicePolicySettings
    {
        protected System.Web.UI.WebControls.Label lblRtpTtl;
        protected TtlValue txtRtpTtl;
        protected System.Web.UI.WebControls.Label lblRtpDscp;
        protected DscpValue txtRtpDscp;
        protected System.Web.UI.WebControls.Label lblRtcpDscp;
        protected DscpValue txtRtcpDscp;
        protected System.Web.UI.WebControls.Label lblPreferredCodec;
        protected CMSDropDownList ddlPreferredCodec;
        protected System.Web.UI.WebControls.Label lblPreferredIntercomCodec;
        protected CMSDropDownList ddlPreferredIntercomCodec;
        protected System.Web.UI.WebControls.Label lblPreferredAriaCodec;
        protected CMSDropDownList ddlPreferredAriaCodec;
        protected System.Web.UI.WebControls.Label lblVad;
        protected CMSCheckBox chkVad;
        protected System.Web.UI.WebControls.Label lblAyreCodec;
        protected CMSDropDownList ddlAyreCodec;
        protected System.Web.UI.WebControls.Label lblAyreVad;
        protected CMSCheckBox chkAyreVad;
        protected System.Web.UI.WebControls.Label lblUdpSipSiganlling;
        protected CMSCheckBox chkUdpSipSignalling;
        protected System.Web.UI.WebControls.Label lblSipDscpValue;
        protected DscpValue txtSipDscp;

        /// <summary>
        /// The byte getters use Byte.Parse, so the box text must be a whole number from 0 to 255:
        /// "300" raises OverflowException and "" or "abc" raises FormatException, and that
        /// exception escapes CreatePolicy or UpdatePolicy.
        /// </summary>
        private byte RtpTtl
        {
            get { return Byte.Parse(txtRtpTtl.Text); }
            set { txtRtpTtl.Text = value.ToString(); }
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

        private bool Vad
        {
            get { return chkVad.Checked; }
            set { chkVad.Checked = value; }
        }

        /// <summary>
        /// The getter casts the selected item's Int32 value to the enum, and the setter selects the
        /// item whose value equals EnumHelper.ConvertToString of the enum. Reading back what was
        /// written therefore needs the list items to carry values in that same string form.
        /// </summary>
        private CodecPreference PreferredCodec
        {
            get { return (CodecPreference)ddlPreferredCodec.SelectedValueAsInt32; }
            set { ddlPreferredCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private CodecPreference PreferredIntercomCodec
        {
            get { return (CodecPreference)ddlPreferredIntercomCodec.SelectedValueAsInt32; }
            set { ddlPreferredIntercomCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private AriaCodecPreference PreferredAriaCodec
        {
            get { return (AriaCodecPreference)ddlPreferredAriaCodec.SelectedValueAsInt32; }
            set { ddlPreferredAriaCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private AyreCodec AyreCodec
        {
            get { return (AyreCodec)ddlAyreCodec.SelectedValueAsInt32; }
            set { ddlAyreCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private bool AyreVad
        {
            get { return chkAyreVad.Checked; }
            set { chkAyreVad.Checked = value; }
        }

        private bool UdpSipSignallingEnabled
        {
            get { return chkUdpSipSignalling.Checked; }
            set { chkUdpSipSignalling.Checked = value; }
        }

        private byte SipDscp
        {
            get { return Byte.Parse(txtSipDscp.Text); }
            set { txtSipDscp.Text = value.ToString(); }
        }

        override public void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // A non-null policy goes to the typed overload through an "as" cast, so a policy of
            // any other type arrives there as null and fails on its first member access.
            if (thePolicy != null)
            {
                LoadPolicy(thePolicy as MediaRtpSip);
            }
            else
            {
                // Each default is looked up by a column-name string, so a renamed MediaRtpSip
                // member needs the matching string changed here as well.
                DefaultColumn<MediaRtpSip> aDefaultValues = new DefaultColumn<MediaRtpSip>();
                RtpTtl = aDefaultValues.ToByte("TimeToLive");
                RtpDscp = aDefaultValues.ToByte("RtpDscp");
                RtcpDscp = aDefaultValues.ToByte("RtcpDscp");
                Vad = aDefaultValues.ToBool("VoiceActivityDetection");
                PreferredCodec = aDefaultValues.ToEnum<CodecPreference>("PreferredCodec");
                PreferredIntercomCodec = aDefaultValues.ToEnum<CodecPreference>("PreferredIntercomCodec");
                PreferredAriaCodec = aDefaultValues.ToEnum<AriaCodecPreference>("PreferredAriaCodec");
                AyreCodec = aDefaultValues.ToEnum<AyreCodec>("AyreCodec");
                AyreVad = aDefaultValues.ToBool("AyreVad");
                UdpSipSignallingEnabled = aDefaultValues.ToBool("UdpSipSignallingEnabled");
                SipDscp = aDefaultValues.ToByte("SipDscp");
            }
        }

        private void LoadPolicy(MediaRtpSip mediaRtpSip)
        {
            // The three int-to-byte casts keep only the low 8 bits in an unchecked context, so a
            // stored 300 would show as 44. SipDscp is assigned without a cast.
            RtpTtl = (byte)mediaRtpSip.TimeToLive;
            RtpDscp = (byte)mediaRtpSip.RtpDscp;
            RtcpDscp = (byte)mediaRtpSip.RtcpDscp;
            Vad = mediaRtpSip.VoiceActivityDetection;
            PreferredCodec = mediaRtpSip.PreferredCodec;
            PreferredIntercomCodec = mediaRtpSip.PreferredIntercomCodec;
            PreferredAriaCodec = mediaRtpSip.PreferredAriaCodec;
            AyreCodec = mediaRtpSip.AyreCodec;
            AyreVad = mediaRtpSip.AyreVad;
            UdpSipSignallingEnabled = mediaRtpSip.UdpSipSignallingEnabled;
            SipDscp = mediaRtpSip.SipDscp;
        }

        override public IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            // The arguments are positional, so their order must match the MediaRtpSipParams
            // constructor exactly. Reading RtpTtl, RtpDscp, RtcpDscp and SipDscp here can throw on
            // bad text.
            MediaRtpSipParams aMediaRtpSipParams = new MediaRtpSipParams(
                theName,
                this.RtpTtl,
                this.RtpDscp,
                this.RtcpDscp,
                this.Vad,
                this.PreferredCodec,
                this.PreferredIntercomCodec,
                this.PreferredAriaCodec,
                this.AyreCodec,
                this.AyreVad,
                this.UdpSipSignallingEnabled,
                this.SipDscp);
            // The domain is cast with "as", so anything other than a DevicePoliciesDomain becomes
            // null before CreateMediaRtpSip is called.
            return (theDPDomain as DevicePoliciesDomain).CreateMediaRtpSip(aMediaRtpSipParams);
        }

        override public IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // Takes the same values as in CreatePolicy, plus the id and row version passed in by
            // the caller, and hands them to UpdateMediaRtpSip.
            MediaRtpSipParams aMediaRtpSipParams = new MediaRtpSipParams(
                theName,
                this.RtpTtl,
                this.RtpDscp,
                this.RtcpDscp,
                this.Vad,
                this.PreferredCodec,
                this.PreferredIntercomCodec,
                this.PreferredAriaCodec,
                this.AyreCodec,
                this.AyreVad,
                this.UdpSipSignallingEnabled,
                this.SipDscp,
                theId,
                theRowVersion);
            return (theDPDomain as DevicePoliciesDomain).UpdateMediaRtpSip(aMediaRtpSipParams);
        }

        /// <summary>
        /// Each list is filled only while it has no items, so calling this on every load adds
        /// nothing twice. The main and Ayre lists get every enum value in the order Enum.GetValues
        /// returns them. The intercom list offers only PCMA and G722, and the Aria list offers only
        /// G722 and G711. A stored value outside these choices has no matching item to select.
        /// </summary>
        private void PopulateCodecs()
        {
            if (ddlPreferredCodec.Items.Count == 0)
            {
                foreach (CodecPreference aCodec in Enum.GetValues(typeof(CodecPreference)))
                {
                    ddlPreferredCodec.AddItemByEnum(aCodec);
                }
            }

            if (ddlPreferredIntercomCodec.Items.Count == 0)
            {
                ddlPreferredIntercomCodec.AddItemByEnum(CodecPreference.PCMA);
                ddlPreferredIntercomCodec.AddItemByEnum(CodecPreference.G722);
            }

            if (ddlPreferredAriaCodec.Items.Count == 0)
            {
                ddlPreferredAriaCodec.AddItemByEnum(AriaCodecPreference.G722);
                ddlPreferredAriaCodec.AddItemByEnum(AriaCodecPreference.G711);
            }

            if (ddlAyreCodec.Items.Count == 0)
            {
                foreach (AyreCodec aCodec in Enum.GetValues(typeof(AyreCodec)))
                {
                    ddlAyreCodec.AddItemByEnum(aCodec);
                }
            }
        }

        /// <summary>
        /// Fills the codec lists on every request; the item-count checks stop repeated loads from
        /// adding duplicates.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateCodecs();
        }
    }
}
