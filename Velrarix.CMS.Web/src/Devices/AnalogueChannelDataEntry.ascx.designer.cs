namespace Velrarix.CMS.Web.Devices
{
  public partial class AnalogueChannelDataEntry
  {
    protected global::System.Web.UI.WebControls.Panel AnalogueSettingsPanel;
    protected global::System.Web.UI.WebControls.Label lblPortMode;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPortMode;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSquelch;
    protected global::System.Web.UI.WebControls.Label lblInputSquelch;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlInputSquelch;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trInputGain;
    protected global::System.Web.UI.WebControls.Label lblInputGain;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlInputGain;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trInputFilter;
    protected global::System.Web.UI.WebControls.Label lblInputFilter;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlInputFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trOutputGain;
    protected global::System.Web.UI.WebControls.Label lblOutputGain;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlOutputGain;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trOutputFilter;
    protected global::System.Web.UI.WebControls.Label lblOutputFilter;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlOutputFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRingGroup;
    protected global::System.Web.UI.WebControls.Label lblRingGroup;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRingGroup;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEMType;
    protected global::System.Web.UI.WebControls.Label lblEMType;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEMType;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEMDirection;
    protected global::System.Web.UI.WebControls.Label lblEMDirection;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEMDirection;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEMOperation;
    protected global::System.Web.UI.WebControls.Label lblEMOperation;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEMOperation;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGlitchFilter;
    protected global::System.Web.UI.WebControls.Label lblGlitchFilter;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlGlitchFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trHookFlashFilter;
    protected global::System.Web.UI.WebControls.Label lblHookFlashFilter;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkHookFlashFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRingMute;
    protected global::System.Web.UI.WebControls.Label lblRingMute;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRingMute;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRingCadenceGap;
    protected global::System.Web.UI.WebControls.Label lblRingCadenceGap;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRingCadenceGap;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trConnDelay;
    protected global::System.Web.UI.WebControls.Label lblConnDelay;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlConnDelay;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDisconnDelay;
    protected global::System.Web.UI.WebControls.Label lblDisconnDelay;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDisconnDelay;
  }
}
