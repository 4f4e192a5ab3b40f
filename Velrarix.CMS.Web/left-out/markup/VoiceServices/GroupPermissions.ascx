<%@ Control Language="C#" AutoEventWireup="true" CodeFile="GroupPermissions.ascx.cs" Inherits="Velrarix.CMS.Web.VoiceServices.GroupPermissions" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>
<%@ Register TagPrefix="vs" TagName="NavigationBar" Src="~/VoiceServices/VoiceServicesNavigationBar.ascx" %>
<%@ Register TagPrefix="filter" TagName="VoiceServicePermissionFilter" Src="~/Controls/Filters/VoiceServicePermissionFilter.ascx" %>
<%@ Register TagPrefix="cms" TagName="PermissionsDataEntry" Src="~/Controls/PermissionsDataEntry.ascx" %>

<telerik:RadSplitter ID="GroupPermissionsSplitter" runat="server">
    <telerik:RadPane ID="GroupPermissionsGridPane" runat="server" Scrolling="None">
        <vs:NavigationBar ID="VSNavBar" runat="server" ActiveButton="GroupPermissions" />  
        <cms:ToolbarControl ID="GroupPermissionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" CausesValidation="true"
                    MinimumRequiredWritePermission="Write"
                    Text="<%$ Resources:ToolBar, ApplyButtonText %>"
                    OnClick="ApplyButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="GroupPermissionsFilterBar" runat="server">
            <FilterControls>
                <filter:VoiceServicePermissionFilter ID="permissionFilter" runat="server" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="GroupPermissionsGrid" runat="server" RowType="Group"
            DataSourceID="GroupPermissionsGrid_SqlDS"
            OnItemDataBound="GroupPermissionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,Permission,Mode,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name"
                        HeaderText="<%$ Resources:GroupsGridNameColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="groupLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Permissions" DataField="Permission" SortExpression="Permission"
                        HeaderText="<%$ Resources:GroupsGridPermissionsColumnText %>">
                        <HeaderStyle Width="90px" />
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Literal ID="itemPermissionLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="GroupPermissionsGrid_SqlDS" runat="server"
            OnSelecting="GroupPermissionsGrid_SqlDS_Selecting"
            SelectCommand="
                SELECT grp.[ID], grp.[Name], vsp.[Permission], vs.[Mode], vsp.[rv] AS RowVersion,
                    (CASE WHEN vsp.[Permission] IS NULL THEN 0 ELSE 1 END) AS [HasPermission] 
                FROM [Group] grp
                    LEFT OUTER JOIN [GroupVoiceServicePermission] vsp on grp.[id] = vsp.[GroupId] and vsp.[VoiceServiceId] = @voiceServiceId
                    LEFT OUTER JOIN [VoiceService] vs on @voiceServiceId = vs.[Id]
                ORDER BY grp.[Name]"
            FilterExpression="
                ({0}={1} OR 
                ({0}={2} AND [HasPermission]=1) OR 
                ({0}={5} AND [HasPermission]=0) OR
                ({0}={3} AND ([Permission]={6} OR [Permission]={8})) OR
                ({0}={4} AND ([Permission]={7} OR [Permission]={8})))">
            <FilterParameters>
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="NoFilterValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="AnyPermissionValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="CanListenValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="CanTalkValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="NoPermissionValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="ListenOnlyValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="TalkOnlyValue" />
                <asp:ControlParameter ControlID="GroupPermissionsFilterBar$permissionFilter" PropertyName="TalkListenValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="voiceServiceId" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="GroupPermissionsSplitBar" runat="server" />
    <telerik:RadPane ID="GroupPermissionsFormPane" runat="server">
        <asp:Panel ID="GroupPermissionsFormPanel" runat="server">
            <cms:CMSTabStrip ID="GroupPermissionsTabStrip" runat="server" MultiPageID="GroupPermissionsMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:VoiceServicesPermissionsGeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="GroupPermissionsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">       
                    <cms:PermissionsDataEntry ID="PermissionsDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
