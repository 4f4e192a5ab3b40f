<%@ Control Language="C#" Inherits="Velrarix.CMS.Web.VoiceServices.VoiceServices" %>
<%@ Register Src="VoiceServicesNavigationBar.ascx" TagName="VoiceServicesNavigationBar" TagPrefix="Forms" %>
<%@ Register Assembly="CMSWeb" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="CMS" %>
<%@ Register Src="../Controls/Filters/VoiceServiceModeFilter.ascx" TagName="VoiceServiceModeFilter" TagPrefix="Filters" %>
<%@ Register Src="VoiceServicesDataEntry.ascx" TagName="VoiceServicesDataEntry" TagPrefix="Forms" %>
<telerik:RadSplitter ID="VSSplitter" runat="server">
    <telerik:RadPane ID="VSGridPane" runat="server" Scrolling="None">
        <Forms:VoiceServicesNavigationBar ID="VSNavBar" runat="server" ActiveButton="Details" />
        <CMS:ToolbarControl ID="VSToolbar" runat="server">
            <ToolbarComponents>
                <CMS:ToolbarButton ID="NewButton" runat="server" OnClick="NewButton_Click" Text="<%$Resources:ToolBar, NewButtonText %>" CausesValidation="false" />
                <CMS:ToolbarButton ID="DeleteButton" runat="server" OnClick="DeleteButton_Click" Text="<%$Resources:ToolBar, DeleteButtonText %>" CausesValidation="false" Enabled="false" />
                <CMS:ToolbarButton ID="ApplyButton" runat="server" OnClick="ApplyButton_Click" Text="<%$Resources:ToolBar, ApplyButtonText %>" Enabled="false" MinimumRequiredWritePermission="PartialWrite" />
                <CMS:ToolbarButton ID="OKButton" runat="server" OnClick="OKButton_Click" Text="<%$Resources:ToolBar, OKButtonText %>" />
                <CMS:ToolbarButton ID="CancelButton" runat="server" OnClick="CancelButton_Click" Text="<%$Resources:ToolBar, CancelButtonText %>" CausesValidation="false" MinimumRequiredWritePermission="None" />
            </ToolbarComponents>
        </CMS:ToolbarControl>
        <CMS:FilterBarControl ID="VSFilterBar" runat="server">
            <FilterControls>
                <Filters:VoiceServiceModeFilter ID="vsModeFilter" runat="server" />
            </FilterControls>
        </CMS:FilterBarControl>
        <CMS:CMSGrid ID="VSGrid" runat="server" RowType="None" DataSourceID="VSGrid_SqlDS" OnItemDataBound="VSGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,Mode,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$Resources:VoiceService,VoiceServicesGridNameColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item">
                                <asp:Image ID="icon" runat="server" />
                                <asp:Literal ID="itemLabel" runat="server" Text='<%# Eval("Name") %>'></asp:Literal>
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Mode" SortExpression="Mode" HeaderText="<%$Resources:VoiceService,VoiceServicesGridModeColumnText %>">
                        <HeaderStyle Width="95px" />
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item">
                                <asp:Literal ID="itemModeLabel" runat="server"></asp:Literal>
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn UniqueName="DialNumber" DataField="DialNumber" ReadOnly="true" SortExpression="DialNumber" HeaderText="<%$Resources:VoiceService,VoiceServicesGridDialNumberColumnText %>">
                        <HeaderStyle Width="95px" />
                    </telerik:GridBoundColumn>
                    <telerik:GridBoundColumn UniqueName="Precedence" DataField="GroupCallPrecedence" ReadOnly="true" SortExpression="PrecedenceSort" HeaderText="<%$Resources:VoiceService,VoiceServicesGridPrecedenceColumnText %>">
                        <HeaderStyle Width="95px" />
                    </telerik:GridBoundColumn>
                    <telerik:GridBoundColumn UniqueName="ShortLabel" DataField="ShortLabel" ReadOnly="true" SortExpression="ShortLabel" HeaderText="<%$Resources:VoiceService,VoiceServicesGridShortLabelColumnText %>">
                        <HeaderStyle Width="110px" />
                    </telerik:GridBoundColumn>
                    <telerik:GridBoundColumn UniqueName="LongLabel" DataField="DefaultLabel" ReadOnly="true" SortExpression="DefaultLabel" HeaderText="<%$Resources:VoiceService,VoiceServicesGridLongLabelColumnText %>">
                        <HeaderStyle Width="150px" />
                    </telerik:GridBoundColumn>
                    <telerik:GridBoundColumn UniqueName="Mnemonic" DataField="DefaultMnemonic" ReadOnly="true" SortExpression="DefaultMnemonic" HeaderText="<%$Resources:VoiceService,VoiceServicesGridMnemonicColumnText %>">
                        <HeaderStyle Width="82px" />
                    </telerik:GridBoundColumn>
                </Columns>
            </MasterTableView>
        </CMS:CMSGrid>
        <CMS:CMSSqlDataSource ID="VSGrid_SqlDS" runat="server" SelectCommand="
                SELECT [ID], [Name], [Mode], [DialNumber], [GroupCallPrecedence], COALESCE([GroupCallPrecedence], @NullPrecedenceSortValue) AS [PrecedenceSort], 
                    [ShortLabel], [DefaultLabel], [DefaultMnemonic], [rv] as [RowVersion] 
                FROM [VoiceService] 
                ORDER BY [Name]" OnSelecting="VSGrid_SqlDS_Selecting" FilterExpression="[Mode]={0} OR {0}={1}">
            <SelectParameters>
                <asp:Parameter Name="NullPrecedenceSortValue" Type="Int32" />
            </SelectParameters>
            <FilterParameters>
                <asp:ControlParameter ControlID="VSFilterBar$vsModeFilter" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="VSFilterBar$vsModeFilter" PropertyName="NoFilterValue" />
            </FilterParameters>
        </CMS:CMSSqlDataSource>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="VSSplitBar" runat="server"></telerik:RadSplitBar>
    <telerik:RadPane ID="VSFormPane" runat="server">
        <asp:Panel ID="VSFormPanel" runat="server">
            <CMS:CMSTabStrip ID="VSTabStrip" runat="server" MultiPageID="VSMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$Resources:VoiceService,VoiceServicesGeneralTabText %>" />
                </Tabs>
            </CMS:CMSTabStrip>
            <CMS:CMSMultiPage ID="VSMultiPage" runat="server">
                <CMS:CMSPageView ID="GeneralPage" runat="server">       
                    <Forms:VoiceServicesDataEntry ID="GeneralDEC" runat="server" />
                </CMS:CMSPageView>
            </CMS:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
