namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class AssignKeyPageWindow1
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblHideLinkedPages;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkHideLinkedPages;

        protected global::System.Web.UI.WebControls.Label lblHidePagesWithKeys;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkHidePagesWithKeys;

        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPageNumber;

        protected SpeakerPageName SpeakerPageName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredPageNumber;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarning;
    }
}
