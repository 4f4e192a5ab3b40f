<!-- Company Confidential -->
<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Channels.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.Channels" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Devices/DevicesNavigationBar.ascx" TagName="DevicesNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Devices/Channels/ChannelDataEntry.ascx" TagName="ChannelDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Devices/Gateways/AnalogueChannelDataEntry.ascx" TagName="AnalogueChannelDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="DeviceChannelsSplitter" runat="server">
    <telerik:RadPane ID="DeviceChannelsGridPane" runat="server">
        <uc:DevicesNavigationBar ID="DevicesNavBar" runat="server" ActiveButton="Channels" />
        <cms:ToolbarControl ID="DeviceChannelsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="DeleteButton" runat="server" Enabled="false" CausesValidation="false"
                    Text="<%$ Resources:ToolBar, DeleteButtonText %>" OnClick="DeleteButton_Click" />
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="ReadWrite"
                    Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
                <cms:ToolbarButton ID="OKButton" runat="server" Visible="false"
                    Text="<%$ Resources:ToolBar, OKButtonText %>" OnClick="OKButton_Click" />
                <cms:ToolbarButton ID="CancelButton" runat="server" Visible="false" CausesValidation="false" MinimumRequiredWritePermission="ReadOnly"
                    Text="<%$ Resources:ToolBar, CancelButtonText %>" OnClick="CancelButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:CMSGrid ID="DeviceChannelsGrid" runat="server" RowType="LANChannel" DataSourceID="DeviceChannelGrid_SqlDS"
            OnItemDataBound="DeviceChannelsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,VoiceServiceID">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="ChannelNumber" SortExpression="ID" HeaderStyle-Width="74px"
                        HeaderText="<%$ Resources:ChannelColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="icon" runat="server" />
                                <asp:Literal ID="itemLabel" runat="server" Text='<%# Eval("ID") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="VoiceService" SortExpression="VoiceServiceName"
                        HeaderText="<%$ Resources:VoiceServiceColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <cms:CMSGridLink ID="vsLink" runat="server" Text='<%# Eval("VoiceServiceName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Protocol" SortExpression="Protocol" HeaderStyle-Width="120px"
                        HeaderText="<%$ Resources:ProtocolColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Literal ID="protocolLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn UniqueName="Address" DataField="Address" ReadOnly="true" SortExpression="Address"
                        HeaderStyle-Width="150px" HeaderText="<%$ Resources:SbRtpAddressColumnText %>" />
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="DeviceChannelGrid_SqlDS" runat="server" OnSelecting="DeviceChannelGrid_SqlDS_Selecting"
            SelectCommand="WITH
                AllChannels(ChannelNumber) AS 
                (
                    SELECT 1
                    UNION ALL
                    SELECT ([ChannelNumber] + 1) AS [ChannelNumber]
                    FROM [AllChannels]
                    WHERE [ChannelNumber] < @MaxChannels
                ),
                ConfiguredChannels(ChannelNumber, RowVersion, VoiceServiceID, VoiceServiceName) AS
                (
					SELECT lc.[ChannelNumber], lc.[rv], vs.[ID], vs.[Name]
					FROM [LANChannel] lc
					INNER JOIN [SubVoiceService] svs ON svs.[ID] = lc.[SubVoiceServiceID]
					INNER JOIN [VoiceService] vs ON vs.[ID] = svs.[VoiceServiceID]
					WHERE lc.[DeviceID] = @DeviceId
                ),
                SbRtpMulticast(ChannelNumber, Protocol, Address) AS
                (
					SELECT lc.[ChannelNumber], rvs.[Protocol],
                        CASE WHEN rvs.[MulticastAddress] IS NULL THEN '' ELSE (rvs.[MulticastAddress] + ':' + CAST(rvs.[PortAddress] AS VARCHAR)) END
					FROM [LANChannel] lc
					INNER JOIN [Device] d ON d.[ID] = lc.[DeviceID]
					INNER JOIN [RegionSubVoiceService] rvs ON rvs.[RegionID] = d.[RegionID] AND rvs.[SubVoiceServiceID] = lc.[SubVoiceServiceID]
					WHERE lc.[DeviceID] = @DeviceId
                )
                SELECT ac.[ChannelNumber] AS [ID], (@NameColText + CAST(ac.[ChannelNumber] AS VARCHAR)) AS [Name],
					cc.[RowVersion], cc.[VoiceServiceID], cc.[VoiceServiceName],
                    sm.[Protocol], sm.[Address]
                FROM [AllChannels] ac
                LEFT OUTER JOIN [ConfiguredChannels] cc ON cc.[ChannelNumber] = ac.[ChannelNumber]
                LEFT OUTER JOIN [SbRtpMulticast] sm ON sm.[ChannelNumber] = ac.[ChannelNumber]">
            <SelectParameters>
                <asp:Parameter Name="DeviceId" Type="Int32" DefaultValue="-1" />
                <asp:Parameter Name="NameColText" Type="String" DefaultValue="<%$ Resources:GridNameDataText %>" />
                <asp:Parameter Name="MaxChannels" Type="Int32" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="DeviceChannelsSplitBar" runat="server" />
    <telerik:RadPane ID="DeviceChannelsFormPane" runat="server">
        <asp:Panel ID="DeviceChannelsFormPanel" runat="server">
            <cms:CMSTabStrip ID="DeviceChannelsTabStrip" runat="server" MultiPageID="DeviceChannelsMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                    <telerik:RadTab PageViewID="AnaloguePage" Text="<%$ Resources:AnalogueTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="DeviceChannelsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">
                    <uc:ChannelDataEntry ID="ChannelData" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="AnaloguePage" runat="server">
                    <uc:AnalogueChannelDataEntry ID="AnalogueData" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
