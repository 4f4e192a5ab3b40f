<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ownedpbxappearances.ascx.cs" Inherits="Velrarix.CMS.Web.Users.OwnedPBXAppearances" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Users/Users/UsersNavigationBar.ascx" TagName="UsersNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretNavigationBar.ascx" TagName="TurretNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/SIP/Appearances/AppearancesDataEntry.ascx" TagName="AppearancesDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="OwnedAppearancesSplitter" runat="server">
    <telerik:RadPane ID="OwnedAppearancesGridPane" runat="server">
        <uc:UsersNavigationBar ID="UsersNavBar" runat="server" ActiveButton="Turret" />
        <uc:TurretNavigationBar ID="TurretNavBar" runat="server" ActiveButton="OwnedPBXAppearances" />
        <cms:ToolbarControl ID="OwnedAppearancesToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="NewButton" runat="server" CausesValidation="false" Text="<%$ Resources:ToolBar, NewButtonText %>" OnClick="NewButton_Click" />
                <cms:ToolbarButton ID="DeleteButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, DeleteButtonText %>" OnClick="DeleteButton_Click" />
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
                <cms:ToolbarButton ID="OKButton" runat="server" Text="<%$ Resources:ToolBar, OKButtonText %>" OnClick="OKButton_Click" />
                <cms:ToolbarButton ID="CancelButton" runat="server" CausesValidation="false" MinimumRequiredWritePermission="None" Text="<%$ Resources:ToolBar, CancelButtonText %>" OnClick="CancelButton_Click" />
                <cms:ToolbarSeparator ID="ToolbarSeparator1" runat="server" />
                <cms:ToolbarButton ID="RelinquishOwnershipButton" runat="server" Enabled="false" Text="<%$ Resources:ToolBar, RelinquishOwnershipButtonText %>" OnClick="RelinquishOwnershipButton_Click">
                    <AccessConfiguration>
                        <cms:RoleAccessConfiguration RoleName="System Administrator" />
                    </AccessConfiguration>
                </cms:ToolbarButton>
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:CMSGrid ID="OwnedAppearancesGrid" runat="server" RowType="Appearance" DataSourceID="OwnedAppearancesGrid_SqlDS" OnItemDataBound="OwnedAppearancesGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="ShortLabel" SortExpression="Name" HeaderText="<%$ Resources:GridShortLabelColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="appearanceLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn HeaderStyle-Width="100px" UniqueName="Address" DataField="Address" ReadOnly="true" SortExpression="Address" HeaderText="<%$ Resources:GridAddressColumnText %>" />
                    <telerik:GridTemplateColumn HeaderStyle-Width="120px" UniqueName="PBX" SortExpression="PBXName" HeaderText="<%$ Resources:GridPBXColumnText %>">
                        <ItemTemplate>
                            <div id="Div2" runat="server" class="RadGrid_CMS_Item">
                                <cms:CMSGridLink ID="pbxLink" runat="server" Text='<%# Eval("PBXName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="88px" UniqueName="Type" SortExpression="Type" HeaderText="<%$ Resources:GridTypeColumnText %>">
                        <ItemTemplate>
                            <div id="Div3" runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="appearanceType" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="OwnedAppearancesGrid_SqlDS" runat="server" OnSelecting="OwnedAppearancesGrid_SqlDS_Selecting"
            SelectCommand="
                SELECT app.[ID], app.[ShortLabel] as [Name], app.[Type], app.[Address], app.[LongLabel], app.[OwnerId], app.[rv] as [RowVersion], pbx.[Name] as [PBXName], pbx.[ID] AS [PBXId]
                FROM [PbxAppearance] app
                    JOIN [PBX] pbx on app.[PBX_ID] = pbx.[ID]
                WHERE app.[OwnerId] = @UserId 
                ORDER BY app.[ShortLabel]">
            <SelectParameters>
                <asp:Parameter Name="UserId" Type="Int32" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="OwnedAppearancesSplitBar" runat="server" />
    <telerik:RadPane ID="OwnedAppearancesFormPane" runat="server">
        <asp:Panel ID="OwnedAppearancesFormPanel" runat="server">
            <cms:CMSTabStrip ID="OwnedAppearancesTabStrip" runat="server" MultiPageID="OwnedAppearancesMultiPage">
                <Tabs>
                    <telerik:RadTab runat="server" PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="OwnedAppearancesMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">       
                    <uc:AppearancesDataEntry ID="GeneralDEC" runat="server" OwnershipAppearancesOnly="true" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
