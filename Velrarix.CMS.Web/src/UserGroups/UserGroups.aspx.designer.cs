namespace Velrarix.CMS.Web.UserGroups {
    
    
    /// <summary>
    /// UserGroups class.
    /// 
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class UserGroups {
        
        /// <summary>
        /// UserGroupsSplitter control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitter UserGroupsSplitter;
        
        /// <summary>
        /// UserGroupsGridPane control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane UserGroupsGridPane;
        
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
        /// UserGroupsToolbar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl UserGroupsToolbar;
        
        /// <summary>
        /// NewButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        
        /// <summary>
        /// DeleteButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        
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
        /// OKButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        
        /// <summary>
        /// CancelButton control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        
        /// <summary>
        /// UserGroupsGrid control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSGrid UserGroupsGrid;
        
        /// <summary>
        /// UserGroupsGrid_SqlDS control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UserGroupsGrid_SqlDS;
        
        /// <summary>
        /// UserGroupsSplitBar control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadSplitBar UserGroupsSplitBar;
        
        /// <summary>
        /// UserGroupsFormPane control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadPane UserGroupsFormPane;
        
        /// <summary>
        /// UserGroupsFormPanel control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel UserGroupsFormPanel;
        
        /// <summary>
        /// UserGroupsTabStrip control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip UserGroupsTabStrip;
        
        /// <summary>
        /// UserGroupsMultiPage control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage UserGroupsMultiPage;
        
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
        /// GroupDEC control.
        /// 
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Velrarix.CMS.Web.UserGroups.UserGroupsDataEntry GroupDEC;
    }
}
