namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SpeakerKeySettings
    {
        protected System.Web.UI.WebControls.Label lblSpeakerPaging;
        protected CMSCheckBox chkSpeakerPaging;
        protected System.Web.UI.HtmlControls.HtmlTableRow trLatching;
        protected System.Web.UI.WebControls.Label lblLatching;
        protected CMSCheckBox chkLatching;
        protected System.Web.UI.WebControls.Label lblAutoAnswer;
        protected CMSCheckBox chkAutoAnswer;
        protected System.Web.UI.WebControls.Panel LinkedAppearancePanel;
        protected System.Web.UI.WebControls.Label lblSpeakerPage;
        protected CMSTextBox txtSpeakerPage;
        protected System.Web.UI.WebControls.Label lblPriority;
        protected CMSDropDownList ddlPriority;
        protected System.Web.UI.WebControls.Label lblALR;
        protected CMSDropDownList ddlALR;
        protected System.Web.UI.WebControls.Label lblAppearanceType;
        protected CMSDropDownList ddlAppearanceType;
        protected System.Web.UI.WebControls.Label lblAppearanceKey;
        protected CMSDropDownList ddlAppearanceKey;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredAppearanceKey;
    }
}
