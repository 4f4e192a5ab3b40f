namespace Velrarix.CMS.Web.Devices
{
   public partial class DiagnosticsISeriesDataEntry
   {
      protected global::System.Web.UI.HtmlControls.HtmlTableRow trTxMute;
      protected global::System.Web.UI.WebControls.Label lblTxMute;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTxMute;
      protected global::System.Web.UI.WebControls.Label lblRxMute;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRxMute;
      protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsIpTones;
      protected global::System.Web.UI.WebControls.Label lblIpChannel;
      protected global::System.Web.UI.WebControls.Label lblEnableIpTone;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIpChannel1;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIpChannel2;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIpChannel3;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIpChannel4;
      protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsAnalogueTones;
      protected global::System.Web.UI.WebControls.Label lblAnalogueChannel;
      protected global::System.Web.UI.WebControls.Label Label4;
      protected global::System.Web.UI.WebControls.Label Label5;
      protected global::System.Web.UI.WebControls.Label Label6;
      protected global::System.Web.UI.WebControls.Label Label7;
      protected global::System.Web.UI.WebControls.Label lblEnableAnalogueTone;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAnalogueChannel1;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAnalogueChannel2;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAnalogueChannel3;
      protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAnalogueChannel4;
      protected global::System.Web.UI.WebControls.Label lblToneLevel;
      protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlToneLevel;
      protected global::System.Web.UI.WebControls.Label lblToneFreq;
      protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlToneFreq;
   }
}
