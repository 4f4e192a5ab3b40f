<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Regions.ascx.cs" Inherits="Velrarix.CMS.Web.NetworkServices.Regions" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/NetworkServices/NetworkServicesNavigationBar.ascx" TagName="NetworkServicesNavigationBar" TagPrefix="ns" %>
<%@ Register Src="~/Controls/Filters/MembershipFilter.ascx" TagName="MembershipFilter" TagPrefix="filters" %>
<telerik:RadSplitter ID="RegionsSplitter" runat="server">
    <telerik:RadPane ID="RegionsGridPane" runat="server">
        <ns:NetworkServicesNavigationBar ID="NSNavBar" runat="server" ActiveButton="Regions" />
        <cms:ToolbarControl ID="RegionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="AssignPrivateAddressButton" runat="server" CausesValidation="false" Enabled="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, AssignPrivateAddressButtonText %>"
                    OnClick="AssignPrivateAddressButton_Click" />
                <cms:ToolbarButton ID="AssignPublicAddressButton" runat="server" CausesValidation="false" Enabled="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, AssignPublicAddressButtonText %>"
                    OnClick="AssignPublicAddressButton_Click" />
                <cms:ToolbarButton ID="UnassignAddressButton" runat="server" CausesValidation="false" Enabled="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, UnassignButtonText %>"
                    OnClick="UnassignAddressButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="RegionsFilterBar" runat="server">
            <FilterControls>
                <filters:MembershipFilter ID="membershipFilter" runat="server" Width="120px" FilterLabel="<%$ Resources:IsAssignedColumnText %>" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="RegionsGrid" runat="server" RowType="Region" DataSourceID="RegionsGrid_SqlDS" OnItemDataBound="RegionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,AddressType,IsAssigned">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:NameColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="regionLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="IsAssigned" SortExpression="IsAssigned" HeaderText="<%$ Resources:IsAssignedColumnText %>">
                        <HeaderStyle Width="94px" />
                        <ItemTemplate>
                            <div align="center" class="RadGrid_CMS_Item" style="vertical-align: middle;">
                                <cms:CMSGridCheckBox ID="chkIsAssigned" runat="server" ImageAlign="Top" Visible='<%# (bool)Eval("IsAssigned") %>' />
                                <asp:Literal ID="lblAddressType" runat="server" Text="" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="RegionsGrid_SqlDS" runat="server"
            FilterExpression="([IsAssigned]={0} OR {0}={1})"
            OnSelecting="RegionsGrid_SqlDS_Selecting"
            SelectCommand="
                WITH Mappings([RegionID], [AddressType]) AS
                (
                    SELECT m.[RegionID], nsa.[Type] AS [AddressType]
                    FROM [WebRTCGatewayAddressRegionMap] m
                        LEFT OUTER JOIN [WebRTCGatewayAddress] nsa ON m.[WebRTCGatewayAddressID] = nsa.[ID]
                    WHERE nsa.[WebRTCGatewayID] = @networkServiceId
                )
                SELECT r.[ID], r.[Name], m.[AddressType], CONVERT(BIT, (CASE WHEN m.[AddressType] IS NULL THEN 0 ELSE 1 END)) AS [IsAssigned]
                FROM [Region] r
                    LEFT OUTER JOIN Mappings m ON r.[ID] = m.RegionID
                WHERE r.[SB534N_SystemController] = 0
                ORDER BY r.[Name]">
            <FilterParameters>
                <asp:ControlParameter ControlID="RegionsFilterBar$membershipFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="RegionsFilterBar$membershipFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="networkServiceId" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
</telerik:RadSplitter>
