namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CustomTurretAudioSettings
  {
    protected global::System.Web.UI.WebControls.Label lblWarning;

    protected global::System.Web.UI.WebControls.Label lblStandard;

    protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnStandard;

    protected global::System.Web.UI.WebControls.Label lblModerate;

    protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnModerate;

    protected global::System.Web.UI.WebControls.Label lblHigh;

    protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnHigh;

    protected global::System.Web.UI.WebControls.Label lblSpeakerDigitalBoost;

    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.RangeValidator valRangeSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.Label lblGooseneckMicAttenuationNormal;

    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtGooseneckMicAttenuationNormal;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredGooseneckMicAttenuationNormal;

    protected global::System.Web.UI.WebControls.RangeValidator valRangeGooseneckMicAttenuationNormal;

    protected global::System.Web.UI.WebControls.Label lblGooseneckMicAttenuationHigh;

    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtGooseneckMicAttenuationHigh;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredGooseneckMicAttenuationHigh;

    protected global::System.Web.UI.WebControls.RangeValidator valRangeGooseneckMicAttenuationHigh;
  }
}
