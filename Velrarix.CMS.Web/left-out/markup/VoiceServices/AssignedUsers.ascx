<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AssignedUsers.ascx.cs" Inherits="Velrarix.CMS.Web.VoiceServices.AssignedUsers" %>
<%@ Register Src="~/VoiceServices/VoiceServicesNavigationBar.ascx" TagName="VoiceServicesNavigationBar" TagPrefix="uc1" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<telerik:RadSplitter ID="AssignedUsersSplitter" runat="server">
    <telerik:RadPane ID="AssignedUsersGridPane" runat="server">
        <uc1:VoiceServicesNavigationBar ID="VSNavBar" runat="server" ActiveButton="AssignedUsers" />    
        <cms:CMSGrid ID="AssignedUsersGrid" runat="server" EnableRowSelection="false" RowType="User"
            DataSourceID="AssignedUsersGrid_SqlDS" OnItemDataBound="AssignedUsersGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,iSeriesVoiceServiceID,SipVoiceServiceID,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name"
                        HeaderText="<%$ Resources:UsersGridNameColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="icon" runat="server" />
                                <cms:CMSGridLink ID="userLink" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="50px" UniqueName="IsTemplate" SortExpression="IsTemplate"
                        HeaderText="<%$ Resources:UsersGridGridIsUserTemplateColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Label ID="lblType" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="68px" UniqueName="iSeriesChannel" SortExpression="iSeriesVoiceServiceID"
                        HeaderText="<%$ Resources:UsersGridiSeriesChannelColumnText %>">
                        <ItemTemplate>
                            <div align="center" class="RadGrid_CMS_Item">
                               <cms:CMSGridCheckBox ID="chkiSeriesChannel" runat="server" Visible="false" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="58px" UniqueName="iD808Key" SortExpression="SipVoiceServiceID"
                        HeaderText="<%$ Resources:UsersGridiD808KeyColumnText %>">
                        <ItemTemplate>
                            <div align="center" class="RadGrid_CMS_Item">
                                <cms:CMSGridCheckBox ID="chkiD808Key" runat="server" Visible="false" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="90px" UniqueName="Site" SortExpression="Site"
                        HeaderText="<%$ Resources:UsersGridSiteColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <cms:CMSGridLink ID="siteLink" runat="server" Text='<%# Eval("Site") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="130px" UniqueName="Region" SortExpression="Region"
                        HeaderText="<%$ Resources:UsersGridRegionColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <cms:CMSGridLink ID="regionLink" runat="server" Text='<%# Eval("Region") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderStyle-Width="108px" UniqueName="Device" SortExpression="UnitName"
                        HeaderText="<%$ Resources:UsersGridDeviceColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <cms:CMSGridLink ID="deviceLink" runat="server" Text='<%# Eval("UnitName") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="AssignedUsersGrid_SqlDS" runat="server" OnSelecting="AssignedUsersGrid_SqlDS_Selecting"
            SelectCommand="
                WITH [ISERIESUSER] AS
                (
                    SELECT usr.[ID] as [ID], usr.[Name] as [Name], uc.[VoiceServiceID] as [VoiceServiceID]
                    FROM [User] usr 
                    LEFT OUTER JOIN [UserChannel] uc ON usr.[ID] = uc.[UserID]
                    LEFT OUTER JOIN [VoiceService] vs ON vs.[ID] = uc.[VoiceServiceID]
                    WHERE vs.[ID]= @voiceServiceId
                ),
                [SIPUSER] AS
                (
                    SELECT usr.[ID] as [ID], usr.[Name] as [Name],vske.[VoiceServiceID] as [VoiceServiceID]
                    FROM [User] usr 
                    LEFT OUTER JOIN [VoiceServiceKeyEntry] vske ON usr.[ID] = vske.[UserID] 
                    LEFT OUTER JOIN [VoiceService] vs ON vs.[ID] = vske.[VoiceServiceID] 
                    WHERE vs.[ID]= @voiceServiceId
                )                            
                SELECT usr.[ID] as [ID], usr.[Name] as [Name], usr.[IsTemplate], usr.[rv] as [RowVersion], 
                    s.[Name] as [Site], s.[ID] as [SiteID], 
                    r.[Name] as [Region], r.[ID] as [RegionID], 
                    d.[UnitName], d.[ID] as [DeviceID], d.[Type] as [DeviceType], 
                    iu.[VoiceServiceID] as [iSeriesVoiceServiceID], su.[VoiceServiceID] as [SipVoiceServiceID] 
                FROM [USER] usr 
                    LEFT OUTER JOIN [ISERIESUSER] iu ON usr.[ID] = iu.[ID]
                    LEFT OUTER JOIN [SIPUSER] su ON usr.[ID] = su.[ID]
                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]
                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]
                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]
                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID] 
                WHERE usr.[ID] IN (SELECT [ISERIESUSER].[ID] FROM [ISERIESUSER]) OR usr.[ID] IN (SELECT [SIPUSER].[ID] FROM [SIPUSER]) 
                ORDER BY [Name]">
            <SelectParameters>
                <asp:Parameter Name="voiceServiceId" Type="Int32" DefaultValue="0" />
            </SelectParameters>
        </cms:CMSSqlDataSource>
    </telerik:RadPane>
</telerik:RadSplitter>
