namespace Velrarix.CMS.Web.Security {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// AdministratorsNavigationBar class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class AdministratorsNavigationBar {
        
        /// <summary>
        /// AdministratorsNavBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl AdministratorsNavBar;
        
        /// <summary>
        /// AdministratorsButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton AdministratorsButton;
        
        /// <summary>
        /// RolesButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton RolesButton;
    }
}
