/*
 * Edits the settings of SIP trunk policies and turns them into SipTrunkPolicyParams for the SIP
 * trunk domain. Load, create, update and copy each open their own RequestSettings and call that
 * domain. The four outbound call type checkboxes map to bits of a flag value that is stored as a
 * byte. Keep-alive is forced on for VelrarixSipTrunk and can be edited only for SipTrunk. The
 * protocol list is filled on load, and the page's script is registered at pre-render with the
 * voice service checkbox's client ID.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipTrunkSettings : SipPolicySettings
    {
        private const string SipTrunkSettings_ScriptBlockKey = "SipTrunkSettings";

        private bool KeepAlive
        {
            get { return this.chkKeepAlive.Checked; }
            set { this.chkKeepAlive.Checked = value; }
        }

        public TransportProtocol Protocol
        {
            get { return (TransportProtocol)this.ddlProtocol.SelectedValueAsInt32; }
            set { this.ddlProtocol.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public SipTrunkCallType CallType
        {
            get { return this.GetSipTrunkCallType(); }
            set { this.SetSipTrunkCallType(value); }
        }

        /// <summary>
        /// The flags of the checked boxes are combined with OR; for example, Group and Telephony
        /// checked give Group|Telephony, and no box checked gives None.
        /// </summary>
        private SipTrunkCallType GetSipTrunkCallType()
        {
            return  ((this.chkGroup.Checked)       ? SipTrunkCallType.Group : SipTrunkCallType.None) |
                    ((this.chkVoiceService.Checked)  ? SipTrunkCallType.VoiceService : SipTrunkCallType.None) |
                    ((this.chkIntercom.Checked)    ? SipTrunkCallType.Intercom : SipTrunkCallType.None) |
                    ((this.chkTelephony.Checked)   ? SipTrunkCallType.Telephony : SipTrunkCallType.None);
        }

        /// <summary>
        /// Each checkbox is checked exactly when its bit is set, so a value such as
        /// Intercom|VoiceService checks those two boxes and clears the others.
        /// </summary>
        private void SetSipTrunkCallType(SipTrunkCallType value)
        {
            this.chkGroup.Checked = ((value & SipTrunkCallType.Group) == SipTrunkCallType.Group);
            this.chkVoiceService.Checked = ((value & SipTrunkCallType.VoiceService) == SipTrunkCallType.VoiceService);
            this.chkIntercom.Checked = ((value & SipTrunkCallType.Intercom) == SipTrunkCallType.Intercom);
            this.chkTelephony.Checked = ((value & SipTrunkCallType.Telephony) == SipTrunkCallType.Telephony);
        }

        public override void GetDefaultValues(SipPolicyType policyType)
        {
            PopulateControls(null, policyType);
        }

        public override ISipPolicy LoadPolicy(ContentControl.ContentState currentMode, int? policyId)
        {
            // In Insert mode nothing is loaded and null is returned. In any other mode policyId
            // must have a value, and the controls take their type from the loaded policy, not from
            // the caller.
            if (currentMode != ContentControl.ContentState.Insert)
            {
                using (var settings = new RequestSettings())
                {
                    var sipTrunkPolicy = settings.GetSipTrunkPoliciesDomain().Load(policyId.Value);
                    this.PopulateControls(sipTrunkPolicy, sipTrunkPolicy.SipPolicyType);
                    return sipTrunkPolicy;
                }
            }
            return null;
        }

        public override ISipPolicy CreatePolicy(string name, SipPolicyType policyType)
        {
            using (var settings = new RequestSettings())
            {
                var sipTrunkPoliciesDomain = settings.GetSipTrunkPoliciesDomain();
                var policyData = this.GetLocalData(policyType);                
                return sipTrunkPoliciesDomain.Create(name, policyData);
            }
        }

        public override ISipPolicy UpdatePolicy(int id, string name, SipPolicyType policyType, string rowVersion)
        {
            using (var settings = new RequestSettings())
            {
                var sipTrunkPoliciesDomain = settings.GetSipTrunkPoliciesDomain();
                var policyData = this.GetLocalData(policyType);
                // GetLocalData builds the params without a name, so the name is set here. Create
                // passes the name as a separate argument instead.
                policyData.Name = name;
                return sipTrunkPoliciesDomain.Update(id, rowVersion, policyData);
            }
        }

        public override ISipPolicy CopyPolicy(int id, SipPolicyType sipPolicyType)
        {
            using (var settings = new RequestSettings())
            {
                return settings.GetSipTrunkPoliciesDomain().Copy(id, sipPolicyType);
            }
        }

        private SipTrunkPolicyParams GetLocalData(SipPolicyType policyType)
        {
            // The combined call type flags are stored as a byte, so every flag must fit in the low
            // eight bits.
            return new SipTrunkPolicyParams(policyType, this.KeepAlive, (byte)this.GetSipTrunkCallType(), this.Protocol);
        }

        /// <summary>
        /// Supplies the default column values for a new trunk policy when no stored policy is
        /// given.
        /// </summary>
        protected readonly DefaultColumn<SipTrunkPolicy> DefaultColumn = new DefaultColumn<SipTrunkPolicy>();

        private void PopulateControls(SipTrunkPolicy sipTrunkPolicy, SipPolicyType policyType)
        {
            if (sipTrunkPolicy != null)
            {
                // A VelrarixSipTrunk always shows keep-alive as checked, whatever value is stored.
                this.KeepAlive = (sipTrunkPolicy.SipPolicyType == SipPolicyType.VelrarixSipTrunk || sipTrunkPolicy.KeepAlive);
                this.EnableKeepAliveControl(sipTrunkPolicy.SipPolicyType);
                this.Protocol = sipTrunkPolicy.Protocol;
                this.SetSipTrunkCallType((SipTrunkCallType)sipTrunkPolicy.CallType);
            }
            else
            {
                // With no stored policy, keep-alive, call types and protocol come from the column
                // defaults, and VelrarixSipTrunk still forces keep-alive on.
                this.KeepAlive = (policyType == SipPolicyType.VelrarixSipTrunk || this.DefaultColumn.ToBool("KeepAlive"));
                this.EnableKeepAliveControl(policyType);
                this.SetSipTrunkCallType((SipTrunkCallType)this.DefaultColumn.ToByte("CallType"));
                this.Protocol = this.DefaultColumn.ToEnum<TransportProtocol>("Protocol");
            }
        }
        private void EnableKeepAliveControl(SipPolicyType policyType)
        {
            // Only SipTrunk lets the user change keep-alive, so the forced value for
            // VelrarixSipTrunk cannot be unchecked.
            this.chkKeepAlive.Enabled = (policyType == SipPolicyType.SipTrunk);
        }

        private void PopulateProtocolList()
        {
            // The list is filled only while it is empty, so later loads that keep the existing
            // items do not add a second copy of each protocol.
            if (this.ddlProtocol.Items.Count == 0)
            {
                foreach (TransportProtocol protocol in Enum.GetValues(typeof(TransportProtocol)))
                {
                    this.ddlProtocol.AddItemByEnum(protocol);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {            
            this.PopulateProtocolList();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The key keeps this script block from being registered more than once per page, and
            // the voice service checkbox's client ID is passed in for the script.
            WebCommon.RegisterClientScriptBlockFormat(
                SipTrunkSettings.SipTrunkSettings_ScriptBlockKey,
                "~/Scripts/SipPolicies_SipTrunkSettings.js",
                new object[]{
                    this.chkVoiceService.ClientID
                }
            );
        }
    }
}
