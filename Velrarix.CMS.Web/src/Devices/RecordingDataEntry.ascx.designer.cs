namespace Velrarix.CMS.Web.Devices
{
  public partial class RecordingDataEntry
  {
    protected global::System.Web.UI.WebControls.Label lblCallLogging;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCallLogging;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlCallLogging;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CallLoggingList_SqlDS;
    protected global::System.Web.UI.WebControls.Label lblRecordingPolicy;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRecording;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlRecording;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RecordingList_SqlDS;
    protected global::System.Web.UI.WebControls.Repeater repPortOverrides;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PortOverridesRepeater_SqlDS;
    protected global::System.Web.UI.WebControls.PlaceHolder phPortOverrides;
  }
}
