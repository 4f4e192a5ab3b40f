<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AppearancePermissions.ascx.cs" Inherits="Velrarix.CMS.Web.UserGroups.AppearancePermissions" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Users/Groups/UserGroupsNavigationBar.ascx" TagName="UserGroupsNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/PBXFilter.ascx" TagName="PBXFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/PBXAppearanceTypeFilter.ascx" TagName="PBXAppearanceTypeFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/PBXAppearancePermissionFilter.ascx" TagName="PBXAppearancePermissionFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/PermissionsDataEntry.ascx" TagName="PermissionsDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="AppPermissionsSplitter" runat="server">
    <telerik:RadPane ID="AppPermissionsGridPane" runat="server">
        <uc:UserGroupsNavigationBar ID="UserGroupsNavBar" runat="server" ActiveButton="AppearancePermissions" />
        <cms:ToolbarControl ID="AppPermissionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="AppPermissionsFilterBar" runat="server">
            <FilterControls>
                <uc:PBXFilter ID="pbxFilter" runat="server" />
                <uc:PBXAppearanceTypeFilter ID="appearanceTypeFilter" runat="server" />
                <uc:PBXAppearancePermissionFilter ID="permissionFilter" runat="server" PermissionFilterType="Group" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="AppPermissionsGrid" runat="server" RowType="GroupAppearancePermission" DataSourceID="AppPermissionsGrid_SqlDS" OnItemDataBound="AppPermissionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,Permission,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="ShortLabel" SortExpression="Name" HeaderText="<%$ Resources:GridShortLabelColumnText %>">
                        <ItemTemplate>
                            <div runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="appearanceLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn UniqueName="Address" DataField="Address" ReadOnly="true" SortExpression="Address" HeaderText="<%$ Resources:GridAddressColumnText %>">
                        <HeaderStyle Width="100px" />
                    </telerik:GridBoundColumn>
                    <telerik:GridTemplateColumn UniqueName="PBX" SortExpression="PBXName" HeaderText="<%$ Resources:GridPBXColumnText %>">
                        <HeaderStyle Width="100px" />
                        <ItemTemplate>
                            <div runat="server" class="RadGrid_CMS_Item">
                                <cms:CMSGridLink ID="pbxLink" runat="server" Text='<%# Eval("PBXName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Type" SortExpression="Type" HeaderText="<%$ Resources:GridTypeColumnText %>">
                        <HeaderStyle Width="88px" />
                        <ItemTemplate>
                            <div runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="appearanceType" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Permission" SortExpression="Permission" HeaderText="<%$ Resources:GridPermissionColumnText %>">
                        <HeaderStyle Width="90px" />
                        <ItemTemplate>
                            <div runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="itemPermissionLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="AppPermissionsGrid_SqlDS" runat="server" OnSelecting="AppPermissionsGrid_SqlDS_Selecting"
            SelectCommand="
                SELECT app.[ID], pbx.[Name] as [PBXName], pbx.[ID] as [PBXId], app.[Type], app.[ShortLabel] as Name, gap.[rv] AS RowVersion, app.[Address],
                    (CASE WHEN gap.[Permission] IS NULL THEN @DenyPermission ELSE gap.[Permission] END) AS [Permission] 
                FROM [PbxAppearance] app
                    LEFT OUTER JOIN [GroupPbxAppPermission] gap on app.[id] = gap.[PbxAppearanceId] and gap.[GroupId] = @GroupId
                    JOIN [PBX] pbx on app.[PBX_ID] = pbx.[ID]
                WHERE [dbo].[AppearanceTypeValidForGroups](app.[Type]) = 1
                ORDER BY pbx.[Name], app.[ShortLabel]"
            FilterExpression="([PbxID]={0} OR {0}={1}) AND ([Type]={2} OR {2}={3}) AND ([Permission]={4} OR {4}={5})">
            <FilterParameters>
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$pbxFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$pbxFilter" PropertyName="NoFilterValue" />
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$appearanceTypeFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$appearanceTypeFilter" PropertyName="NoFilterValue" />
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$permissionFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="AppPermissionsFilterBar$permissionFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="GroupId" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="DenyPermission" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="AppPermissionsSplitBar" runat="server" />
    <telerik:RadPane ID="AppPermissionsFormPane" runat="server">
        <asp:Panel ID="AppPermissionsFormPanel" runat="server">
            <cms:CMSTabStrip ID="AppPermissionsTabStrip" runat="server" MultiPageID="AppPermissionsMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="AppPermissionsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">
                    <uc:PermissionsDataEntry ID="PermissionsDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
