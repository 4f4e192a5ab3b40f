namespace Velrarix.CMS.Web.UserGroups {
    
    
    /// <summary>
    /// AppearancePermissions class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class AppearancePermissions {
        
        /// <summary>
        /// AppPermissionsSplitter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitter AppPermissionsSplitter;
        
        /// <summary>
        /// AppPermissionsGridPane control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane AppPermissionsGridPane;
        
        /// <summary>
        /// UserGroupsNavBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar UserGroupsNavBar;
        
        /// <summary>
        /// AppPermissionsToolbar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl AppPermissionsToolbar;
        
        /// <summary>
        /// ApplyButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        
        /// <summary>
        /// AppPermissionsFilterBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl AppPermissionsFilterBar;
        
        /// <summary>
        /// pbxFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.controls_filters_pbxfilter_ascx pbxFilter;
        
        /// <summary>
        /// appearanceTypeFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.controls_filters_pbxappearancetypefilter_ascx appearanceTypeFilter;
        
        /// <summary>
        /// permissionFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.controls_filters_pbxappearancepermissionfilter_ascx permissionFilter;
        
        /// <summary>
        /// AppPermissionsGrid control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSGrid AppPermissionsGrid;
        
        /// <summary>
        /// AppPermissionsGrid_SqlDS control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AppPermissionsGrid_SqlDS;
        
        /// <summary>
        /// AppPermissionsSplitBar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitBar AppPermissionsSplitBar;
        
        /// <summary>
        /// AppPermissionsFormPane control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane AppPermissionsFormPane;
        
        /// <summary>
        /// AppPermissionsFormPanel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel AppPermissionsFormPanel;
        
        /// <summary>
        /// AppPermissionsTabStrip control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip AppPermissionsTabStrip;
        
        /// <summary>
        /// AppPermissionsMultiPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage AppPermissionsMultiPage;
        
        /// <summary>
        /// GeneralPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        
        /// <summary>
        /// PermissionsDEC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::ASP.controls_permissionsdataentry_ascx PermissionsDEC;
    }
}
