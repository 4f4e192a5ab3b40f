<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WebRTCGateways.ascx.cs" Inherits="Velrarix.CMS.Web.Regions.WebRTCGateways" %>
<%@ Register Src="~/Regions/RegionsNavigationBar.ascx" TagName="RegionsNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/MembershipFilter.ascx" TagName="MembershipFilter" TagPrefix="uc" %>
<%@ Register Assembly="iManager" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<telerik:RadSplitter ID="WebRTCGatewaysSplitter" runat="server">
    <telerik:RadPane ID="WebRTCGatewaysGridPane" runat="server">
        <uc:RegionsNavigationBar ID="RegionsNavBar" runat="server" ActiveButton="WebRTCGateways" />
        <cms:ToolbarControl ID="WebRTCGatewaysToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="AssignPrivateAddressButton" runat="server" CausesValidation="false" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, AssignPrivateAddressButtonText %>" OnClick="AssignPrivateAddressButton_Click" />
                <cms:ToolbarButton ID="AssignPublicAddressButton" runat="server" CausesValidation="false" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, AssignPublicAddressButtonText %>" OnClick="AssignPublicAddressButton_Click" />
                <cms:ToolbarButton ID="UnassignAddressButton" runat="server" CausesValidation="false" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, UnassignButtonText %>" OnClick="UnassignAddressButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="WebRTCGatewaysFilterBar" runat="server">
            <FilterControls>
                <uc:MembershipFilter ID="membershipFilter" runat="server" Width="120px" FilterLabel="<%$ Resources:IsAssignedColumnText %>" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="WebRTCGatewaysGrid" runat="server" RowType="WebRTCGateway" DataSourceID="WebRTCGatewaysGrid_SqlDS" OnItemDataBound="WebRTCGatewaysGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,AddressType,IsAssigned,PrivateAddress,PublicAddress">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:NameColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="networkServiceLink" runat="server" Text='<%# Eval("Name") %>' />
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
        <cms:CMSSqlDataSource ID="WebRTCGatewaysGrid_SqlDS" runat="server"
            SelectCommand="
                WITH mapping([WebRTCGatewayID], [AddressType]) AS
                (
	                SELECT nsa.[WebRTCGatewayID], nsa.[Type] AS [AddressType]
	                FROM [WebRTCGatewayAddressRegionMap] map
	                    LEFT OUTER JOIN [WebRTCGatewayAddress] nsa ON map.[WebRTCGatewayAddressID] = nsa.[ID]
	                WHERE map.[RegionID] = @regionId
                )
                SELECT ns.[ID], ns.[Name], 
                    nsaprivate.[Address] AS [PrivateAddress], nsapublic.[Address] AS [PublicAddress], 
                    map.[AddressType], CONVERT(BIT, (CASE WHEN map.[AddressType] IS NULL THEN 0 ELSE 1 END)) AS [IsAssigned]
                FROM [WebRTCGateway] ns
                    LEFT JOIN [WebRTCGatewayAddress] nsaprivate ON ns.[ID] = nsaprivate.[WebRTCGatewayID] AND nsaprivate.[Type] = 1
                    LEFT JOIN [WebRTCGatewayAddress] nsapublic ON ns.[ID] = nsapublic.[WebRTCGatewayID] AND nsapublic.[Type] = 2
                    LEFT OUTER JOIN mapping map ON ns.[ID] = map.[WebRTCGatewayID]
                ORDER BY ns.[Name]"
            FilterExpression="([IsAssigned]={0} OR {0}={1})"
            OnSelecting="WebRTCGatewaysGrid_SqlDS_Selecting">
            <FilterParameters>
                <asp:ControlParameter ControlID="WebRTCGatewaysFilterBar$membershipFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="WebRTCGatewaysFilterBar$membershipFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
            <SelectParameters>
                <asp:Parameter Name="regionId" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
</telerik:RadSplitter>
