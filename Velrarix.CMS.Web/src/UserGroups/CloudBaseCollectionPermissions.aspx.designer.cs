namespace Velrarix.CMS.Web.UserGroups {
    
    
    /// <summary>
    /// CloudBaseCollectionPermissions class.
    /// 
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class CloudBaseCollectionPermissions {
        
        /// <summary>
        /// CloudBaseCollectionPermissionsSplitter control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitter CloudBaseCollectionPermissionsSplitter;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsGridPane control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane CloudBaseCollectionPermissionsGridPane;
        
        /// <summary>
        /// UserGroupsNavBar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar UserGroupsNavBar;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsToolbar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl CloudBaseCollectionPermissionsToolbar;
        
        /// <summary>
        /// ApplyButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsFilterBar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl CloudBaseCollectionPermissionsFilterBar;
        
        /// <summary>
        /// permissionFilter control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter permissionFilter;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsGrid control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSGrid CloudBaseCollectionPermissionsGrid;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsGrid_SqlDS control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseCollectionPermissionsGrid_SqlDS;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsSplitBar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitBar CloudBaseCollectionPermissionsSplitBar;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsFormPane control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane CloudBaseCollectionPermissionsFormPane;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsFormPanel control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel CloudBaseCollectionPermissionsFormPanel;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsTabStrip control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip CloudBaseCollectionPermissionsTabStrip;
        
        /// <summary>
        /// CloudBaseCollectionPermissionsMultiPage control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage CloudBaseCollectionPermissionsMultiPage;
        
        /// <summary>
        /// GeneralPage control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        
        /// <summary>
        /// PermissionsDEC control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
