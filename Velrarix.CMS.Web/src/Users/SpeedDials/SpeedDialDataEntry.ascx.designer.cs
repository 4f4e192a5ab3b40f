namespace Velrarix.CMS.Web.Users.SpeedDials
{
    public partial class SpeedDialDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPageNumber;

        protected global::System.Web.UI.WebControls.Label lblPosition;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPosition;

        protected global::System.Web.UI.WebControls.Label lblTargetType;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTargetType;

        protected global::System.Web.UI.WebControls.Label lblTarget;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTarget;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvTarget;
    }
}
