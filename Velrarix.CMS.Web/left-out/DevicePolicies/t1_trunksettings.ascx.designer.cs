namespace Velrarix.CMS.Web.DevicePolicies {
    /// <summary>
    /// T1_TrunkSettings class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class T1_TrunkSettings {

        protected global::System.Web.UI.WebControls.Label lblNetworkMasteringMode;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlNetworkMasteringMode;

        protected global::System.Web.UI.WebControls.Label lblNetworkMasteringClock;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlNetworkMasteringClock;

        protected global::System.Web.UI.WebControls.Label lblFraming;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlFraming;

        protected global::System.Web.UI.WebControls.Label lblCodec;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCodec;

        protected global::System.Web.UI.WebControls.Label lblBuildOut;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlBuildOut;

        protected global::System.Web.UI.WebControls.Label lblRingIndicationTone;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRingIndicationTone;

        protected global::System.Web.UI.WebControls.Label lblRingIndicationVolume;

        protected CMSNumericTextBox txtRingIndicationVolume;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredRingIndicationVolume;

        protected global::System.Web.UI.WebControls.RangeValidator valRangeRingIndicationVolume;

        protected global::System.Web.UI.WebControls.Label lblMRD_MinTxRingDuration;

        protected CMSNumericTextBox txtMRD_MinTxRingDuration;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredMRD_MinTxRingDuration;

        protected global::System.Web.UI.WebControls.RangeValidator valRangeMRD_MinTxRingDuration;

        protected global::System.Web.UI.WebControls.Label lblMRD_MinRxRingDuration;

        protected CMSNumericTextBox txtMRD_MinRxRingDuration;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredMRD_MinRxRingDuration;

        protected global::System.Web.UI.WebControls.RangeValidator valRangeMRD_MinRxRingDuration;

        protected global::System.Web.UI.WebControls.Label lblHootTxIdleCasPattern;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkHootTxIdleCasPattern;

        protected global::System.Web.UI.WebControls.Label lblFarEndAnswerSupervisionSupported;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFarEndAnswerSupervisionSupported;

        protected global::System.Web.UI.WebControls.Label lblLineIdleCode;

        protected CMSNumericTextBox txtLineIdleCode;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredLineIdleCode;

        protected global::System.Web.UI.WebControls.RangeValidator valRangeLineIdleCode;
    }
}
