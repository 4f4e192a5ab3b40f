<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CollectionGroupPermissions.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.CloudBase.CollectionGroupPermissions" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="CMSBusiness" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Devices/CloudBase/CloudBaseNavigationBar.ascx" TagName="CloudBaseNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Devices/CloudBase/CollectionsNavigationBar.ascx" TagName="CollectionsNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/CloudBaseCollectionPermissionFilter.ascx" TagName="CloudBaseCollectionPermissionFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/PermissionsDataEntry.ascx" TagName="PermissionsDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="GroupPermissionsSplitter" runat="server">
    <telerik:RadPane ID="GroupPermissionsGridPane" runat="server">
        <uc:CloudBaseNavigationBar ID="CloudBaseNavBar" runat="server" ActiveButton="Collections" />
        <uc:CollectionsNavigationBar ID="CollectionsNavBar" runat="server" ActiveButton="GroupPermissions" />
        <cms:ToolbarControl ID="GroupPermissionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Update"
                    Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="GroupPermissionsFilterBar" runat="server">
            <FilterControls>
                <uc:CloudBaseCollectionPermissionFilter ID="permissionFilter" runat="server" PermissionFilterType="Group" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="GroupPermissionsGrid" runat="server" RowType="Group" DataSourceID="GroupPermissionsGrid_SqlDS"
            OnItemDataBound="GroupPermissionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,Permission,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:GridNameColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="groupLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Permission" SortExpression="Permission" HeaderText="<%$ Resources:GridPermissionColumnText %>"
                        HeaderStyle-Width="90px">
                        <ItemTemplate>
                            <div id="Div2" runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="itemPermissionLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="GroupPermissionsGrid_SqlDS" runat="server"
            SelectCommand="
                SELECT grp.[ID], grp.[Name], perm.[rv] AS RowVersion,
                    (CASE WHEN perm.[Permission] IS NULL THEN @DenyPermission ELSE perm.[Permission] END) AS [Permission] 
                FROM [Group] grp
                    LEFT OUTER JOIN [GroupCloudBaseCollectionPermission] perm ON grp.[id] = perm.[GroupID] AND perm.[CloudBaseCollectionID] = @CollectionId
                ORDER BY grp.[Name]"
            FilterExpression="([Permission]={0} OR {0}={1})"
            OnSelecting="GroupPermissionsGrid_SqlDS_Selecting">
            <FilterParameters>
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="CollectionId" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="DenyPermission" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="GroupPermissionsSplitBar" runat="server" />
    <telerik:RadPane ID="GroupPermissionsFormPane" runat="server">
        <asp:Panel ID="GroupPermissionsFormPanel" runat="server">
            <cms:CMSTabStrip ID="GroupPermissionsTabStrip" runat="server" MultiPageID="GroupPermissionsMultiPage">
                <Tabs>
                    <telerik:RadTab runat="server" PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="GroupPermissionsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">
                    <uc:PermissionsDataEntry ID="PermissionsDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
