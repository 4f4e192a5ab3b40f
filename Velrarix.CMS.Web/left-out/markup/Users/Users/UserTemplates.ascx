<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UserTemplates.ascx.cs" Inherits="Velrarix.CMS.Web.Users.UserTemplates" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="iManager" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Users/Users/UsersNavigationBar.ascx" TagName="UsersNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/GroupFilter.ascx" TagName="GroupFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/DomainFilter.ascx" TagName="DomainFilter" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/UsersGeneralDataEntry.ascx" TagName="UsersGeneralDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/UsersISeriesDataEntry.ascx" TagName="UsersISeriesDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/UsersITurretDataEntry.ascx" TagName="UsersITurretDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/UsersIntercomDataEntry.ascx" TagName="UsersIntercomDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/UsersRecordingDataEntry.ascx" TagName="UsersRecordingDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="UsersSplitter" runat="server">
    <telerik:RadPane ID="UsersGridPane" runat="server">
        <uc:UsersNavigationBar ID="UsersNavBar" runat="server" ActiveButton="UserTemplates" />
        <cms:ToolbarControl ID="UsersToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="NewButton" runat="server" CausesValidation="false" DisableOnSB534NIntregrated="true" Text="<%$ Resources:ToolBar, NewButtonText %>" OnClick="NewButton_Click" />
                <cms:ToolbarButton ID="DeleteButton" runat="server" Enabled="false" CausesValidation="false" DisableOnSB534NIntregrated="true" Text="<%$ Resources:ToolBar, DeleteButtonText %>" OnClick="DeleteButton_Click" />
                <cms:ToolbarButton ID="ApplyButton" runat="server" Enabled="false" MinimumRequiredWritePermission="Edit" Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
                <cms:ToolbarButton ID="CopyButton" runat="server" Enabled="false" DisableOnSB534NIntregrated="true" Text="<%$ Resources:ToolBar, CopyButtonText %>" OnClick="CopyButton_Click" />
                <cms:ToolbarButton ID="OKButton" runat="server" DisableOnSB534NIntregrated="true" Text="<%$ Resources:ToolBar, OKButtonText %>" OnClick="OKButton_Click" />
                <cms:ToolbarButton ID="CancelButton" runat="server" CausesValidation="false" MinimumRequiredWritePermission="None" Text="<%$ Resources:ToolBar, CancelButtonText %>" OnClick="CancelButton_Click" />
                <cms:ToolbarSeparator ID="ToolbarSeparator1" runat="server" />
                <cms:ToolbarButton ID="NewUsersButton" runat="server" MinimumRequiredWritePermission="Full" DisableOnSB534NIntregrated="true" CausesValidation="false" Enabled="false" Text="<%$ Resources:ToolBar, NewUsersButtonText %>">
                    <AccessConfiguration>
                        <cms:RoleAccessConfiguration RoleName="User Administrator" />
                        <cms:RoleAccessConfiguration RoleName="System Administrator" />
                    </AccessConfiguration>
                </cms:ToolbarButton>
            </ToolbarComponents>
        </cms:ToolbarControl>
        <cms:FilterBarControl ID="UsersFilterBar" runat="server">
            <FilterControls>
                <uc:GroupFilter ID="groupFilter" runat="server" Width="150px" />
                <uc:DomainFilter ID="domainFilter" runat="server" Width="150px" />
            </FilterControls>
        </cms:FilterBarControl>
        <cms:CMSGrid ID="UsersGrid" runat="server" RowType="User" DataSourceID="UsersGrid_SqlDS" OnItemDataBound="UsersGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,Name,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:NameColumnText %>">
                        <ItemTemplate>
                            <div class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="icon" runat="server" />
                                <asp:Literal ID="itemLabel" runat="server" Text='<%# Eval("Name") %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </cms:CMSGrid>
        <cms:CMSSqlDataSource ID="UsersGrid_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name], [rv] as [RowVersion] FROM [User] WHERE [IsTemplate] = 1 {0} ORDER BY [Name]" OnSelecting="UsersGrid_SqlDS_Selecting" />
    </telerik:RadPane>
    <telerik:RadSplitBar ID="UsersSplitBar" runat="server" />
    <telerik:RadPane ID="UsersFormPane" runat="server">
        <asp:Panel ID="UsersFormPanel" runat="server">
            <cms:CMSTabStrip ID="UsersTabStrip" runat="server" MultiPageID="UsersMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                    <telerik:RadTab PageViewID="ISeriesPage" Text="<%$ Resources:iSeriesTabText %>" />
                    <telerik:RadTab PageViewID="iTurretPage" Text="<%$ Resources:iTurretTabText %>" />
                    <telerik:RadTab PageViewID="IntercomPage" Text="<%$ Resources:IntercomTabText %>" />
                    <telerik:RadTab PageViewID="RecordingPage" Text="<%$ Resources:RecordingTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="UsersMultiPage" runat="server">
                <cms:CMSPageView ID="GeneralPage" runat="server">       
                    <uc:UsersGeneralDataEntry ID="GeneralDEC" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="ISeriesPage" runat="server">       
                    <uc:UsersISeriesDataEntry ID="iSeriesDEC" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="iTurretPage" runat="server">       
                    <uc:UsersITurretDataEntry ID="iTurretDEC" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="IntercomPage" runat="server">       
                    <uc:UsersIntercomDataEntry ID="IntercomDEC" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="RecordingPage" runat="server">       
                    <uc:UsersRecordingDataEntry ID="RecordingDEC" runat="server" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
