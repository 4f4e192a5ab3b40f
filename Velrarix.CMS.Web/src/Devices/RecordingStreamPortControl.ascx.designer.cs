namespace Velrarix.CMS.Web.Devices
{
  public partial class RecordingStreamPortOverride
  {
    protected global::System.Web.UI.WebControls.Label lblStreamNumber;
    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPort;
    protected global::System.Web.UI.WebControls.RangeValidator validRangePort;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberPort;
    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort;
    protected global::System.Web.UI.WebControls.RangeValidator validRangeSecondaryPort;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberSecondaryPort;
  }
}
