/*
 * Edits a T1 trunk device policy through the same load, create and update contract as the other
 * policy settings controls. LoadPolicy copies twelve values from a T1_Trunk model, or, with no
 * policy, from column defaults. CreatePolicy and UpdatePolicy read those values back through typed
 * properties and hand them to DevicePoliciesDomain. Page_Load configures the validators with
 * limits and messages from DigitalTrunk, then fills the five enum drop-downs once. The integer
 * properties parse text with int.Parse, so reading them throws on empty or non-numeric input
 * unless the validators have stopped the request first.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public class T1_TrunkSettings : DevicePolicySettings
    {
        #region Controls

        protected Label lblNetworkMasteringMode;
        protected Controls.CMSDropDownList ddlNetworkMasteringMode;
        protected Label lblNetworkMasteringClock;
        protected Controls.CMSDropDownList ddlNetworkMasteringClock;
        protected Label lblFraming;
        protected Controls.CMSDropDownList ddlFraming;
        protected Label lblCodec;
        protected Controls.CMSDropDownList ddlCodec;
        protected Label lblBuildOut;
        protected Controls.CMSDropDownList ddlBuildOut;
        protected Label lblRingIndicationTone;
        protected Controls.CMSCheckBox chkRingIndicationTone;
        protected Label lblRingIndicationVolume;
        protected Controls.CMSNumericTextBox txtRingIndicationVolume;
        protected RequiredFieldValidator valRequiredRingIndicationVolume;
        protected RangeValidator valRangeRingIndicationVolume;
        protected Label lblMRD_MinTxRingDuration;
        protected Controls.CMSNumericTextBox txtMRD_MinTxRingDuration;
        protected RequiredFieldValidator valRequiredMRD_MinTxRingDuration;
        protected RangeValidator valRangeMRD_MinTxRingDuration;
        protected Label lblMRD_MinRxRingDuration;
        protected Controls.CMSNumericTextBox txtMRD_MinRxRingDuration;
        protected RequiredFieldValidator valRequiredMRD_MinRxRingDuration;
        protected RangeValidator valRangeMRD_MinRxRingDuration;
        protected Label lblHootTxIdleCasPattern;
        protected Controls.CMSCheckBox chkHootTxIdleCasPattern;
        protected Label lblFarEndAnswerSupervisionSupported;
        protected Controls.CMSCheckBox chkFarEndAnswerSupervisionSupported;
        protected Label lblLineIdleCode;
        protected Controls.CMSNumericTextBox txtLineIdleCode;
        protected RequiredFieldValidator valRequiredLineIdleCode;
        protected RangeValidator valRangeLineIdleCode;

        #endregion

        #region Properties

        /// <summary>
        /// Like the other four enum properties, reads the selected int and casts it to the enum; an
        /// int outside the enum still casts without error. The setter selects by the string form
        /// from EnumHelper, so item values must use that same form.
        /// </summary>
        public TrunkNetworkMode NetworkMasteringMode
        {
            get
            {
                return (TrunkNetworkMode)ddlNetworkMasteringMode.SelectedValueAsInt32;
            }
            set
            {
                ddlNetworkMasteringMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public TrunkNetworkClock NetworkMasteringClock
        {
            get
            {
                return (TrunkNetworkClock)ddlNetworkMasteringClock.SelectedValueAsInt32;
            }
            set
            {
                ddlNetworkMasteringClock.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public T1_Framing Framing
        {
            get
            {
                return (T1_Framing)ddlFraming.SelectedValueAsInt32;
            }
            set
            {
                ddlFraming.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public TrunkCodec Codec
        {
            get
            {
                return (TrunkCodec)ddlCodec.SelectedValueAsInt32;
            }
            set
            {
                ddlCodec.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public T1_BuildOut BuildOut
        {
            get
            {
                return (T1_BuildOut)ddlBuildOut.SelectedValueAsInt32;
            }
            set
            {
                ddlBuildOut.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        /// <summary>
        /// The three checkbox properties are private and map directly to Checked; only the enum and
        /// integer properties are public.
        /// </summary>
        bool RingIndicationTone
        {
            get
            {
                return chkRingIndicationTone.Checked;
            }
            set
            {
                chkRingIndicationTone.Checked = value;
            }
        }

        /// <summary>
        /// int.Parse throws FormatException on empty or non-numeric text and OverflowException
        /// beyond the int range. Page_Load's required and range validators hold this field to the
        /// DigitalTrunk limits.
        /// </summary>
        public int RingIndicationVolume
        {
            get
            {
                return int.Parse(txtRingIndicationVolume.Text);
            }
            set
            {
                txtRingIndicationVolume.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same parsing and validator pairing as RingIndicationVolume, bounded by the DigitalTrunk
        /// Tx ring duration limits.
        /// </summary>
        public int MRD_MinTxRingDuration
        {
            get
            {
                return int.Parse(txtMRD_MinTxRingDuration.Text);
            }
            set
            {
                txtMRD_MinTxRingDuration.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same parsing and validator pairing, bounded by the DigitalTrunk Rx ring duration limits.
        /// </summary>
        public int MRD_MinRxRingDuration
        {
            get
            {
                return int.Parse(txtMRD_MinRxRingDuration.Text);
            }
            set
            {
                txtMRD_MinRxRingDuration.Text = value.ToString();
            }
        }

        bool HootTxIdleCasPattern
        {
            get
            {
                return chkHootTxIdleCasPattern.Checked;
            }
            set
            {
                chkHootTxIdleCasPattern.Checked = value;
            }
        }

        bool FarEndAnswerSupervisionSupported
        {
            get
            {
                return chkFarEndAnswerSupervisionSupported.Checked;
            }
            set
            {
                chkFarEndAnswerSupervisionSupported.Checked = value;
            }
        }

        public int LineIdleCode
        {
            get
            {

                // Parses like the other integer fields; valRangeLineIdleCode bounds it to the
                // DigitalTrunk line idle code limits.
                return int.Parse(txtLineIdleCode.Text);
            }
            set
            {
                txtLineIdleCode.Text = value.ToString();
            }
        }

        #endregion

        #region Methods

        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            if (null == thePolicy)
            {
                // Only HootTxIdleCasPattern reads its default through DefaultColumn.ToBool. Every
                // other field converts the DataColumnAttribute default string with Convert.
                DefaultColumn<T1_Trunk> defaultColumn = new DefaultColumn<T1_Trunk>();
                // Convert.ToInt32 turns a null default string into 0, where int.Parse in the
                // call-logging control would throw. A default of "2" becomes 2 and is then cast to
                // TrunkNetworkMode.
                NetworkMasteringMode = (TrunkNetworkMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "NetworkMasteringMode"));
                NetworkMasteringClock = (TrunkNetworkClock)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "NetworkMasteringClock"));
                Framing = (T1_Framing)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "Framing"));
                Codec = (TrunkCodec)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "Codec"));
                BuildOut = (T1_BuildOut)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "BuildOut"));
                // Convert.ToBoolean returns false for a null string and throws on text other than
                // "true" or "false", in any case.
                RingIndicationTone = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "RingIndicationTone"));
                RingIndicationVolume = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "RingIndicationVolume"));
                MRD_MinTxRingDuration = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "MRD_MinTxRingDuration"));
                MRD_MinRxRingDuration = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "MRD_MinRxRingDuration"));
                HootTxIdleCasPattern = defaultColumn.ToBool("HootTxIdleCasPattern");
                FarEndAnswerSupervisionSupported = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "FarEndAnswerSupervisionSupported"));
                LineIdleCode = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(T1_Trunk), "LineIdleCode"));
            }
            else
            {
                // A policy that is not a T1_Trunk gives null from the `as` cast, and the first
                // member access throws NullReferenceException.
                NetworkMasteringMode = (thePolicy as T1_Trunk).NetworkMasteringMode;
                NetworkMasteringClock = (thePolicy as T1_Trunk).NetworkMasteringClock;
                Framing = (thePolicy as T1_Trunk).Framing;
                Codec = (thePolicy as T1_Trunk).Codec;
                BuildOut = (thePolicy as T1_Trunk).BuildOut;
                RingIndicationTone = (thePolicy as T1_Trunk).RingIndicationTone;
                RingIndicationVolume = (thePolicy as T1_Trunk).RingIndicationVolume;
                MRD_MinTxRingDuration = (thePolicy as T1_Trunk).MRD_MinTxRingDuration;
                MRD_MinRxRingDuration = (thePolicy as T1_Trunk).MRD_MinRxRingDuration;
                HootTxIdleCasPattern = (thePolicy as T1_Trunk).HootTxIdleCasPattern;
                FarEndAnswerSupervisionSupported = (thePolicy as T1_Trunk).FarEndAnswerSupervisionSupported;
                LineIdleCode = (thePolicy as T1_Trunk).LineIdleCode;
            }
        }

        /// <summary>
        /// theType is not used; all twelve current form values go to CreateT1_Trunk in the order
        /// the domain method expects.
        /// </summary>
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateT1_Trunk(theName, NetworkMasteringMode, NetworkMasteringClock, Framing, Codec, BuildOut, RingIndicationTone, RingIndicationVolume,
                MRD_MinTxRingDuration, MRD_MinRxRingDuration, HootTxIdleCasPattern, FarEndAnswerSupervisionSupported, LineIdleCode);
        }

        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // The name is passed before the row version here, the opposite of UpdateCallLogging;
            // the argument order must match UpdateT1_Trunk.
            return (theDPDomain as DevicePoliciesDomain).UpdateT1_Trunk(theId, theName, theRowVersion, NetworkMasteringMode, NetworkMasteringClock, Framing, Codec, BuildOut, RingIndicationTone,
                RingIndicationVolume, MRD_MinTxRingDuration, MRD_MinRxRingDuration, HootTxIdleCasPattern, FarEndAnswerSupervisionSupported, LineIdleCode);
        }

        /// <summary>
        /// Each Populate method adds one item per enum value, and only while the list is empty, so
        /// postbacks keep the existing items and selections.
        /// </summary>
        void PopulateNetworkMode()
        {
            if (ddlNetworkMasteringMode.Items.Count == 0)
            {
                foreach (TrunkNetworkMode mode in Enum.GetValues(typeof(TrunkNetworkMode)))
                {
                    ddlNetworkMasteringMode.AddItemByEnum(mode);
                }
            }
        }

        void PopulateNetworkClock()
        {
            if (ddlNetworkMasteringClock.Items.Count == 0)
            {
                foreach (TrunkNetworkClock clock in Enum.GetValues(typeof(TrunkNetworkClock)))
                {
                    ddlNetworkMasteringClock.AddItemByEnum(clock);
                }
            }
        }

        void PopulateFraming()
        {
            if (ddlFraming.Items.Count == 0)
            {
                foreach (T1_Framing framing in Enum.GetValues(typeof(T1_Framing)))
                {
                    ddlFraming.AddItemByEnum(framing);
                }
            }
        }

        void PopulateCodec()
        {
            if (ddlCodec.Items.Count == 0)
            {
                foreach (TrunkCodec codec in Enum.GetValues(typeof(TrunkCodec)))
                {
                    ddlCodec.AddItemByEnum(codec);
                }
            }
        }

        void PopulateBuildout()
        {
            if (ddlBuildOut.Items.Count == 0)
            {
                foreach (T1_BuildOut buildOut in Enum.GetValues(typeof(T1_BuildOut)))
                {
                    ddlBuildOut.AddItemByEnum(buildOut);
                }
            }
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The validators are configured on every request. Each required validator and its
            // range validator share one DigitalTrunk message, so empty and out-of-range input show
            // the same text.
            valRequiredRingIndicationVolume.ErrorMessage = DigitalTrunk.InvalidRingIndicationVolume;
            // RangeValidator takes its bounds as strings, so the DigitalTrunk integer limits are
            // converted with ToString.
            valRangeRingIndicationVolume.MinimumValue = DigitalTrunk.kMinRingIndicationVolume.ToString();
            valRangeRingIndicationVolume.MaximumValue = DigitalTrunk.kMaxRingIndicationVolume.ToString();
            valRangeRingIndicationVolume.ErrorMessage = DigitalTrunk.InvalidRingIndicationVolume;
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

            // The lists are filled here, and LoadPolicy sets selections by value against these
            // items.
            PopulateNetworkMode();
            PopulateNetworkClock();
            PopulateFraming();
            PopulateCodec();
            PopulateBuildout();
        }
    }
}
