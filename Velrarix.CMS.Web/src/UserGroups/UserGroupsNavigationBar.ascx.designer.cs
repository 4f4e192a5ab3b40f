namespace Velrarix.CMS.Web.UserGroups {
    
    
    /// <summary>
    /// UserGroupsNavigationBar class.
    /// 
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class UserGroupsNavigationBar {
        
        /// <summary>
        /// UserGroupsNavBar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarControl UserGroupsNavBar;
        
        /// <summary>
        /// GroupsButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton GroupsButton;
        
        /// <summary>
        /// UserMembershipsButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton UserMembershipsButton;
        
        /// <summary>
        /// VoiceServicePermissionsButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton VoiceServicePermissionsButton;
        
        /// <summary>
        /// PBXAppearancePermissionsButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton PBXAppearancePermissionsButton;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.NavigationBarButton CloudBaseCollectionPermissionsButton;
    }
}
