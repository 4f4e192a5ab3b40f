/*
 * Edits an E1 trunk device policy through dropdowns, check boxes and numeric text boxes. Each
 * control is wrapped by a property that converts between it and the policy's enum, bool or int
 * value. Page_Load sets the required and range validators from DigitalTrunk constants and fills
 * the four dropdowns from their enums. LoadPolicy copies either an existing E1_Trunk or the
 * E1_Trunk column defaults into the controls. CreatePolicy and UpdatePolicy read the same twelve
 * properties back and pass them in a fixed order to the domain's create or update method.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class E1_TrunkSettings : DevicePolicySettings
    {
        /// <summary>
        /// The getter casts the selected value read as an int; the setter selects by the string
        /// from EnumHelper.ConvertToString, so it matches an item only after PopulateNetworkMode
        /// has filled the list.
        /// </summary>
        public TrunkNetworkMode NetworkMasteringMode
        {
            get { return (TrunkNetworkMode) (ddlNetworkMasteringMode.SelectedValueAsInt32); }
            set { ddlNetworkMasteringMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        public TrunkNetworkClock NetworkMasteringClock
        {
            get { return (TrunkNetworkClock) (ddlNetworkMasteringClock.SelectedValueAsInt32); }
            set { ddlNetworkMasteringClock.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        public E1_Framing Framing
        {
            get { return (E1_Framing) (ddlFraming.SelectedValueAsInt32); }
            set { ddlFraming.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        public TrunkCodec Codec
        {
            get { return (TrunkCodec) (ddlCodec.SelectedValueAsInt32); }
            set { ddlCodec.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        /// <summary>
        /// The check-box properties are private, so only this control reads or writes them, and
        /// they map straight to the Checked state.
        /// </summary>
        private bool CAS_Alarm
        {
            get { return chkCAS_Alarm.Checked; }
            set { chkCAS_Alarm.Checked = value; }
        }
        private bool RingIndicationTone
        {
            get { return chkRingIndicationTone.Checked; }
            set { chkRingIndicationTone.Checked = value; }
        }
        /// <summary>
        /// int.Parse throws FormatException on empty or non-numeric text and OverflowException
        /// beyond the int range; the required and range validators set up in Page_Load flag such
        /// input on the page.
        /// </summary>
        public int RingIndicationVolume
        {
            get { return int.Parse(txtRingIndicationVolume.Text); }
            set { txtRingIndicationVolume.Text = value.ToString(); }
        }
        /// <summary>
        /// Parsed the same way; its bounds are the kMinMRD_TxRingDuration and
        /// kMaxMRD_TxRingDuration constants.
        /// </summary>
        public int MRD_MinTxRingDuration
        {
            get { return int.Parse(txtMRD_MinTxRingDuration.Text); }
            set { txtMRD_MinTxRingDuration.Text = value.ToString(); }
        }
        /// <summary>
        /// Parsed the same way, with bounds kept separate from the Tx duration.
        /// </summary>
        public int MRD_MinRxRingDuration
        {
            get { return int.Parse(txtMRD_MinRxRingDuration.Text); }
            set { txtMRD_MinRxRingDuration.Text = value.ToString(); }
        }
        private bool HootTxIdleCasPattern
        {
            get { return chkHootTxIdleCasPattern.Checked; }
            set { chkHootTxIdleCasPattern.Checked = value; }
        }
        private bool FarEndAnswerSupervisionSupported
        {
            get { return chkFarEndAnswerSupervisionSupported.Checked; }
            set { chkFarEndAnswerSupervisionSupported.Checked = value; }
        }
        /// <summary>
        /// Checked by valRangeLineIdleCode against kMinLineIdleCode and kMaxLineIdleCode.
        /// </summary>
        public int LineIdleCode
        {
            get { return int.Parse(txtLineIdleCode.Text); }
            set { txtLineIdleCode.Text = value.ToString(); }
        }

        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // thePolicy must be an E1_Trunk; each line casts it again with as, and any other type
            // gives null and throws NullReferenceException at the first assignment.
            if (thePolicy != null)
            {
                // Load commmon settings.
                NetworkMasteringMode                 = (thePolicy as E1_Trunk).NetworkMasteringMode;
                NetworkMasteringClock                = (thePolicy as E1_Trunk).NetworkMasteringClock;
                Framing                              = (thePolicy as E1_Trunk).Framing;
                Codec                                = (thePolicy as E1_Trunk).Codec;
                CAS_Alarm                            = (thePolicy as E1_Trunk).CAS_Alarm;
                RingIndicationTone                   = (thePolicy as E1_Trunk).RingIndicationTone;
                RingIndicationVolume                 = (thePolicy as E1_Trunk).RingIndicationVolume;
                MRD_MinTxRingDuration                = (thePolicy as E1_Trunk).MRD_MinTxRingDuration;
                MRD_MinRxRingDuration                = (thePolicy as E1_Trunk).MRD_MinRxRingDuration;
                HootTxIdleCasPattern                 = (thePolicy as E1_Trunk).HootTxIdleCasPattern;
                FarEndAnswerSupervisionSupported     = (thePolicy as E1_Trunk).FarEndAnswerSupervisionSupported;
                LineIdleCode                         = (thePolicy as E1_Trunk).LineIdleCode;
            }
            else
            {
                // Load commmon defaults.
                DefaultColumn<E1_Trunk> defaultHelper = new DefaultColumn<E1_Trunk>();
                // Defaults come from the E1_Trunk column metadata and are converted to each
                // property's type; the enums are cast from the converted int, so the setters then
                // select the item with that value.
                NetworkMasteringMode                = (TrunkNetworkMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "NetworkMasteringMode"));
                NetworkMasteringClock               = (TrunkNetworkClock)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "NetworkMasteringClock"));
                Framing                             = (E1_Framing) Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "Framing"));
                Codec                               = (TrunkCodec) Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "Codec"));
                CAS_Alarm                           = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "CAS_Alarm"));
                RingIndicationTone                  = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "RingIndicationTone"));
                RingIndicationVolume                = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "RingIndicationVolume"));
                MRD_MinTxRingDuration               = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "MRD_MinTxRingDuration"));
                MRD_MinRxRingDuration               = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "MRD_MinRxRingDuration"));
                // Only this setting reads its default through the DefaultColumn helper, not
                // DataColumnAttribute directly.
                HootTxIdleCasPattern                = defaultHelper.ToBool("HootTxIdleCasPattern");
                FarEndAnswerSupervisionSupported    = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "FarEndAnswerSupervisionSupported"));
                LineIdleCode                        = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(E1_Trunk), "LineIdleCode"));
            }
        }
        // Implements abstract method.
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            // theDPDomain must be a DevicePoliciesDomain, or the as-cast gives null and the call
            // throws; reading the int properties parses the text boxes here, so invalid numeric
            // text surfaces as an exception from this call.
            return (theDPDomain as DevicePoliciesDomain).CreateE1_Trunk(
                theName,
                NetworkMasteringMode,
                NetworkMasteringClock,
                Framing,
                Codec,
                CAS_Alarm,
                RingIndicationTone,
                RingIndicationVolume,
                MRD_MinTxRingDuration,
                MRD_MinRxRingDuration,
                HootTxIdleCasPattern,
                FarEndAnswerSupervisionSupported,
                LineIdleCode
            );
        }
        // Implements abstract method.
        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // Sends the same twelve values as CreatePolicy, in the same order, after the id, name
            // and row version passed through unchanged, so every setting can change on update.
            return (theDPDomain as DevicePoliciesDomain).UpdateE1_Trunk(
                theId,
                theName,
                theRowVersion,
                NetworkMasteringMode,
                NetworkMasteringClock,
                Framing,
                Codec,
                CAS_Alarm,
                RingIndicationTone,
                RingIndicationVolume,
                MRD_MinTxRingDuration,
                MRD_MinRxRingDuration,
                HootTxIdleCasPattern,
                FarEndAnswerSupervisionSupported,
                LineIdleCode
            );
        }

        /// <summary>
        /// UI Methods
        /// </summary>
        private void PopulateNetworkMode()
        {
            // Filled only while empty, so repeated calls add no duplicate items; the other
            // Populate methods follow the same rule.
            if (ddlNetworkMasteringMode.Items.Count == 0)
            {
                foreach (TrunkNetworkMode mode in Enum.GetValues(typeof(TrunkNetworkMode)))
                {
                    ddlNetworkMasteringMode.AddItemByEnum(mode);
                }
            }
        }
        private void PopulateNetworkClock()
        {
            if (ddlNetworkMasteringClock.Items.Count == 0)
            {
                foreach (TrunkNetworkClock clock in Enum.GetValues(typeof(TrunkNetworkClock)))
                {
                    ddlNetworkMasteringClock.AddItemByEnum(clock);
                }
            }
        }
        private void PopulateFraming()
        {
            if (ddlFraming.Items.Count == 0)
            {
                foreach (E1_Framing framing in Enum.GetValues(typeof(E1_Framing)))
                {
                    ddlFraming.AddItemByEnum(framing);
                }
            }
        }
        private void PopulateCodec()
        {
            if (ddlCodec.Items.Count == 0)
            {
                foreach (TrunkCodec codec in Enum.GetValues(typeof(TrunkCodec)))
                {
                    ddlCodec.AddItemByEnum(codec);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Set validator configuration.
            valRequiredRingIndicationVolume.ErrorMessage = DigitalTrunk.InvalidRingIndicationVolume;
            // The bounds are assigned as strings because RangeValidator takes its MinimumValue and
            // MaximumValue as text; the volume passes only between the two constants, inclusive.
            valRangeRingIndicationVolume.MinimumValue = DigitalTrunk.kMinRingIndicationVolume.ToString();
            valRangeRingIndicationVolume.MaximumValue = DigitalTrunk.kMaxRingIndicationVolume.ToString();
            valRangeRingIndicationVolume.ErrorMessage = DigitalTrunk.InvalidRingIndicationVolume;
            // Each required and range validator pair shares one DigitalTrunk message, so empty and
            // out-of-range input show the same text.
            valRequiredMRD_MinTxRingDuration.ErrorMessage = DigitalTrunk.InvalidMRD_MinTxRingDuration;
            valRangeMRD_MinTxRingDuration.MinimumValue = DigitalTrunk.kMinMRD_TxRingDuration.ToString();
            valRangeMRD_MinTxRingDuration.MaximumValue = DigitalTrunk.kMaxMRD_TxRingDuration.ToString();
            valRangeMRD_MinTxRingDuration.ErrorMessage = DigitalTrunk.InvalidMRD_MinTxRingDuration;
            valRequiredMRD_MinRxRingDuration.ErrorMessage = DigitalTrunk.InvalidMRD_MinRxRingDuration;
            valRangeMRD_MinRxRingDuration.MinimumValue = DigitalTrunk.kMinMRD_RxRingDuration.ToString();
            valRangeMRD_MinRxRingDuration.MaximumValue = DigitalTrunk.kMaxMRD_RxRingDuration.ToString();
            valRangeMRD_MinRxRingDuration.ErrorMessage = DigitalTrunk.InvalidMRD_MinRxRingDuration;
            valRequiredLineIdleCode.ErrorMessage = DigitalTrunk.InvalidLineIdleCodeMessage;
            valRangeLineIdleCode.MinimumValue = DigitalTrunk.kMinLineIdleCode.ToString();
            valRangeLineIdleCode.MaximumValue = DigitalTrunk.kMaxLineIdleCode.ToString();
            valRangeLineIdleCode.ErrorMessage = DigitalTrunk.InvalidLineIdleCodeMessage; 
            // The enum setters used by LoadPolicy select by value, so they need these lists filled
            // before they run.
            PopulateNetworkMode();
            PopulateNetworkClock();
            PopulateFraming();
            PopulateCodec();
        }
    }
}
