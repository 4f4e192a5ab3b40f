<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RTPConnections.ascx.cs" Inherits="Velrarix.CMS.Web.SIP.RTPConnections" %>
<%@ Register Src="~/SIP/PBXsNavigationBar.ascx" TagName="PBXsNavigationBar" TagPrefix="sip" %>
<%@ Register Src="~/SIP/RTPConnectionsDataEntry.ascx" TagName="RTPConnectionsDataEntry" TagPrefix="sip" %>
<%@ Register Src="~/Controls/Filters/VoiceServiceModeFilter.ascx" TagName="VoiceServiceModeFilter" TagPrefix="filters" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<telerik:RadSplitter ID="RTPConnectionsSplitter" runat="server">
    <telerik:RadPane ID="RTPConnectionsGridPane" runat="server">
        <sip:PBXsNavigationBar ID="PBXsNavBar" runat="server" ActiveButton="RTPConnections" />
        <cms:ToolbarControl ID="RTPConnectionsToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="NewButton" runat="server" CausesValidation="false" Text="<%$ Resources:ToolBar, NewButtonText %>" OnClick="NewButton_Click" />
                <cms:ToolbarButton ID="DeleteButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, DeleteButtonText %>" OnClick="DeleteButton_Click" />
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
                <cms:ToolbarButton ID="OKButton" runat="server" Text="<%$ Resources:ToolBar, OKButtonText %>" OnClick="OKButton_Click" />
                <cms:ToolbarButton ID="CancelButton" runat="server" CausesValidation="false" MinimumRequiredWritePermission="None" Text="<%$ Resources:ToolBar, CancelButtonText %>" OnClick="CancelButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="RTPConnectionsFilterBar" runat="server">
            <FilterControls>
                <filters:VoiceServiceModeFilter ID="vsModeFilter" runat="server" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="RTPConnectionsGrid" runat="server" RowType="PBXRTPConnectionLink" DataSourceID="RTPConnectionsGrid_SqlDS" OnItemDataBound="RTPConnectionsGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,PBXID,VoiceServiceID,VoiceServiceName,RTPConnectionAddressID,RTPConnectionName,Port,Codec,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="VoiceServiceName" SortExpression="VoiceServiceName" HeaderText="<%$ Resources:VoiceServiceColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                 <asp:Image ID="vsIcon" runat="server" />
                                <cms:CMSGridLink ID="linkVoiceService" runat="server" Text='<%# Eval("VoiceServiceName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="RTPConnectionName" SortExpression="RTPConnectionName" HeaderText="<%$ Resources:RTPConnectionColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                 <asp:Image ID="rtpIcon" runat="server" />
                                <cms:CMSGridLink ID="linkRTPConnection" runat="server" Text='<%# Eval("RTPConnectionName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Port" SortExpression="Port" HeaderText="<%$ Resources:PortColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Literal ID="litPort" runat="server" Text='<%# Eval("Port") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Codec" SortExpression="Codec" HeaderText="<%$ Resources:CodecColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Literal ID="litCodec" runat="server" Text='<%# Eval("Codec") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="100px" HeaderText="<%$ Resources:StatusColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                            <asp:Image ID="imgVoiceServiceWarning" runat="server"
                                ToolTip="<%$ Resources:Grid, RTPConnectionIncompleteConfigurationText %>"
                                ImageUrl="<%$ Resources:Grid, RTPConnectionIncompleteConfigurationImgUrl %>"
                                Visible='<%# (bool)Eval("VoiceServiceWarning") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="RTPConnectionsGrid_SqlDS" runat="server"
            SelectCommand="SELECT link.[ID], [PBXID], vs.[Mode],
                    link.[VoiceServiceID], vs.[Name] AS [VoiceServiceName],
                    [RTPConnectionAddressID], (rtp.[Name] + ' (' + rtpadd.[Address] + ')') AS [RTPConnectionName],
                    [Port],
                    (CASE
			            WHEN link.[Codec] = 1 THEN 'G.711 A-Law'
			            WHEN link.[Codec] = 2 THEN 'G.711 µ-Law'
			            END) AS [Codec],
                    link.[rv] AS [RowVersion]
                    , [dbo].[ICSRTPConnectionStatusVoiceServiceWarning] (@pbxId, icsmap.[RegionID], svs.[PrimarySubVoiceServiceID] , vs.[Mode], rsvs.[ID], rsvs.[ExternalConnection]) AS [VoiceServiceWarning]
                FROM [PBX_RTPConnectionLink] link                            
                INNER JOIN [VoiceService] vs ON link.[VoiceServiceID] = vs.[ID]
                INNER JOIN [RTPConnectionAddress] rtpadd ON link.[RTPConnectionAddressID] = rtpadd.[ID]
                INNER JOIN [RTPConnection] rtp ON rtpadd.[RTPConnectionID] = rtp.[ID]
                INNER JOIN [dbo].[PrimarySubVoiceServiceList]() svs ON svs.[VoiceServiceID] = vs.[ID]
                LEFT JOIN [RegionICSControllerMap] icsmap on icsmap.[ICSID] = @pbxId 
                LEFT JOIN [RegionSubVoiceService] rsvs ON rsvs.[SubVoiceServiceID] = svs.[PrimarySubVoiceServiceID] 
		             AND rsvs.[RegionID] = icsmap.[RegionID]
                WHERE [PbxId] = @pbxId 
                            ORDER BY vs.[Name], rtp.[Name], rtpadd.[Address], link.[Port]"
            SelectCommandType="Text"
            FilterExpression="[Mode]={0} OR {0}={1}"
            OnSelecting="RTPConnectionsGrid_SqlDS_Selecting">
            <SelectParameters>
                <asp:Parameter Name="pbxId" Type="Int32" DefaultValue="-1" />
            </SelectParameters>
            <FilterParameters>
                <asp:ControlParameter ControlID="RTPConnectionsFilterBar$vsModeFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="RTPConnectionsFilterBar$vsModeFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="RTPConnectionsSplitBar" runat="server" />
    <telerik:RadPane ID="RTPConnectionsFormPane" runat="server">
        <asp:Panel ID="RTPConnectionsFormPanel" runat="server">
            <cms:CMSTabStrip ID="RTPConnectionsTabStrip" runat="server" MultiPageID="RTPConnectionsMultiPage">
                <Tabs>
                    <telerik:RadTab runat="server" PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="RTPConnectionsMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">       
                    <sip:RTPConnectionsDataEntry ID="GeneralDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>      
    </telerik:RadPane>
</telerik:RadSplitter>
