<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.UserGroups.CloudBaseCollectionPermissions" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" %>
<%@ Register TagPrefix="cms" TagName="UserGroupsNavigationBar" Src="~/Users/Groups/UserGroupsNavigationBar.ascx" %>
<%@ Register TagPrefix="cms" TagName="CloudBaseCollectionPermissionFilter" Src="~/Controls/Filters/CloudBaseCollectionPermissionFilter.ascx" %>
<%@ Register TagPrefix="cms" TagName="PermissionsDataEntry" Src="~/Controls/PermissionsDataEntry.ascx" %>
<telerik:RadSplitter ID="CloudBaseCollectionPermissionsSplitter" runat="server">
    <telerik:RadPane ID="CloudBaseCollectionPermissionsGridPane" runat="server">
        <cms:UserGroupsNavigationBar ID="UserGroupsNavBar" runat="server" ActiveButton="CloudBaseCollectionPermissions" />
        <cms:ToolbarControl ID="CloudBaseCollectionPermissionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Write"
                    Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="CloudBaseCollectionPermissionsFilterBar" runat="server">
            <FilterControls>
                <cms:CloudBaseCollectionPermissionFilter ID="permissionFilter" runat="server" PermissionFilterType="Group" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="CloudBaseCollectionPermissionsGrid" runat="server" RowType="GroupCloudBaseCollectionPermission"
            DataSourceID="CloudBaseCollectionPermissionsGrid_SqlDS" OnItemDataBound="CloudBaseCollectionPermissionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,Permission,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:NameColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="collectionLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Site" SortExpression="Site" HeaderStyle-Width="140px" HeaderText="<%$ Resources:SiteColumnText %>">
                        <ItemTemplate>
                            <div id="Div2" runat="server" class="RadGrid_CMS_Item">
                                <cms:CMSGridLink ID="siteLink" runat="server" Text='<%# Eval("Site") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Region" SortExpression="Region" HeaderStyle-Width="140px" HeaderText="<%$ Resources:RegionColumnText %>">
                        <ItemTemplate>
                            <div id="Div3" runat="server" class="RadGrid_CMS_Item">
                                <cms:CMSGridLink ID="regionLink" runat="server" Text='<%# Eval("Region") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Permission" SortExpression="Permission" HeaderStyle-Width="90px" HeaderText="<%$ Resources:PermissionColumnText %>">
                        <ItemTemplate>
                            <div runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="itemPermissionLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="CloudBaseCollectionPermissionsGrid_SqlDS" runat="server"
            FilterExpression="([Permission]={0} OR {0}={1})" OnSelecting="CloudBaseCollectionPermissionsGrid_SqlDS_Selecting"
            SelectCommand="
                SELECT cbCollection.[ID], cbCollection.[Name], cbCollection.[RegionID], cbCollection.[SiteID], perm.[rv] AS [RowVersion],
                    (CASE WHEN perm.[Permission] IS NULL THEN @DenyPermission ELSE perm.[Permission] END) AS [Permission],
                    r.[Name] AS Region, s.[Name] AS Site
                FROM [CloudBaseCollection] cbCollection
                    LEFT OUTER JOIN [Site] s ON s.[ID] = cbCollection.[SiteID]
                    LEFT OUTER JOIN [Region] r ON r.[ID] = cbCollection.[RegionID]
                    LEFT OUTER JOIN [GroupCloudBaseCollectionPermission] perm on cbCollection.[ID] = perm.[CloudBaseCollectionID] and perm.[GroupID] = @GroupId
                ORDER BY cbCollection.[Name]">
            <FilterParameters>
                <asp:ControlParameter ControlID="CloudBaseCollectionPermissionsFilterBar$permissionFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="CloudBaseCollectionPermissionsFilterBar$permissionFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="GroupId" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="DenyPermission" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="CloudBaseCollectionPermissionsSplitBar" runat="server" />
    <telerik:RadPane ID="CloudBaseCollectionPermissionsFormPane" runat="server">
        <asp:Panel ID="CloudBaseCollectionPermissionsFormPanel" runat="server">
            <cms:CMSTabStrip ID="CloudBaseCollectionPermissionsTabStrip" runat="server" MultiPageID="CloudBaseCollectionPermissionsMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="CloudBaseCollectionPermissionsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">
                    <cms:PermissionsDataEntry ID="PermissionsDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
