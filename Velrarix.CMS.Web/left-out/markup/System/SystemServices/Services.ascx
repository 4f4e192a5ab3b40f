<%@ Control Language="C#" EnableViewState="True" CodeFile="Services.ascx.cs"
    Inherits="Velrarix.CMS.Web.SystemServices.Services" %>

<%@ Register TagPrefix="cc" Namespace="Velrarix.CMS.Web.Controls" Assembly="Velrarix" %>
<%@ Register TagPrefix="cc" TagName="SystemServiceTypeFilter" Src="~/Controls/Filters/SystemServiceTypeFilter.ascx" %>
<%@ Register TagPrefix="cc" TagName="SystemServiceStatusFilter" Src="~/Controls/Filters/SystemServiceStatusFilter.ascx" %>
<%@ Register TagPrefix="CC" TagName="SystemServicesServicesDataEntry" Src="~/System/SystemServices/ServicesDataEntry.ascx" %>

<telerik:RadSplitter ID="ServicesSplitter" runat="server">
    <telerik:RadPane ID="ServicesGridPane" runat="server">
        <cc:ToolbarControl ID="ServicesToolbar" runat="server">
            <ToolbarComponents>
                <cc:ToolbarButton ID="DeleteButton" runat="server" CausesValidation="false"
                    Text='<%$ GlobalResources: ToolBar.DeleteButtonText %>' Enabled="false" 
                    OnClick="DeleteButton_Click"
                    />
                <cc:ToolbarButton ID="ApplyButton" runat="server" 
                    Text='<%$ GlobalResources: ToolBar.ApplyButtonText %>' Enabled="false" 
                    OnClick="ApplyButton_Click"
                    MinimumRequiredWritePermission="ReadWrite"
                    />
                <cc:ToolbarButton ID="OKButton" runat="server" 
                    Text='<%$ GlobalResources: ToolBar.OKButtonText %>' 
                    OnClick="OKButton_Click"
                    />
                <cc:ToolbarButton ID="CancelButton" runat="server" CausesValidation="false"
                    Text='<%$ GlobalResources: ToolBar.CancelButtonText %>' 
                    OnClick="CancelButton_Click"
                    MinimumRequiredWritePermission="ReadOnly"
                    />
            </ToolbarComponents>
        </cc:ToolbarControl>
        <cc:FilterBarControl ID="ServiceFilterBar" runat="server">
            <FilterControls>
                <cc:SystemServiceTypeFilter ID="ServiceTypeFilter" runat="server" />
                <cc:SystemServiceStatusFilter ID="ServiceStatusFilter" runat="server" />
            </FilterControls>
        </cc:FilterBarControl>
        <cc:CMSGrid ID="ServicesGrid" runat="server" 
            DataSourceID="ServicesGrid_SqlDS" RowType="Unknown" DataKeyName_RealID="RealID" 
            OnItemDataBound="ServicesGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID, RealID, Type, Name, RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText='<%$ Resources: NameColumnText %>'>
                        <ItemTemplate>
                            <div id="Div1" runat="server" class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <asp:Literal ID="itemLabel" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>

                    <telerik:GridTemplateColumn UniqueName="Type" SortExpression="Type" HeaderText='<%$ Resources: TypeColumnText %>'>
                        <HeaderStyle Width="180px" />
                        <ItemTemplate>
                            <div id="Div2" runat="server" class="RadGrid_CMS_Item">
                                <asp:Literal ID="itemTypeLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>

                    <telerik:GridTemplateColumn UniqueName="Hostname" SortExpression="Hostname" HeaderText='<%$ Resources: HostnameColumnText %>'>
                        <HeaderStyle Width="140px" />
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <cc:CMSGridLink ID="hostnameLink" runat="server" Text='<%# Eval("Hostname") %>'/>
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>

                    <telerik:GridTemplateColumn UniqueName="Status" SortExpression="Sort Expression for Status column added in the code!" HeaderText='<%$ Resources: StatusColumnText %>'>
                        <HeaderStyle Width="100px" />
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="imgOutOfContact" runat="server" Visible='<%# Eval("OutOfContact") %>' ToolTip='<%$ GlobalResources: iManager, SystemServiceStatus_CmsServer_OutOfContact %>' />
                                <asp:Image ID="imgLastICSSyncDurationWarning" runat="server" Visible='<%# Eval("LastICSSyncWarning") %>' ImageUrl='<%$ GlobalResources: Grid, CMSCommunicationsServerLastICSSyncDurationImgUrl %>' ToolTip='<%$ GlobalResources: iManager, SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration %>' />
                                <asp:Image ID="imgLastCloudBaseSyncDurationWarning" runat="server" Visible='<%# Eval("LastCloudBaseSyncWarning") %>' ImageUrl='<%$ GlobalResources: Grid, CMSCommunicationsServerLastCloudBaseSyncDurationImgUrl %>' ToolTip='<%$ GlobalResources: iManager, SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cc:CMSGrid>
        <cc:CMSSqlDataSource ID="ServicesGrid_SqlDS" runat="server" 
            SelectCommand="
                WITH {0}
                SELECT '02' + CAST([CMSServer].[ID] AS VARCHAR(MAX)) AS [ID], [CMSServer].[ID] AS [RealID], [Name], (2) AS [Type], [CMSServer].[rv] as [RowVersion], [CMSServer].[Hostname],
					CONVERT(BIT, (CASE WHEN DATEDIFF(second, cmss.[LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
					dbo.CMSServerStatusLastSyncDurationWarning(autosync.[ICSEnabled], autosync.[ICSInterval], cmss.[LastICSSyncDuration]) AS [LastICSSyncWarning],
					dbo.CMSServerStatusLastSyncDurationWarning(autosync.[CloudBaseEnabled], autosync.[CloudBaseInterval], cmss.[LastCloudbaseSyncDuration]) AS [LastCloudBaseSyncWarning]
	                FROM [CMSServer]
                    INNER JOIN [CMSServerStatus] cmss ON cmss.[CMSServerID]=[CMSServer].[ID]
                    LEFT OUTER JOIN AutoSyncConfig autosync ON 1=1 -- use an expression that is true to always join the AutoSyncConfig row
                UNION
                SELECT '17' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [Name], (17) AS [Type], [rv] as [RowVersion], [Hostname], 
					CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
					CONVERT(BIT, 0) AS [LastICSSyncWarning],
					CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
	                FROM [SchedulerServer] ss
                    JOIN [SchedulerServerStatus] sss ON sss.[SchedulerServerID] = ss.[ID]
                UNION
                     SELECT '20' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [PCName] as [Name], (20) AS [Type], [rv] as [RowVersion],
                    [PCName] AS [Hostname],
                    CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                    FROM [IntegrationServer] ins
               UNION
                     SELECT '21' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [PCName] as [Name], (21) AS [Type], [rv] as [RowVersion],
                    [PCName] AS [Hostname], 
                    CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                    FROM [MaintenanceServer] mas
            ORDER BY [Name], [Type]" 
            OnSelecting="ServicesGrid_SqlDS_Selecting" 
            FilterExpression="
                    ([Type]={0} OR {0}={1})
                    AND
                    ({2}={3} OR ({2}={4} AND [OutOfContact]=1) OR ({2}={5} AND [LastICSSyncWarning]=1) OR ({2}={6} AND [LastCloudBaseSyncWarning]=1))
                ">
            <FilterParameters>
                <asp:ControlParameter ControlID="ServiceFilterBar$ServiceTypeFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="ServiceFilterBar$ServiceTypeFilter" PropertyName="NoFilterValue" />
                <asp:ControlParameter ControlID="ServiceFilterBar$ServiceStatusFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="ServiceFilterBar$ServiceStatusFilter" PropertyName="NoFilterValue" />
                <asp:Parameter Name="OutOfContact" Type="Int32" />
                <asp:Parameter Name="LastICSSyncDuration" Type="Int32" />
                <asp:Parameter Name="LastCloudBaseSyncDuration" Type="Int32" />
            </FilterParameters>
        </cc:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="ServicesSplitBar" runat="server" />
    <telerik:RadPane ID="ServicesFormPane" runat="server">
        <asp:Panel ID="ServicesFormPanel" runat="server">
            <cc:cmstabstrip ID="ServicesTabStrip" runat="server" MultiPageID="ServicesMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text='<%$ Resources: GeneralTabText %>'/>
                </Tabs>
            </cc:cmstabstrip>
            <cc:CMSMultiPage ID="ServicesMultiPage" runat="server">
                <cc:CMSPageView ID="GeneralPage" runat="server">
                    <CC:SystemServicesServicesDataEntry ID="GeneralDEC" runat="server"  />
                </cc:CMSPageView>
            </cc:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
