namespace Velrarix.CMS.Web.Users.TurretLayout
{


    public partial class PagingControls
    {

        /// <summary>
        /// lblPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPage;

        /// <summary>
        /// ddlPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.PageDropDownList ddlPage;

        /// <summary>
        /// urlKeyPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlKeyPage;

        /// <summary>
        /// btnEditPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.FormButton btnEditPage;

        /// <summary>
        /// ddlSubPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSubPage;
    }
}
