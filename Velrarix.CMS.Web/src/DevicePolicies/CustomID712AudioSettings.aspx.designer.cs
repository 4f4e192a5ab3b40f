namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CustomID712AudioSettings
  {
    protected global::System.Web.UI.WebControls.Label lblWarning;

    protected global::System.Web.UI.WebControls.Label lblSpeakerDigitalBoost;

    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.RangeValidator valRangeSpeakerDigitalBoost;

    protected global::System.Web.UI.WebControls.Label lblGooseneckMicDigitalBoost;

    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGooseneckMicDigitalBoost;
  }
}
