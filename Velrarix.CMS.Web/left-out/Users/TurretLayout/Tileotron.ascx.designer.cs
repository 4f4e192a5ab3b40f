namespace Velrarix.CMS.Web.Users.TurretLayout
{


    public partial class Tileotron
    {

        /// <summary>
        /// TileotronPanel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel TileotronPanel;

        /// <summary>
        /// tileotron control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tileotron;
    }
}
