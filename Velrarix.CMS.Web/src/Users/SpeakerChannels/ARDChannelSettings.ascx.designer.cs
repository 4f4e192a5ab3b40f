namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public partial class ARDChannelSettings
    {
        protected System.Web.UI.WebControls.Label lblDuration;
        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlDuration;
        protected System.Web.UI.WebControls.Label lblVolume;
        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlVolume;
        protected System.Web.UI.WebControls.Label lblTone;
        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlTone;
        protected System.Web.UI.WebControls.Label lblOnSpeaker;
        protected Velrarix.CMS.Web.Controls.CMSCheckBox chkOnSpeaker;
    }
}
