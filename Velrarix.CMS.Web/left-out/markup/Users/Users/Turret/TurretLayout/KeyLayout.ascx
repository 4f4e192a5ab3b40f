<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="KeyLayout.ascx.cs" Inherits="Velrarix.CMS.Web.Users.TurretLayout.KeyLayout" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="iManager" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>
<%@ Register Src="~/Users/Users/UsersNavigationBar.ascx" TagName="UsersNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretNavigationBar.ascx" TagName="TurretNavigationBar" TagPrefix="uc" %>
<%@ Register Src="~/Controls/TurretLayout/ContentStateIndicator.ascx" TagName="ContentStateIndicator" TagPrefix="uc" %>
<%@ Register Src="~/Controls/TurretLayout/LayoutMutator.ascx" TagName="LayoutMutator" TagPrefix="uc" %>
<%@ Register Src="~/Controls/TurretLayout/PageNavigation.ascx" TagName="PageNavigation" TagPrefix="uc" %>
<%@ Register Src="~/Controls/TurretLayout/KeyDataEntry.ascx" TagName="KeyDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretLayout/PagingControls.ascx" TagName="PagingControls" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretLayout/SpeakerPageNamingPolicyEditor.ascx" TagName="SpeakerPageNamingPolicyEditor" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretLayout/SpeakerPagingControls.ascx" TagName="SpeakerPagingControls" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretLayout/PageDataEntry.ascx" TagName="PageDataEntry" TagPrefix="uc" %>
<%@ Register Src="~/Users/Users/Turret/TurretLayout/SpeakerPageDataEntry.ascx" TagName="SpeakerPageDataEntry" TagPrefix="uc" %>
<telerik:RadSplitter ID="KeyLayoutSplitter" runat="server" Orientation="Horizontal" ResizeMode="AdjacentPane" ResizeWithParentPane="true" ResizeWithBrowserWindow="true" OnClientResized="TurretLayout_Splitter_Resized">
    <telerik:RadPane ID="KeyLayoutGraphicPane" runat="server" Scrolling="None">
        <uc:UsersNavigationBar ID="UsersNavBar" runat="server" ActiveButton="Turret" />
        <uc:TurretNavigationBar ID="TurretNavBar" runat="server" ActiveButton="KeyLayout" />
        <cms:ToolbarControl ID="KeyLayoutToolbar" runat="server">
            <ToolbarComponents>
                <cms:ToolbarButton ID="ApplyPageButton" runat="server" Text="<%$ Resources:ToolBar, ApplyPageButtonText %>" OnClick="ApplyPageButton_Click" />
                <cms:ToolbarSeparator ID="ToolbarSeparator3" runat="server" />
                <cms:ToolbarButton ID="AssignKeyPageButton" runat="server" CausesValidation="false" Enabled="false" Text="<%$ Resources:ToolBar, AssignKeyPageAssignButtonText %>" />
                <cms:ToolbarButton ID="ClearKeyPageButton" runat="server" CausesValidation="false" Enabled="false" Text="<%$ Resources:ToolBar, ClearKeyPageAssignmentText %>" />
                <cms:ToolbarSeparator ID="ToolbarSeparator4" runat="server" />
                <cms:ToolbarButton ID="CreateKeyPageButton" runat="server" CausesValidation="false" Enabled="false" Text="<%$ Resources:ToolBar, CreateKeyPageText %>" />
                <cms:ToolbarButton ID="ApplySpeakerPageButton" runat="server" Text="<%$ Resources:ToolBar, ApplySpeakerPageButtonText %>" OnClick="ApplySpeakerPageButton_Click" />
                <cms:ToolbarButton ID="InsertKeyButton" runat="server" CausesValidation="false" Text="<%$ Resources:ToolBar, InsertButtonText %>" OnClick="InsertKeyButton_Click" />
                <cms:ToolbarButton ID="DeleteKeyButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, DeleteKeyButtonText %>" OnClick="DeleteKeyButton_Click" />
                <cms:ToolbarButton ID="ApplyKeyButton" runat="server" Enabled="false" ValidationGroup="KeyEntryValidation" Text="<%$ Resources:ToolBar, ApplyKeyButtonText %>" OnClick="ApplyKeyButton_Click" />
                <cms:ToolbarButton ID="MoveKeyButton" runat="server" CausesValidation="false" Text="<%$ Resources:ToolBar, MoveButtonText %>" OnClick="MoveKeyButton_Click" />
                <cms:ToolbarButton ID="CreateAliasButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, CreateAliasButtonText %>" OnClick="CreateAliasButton_Click" />
                <cms:ToolbarButton ID="OKButton" runat="server" ValidationGroup="KeyEntryValidation" Text="<%$ Resources:ToolBar, OKButtonText %>" OnClick="OKButton_Click" />
                <cms:ToolbarButton ID="CancelButton" runat="server" CausesValidation="false" Text="<%$ Resources:ToolBar, CancelButtonText %>" OnClick="CancelButton_Click" />
                <cms:ToolbarSeparator ID="ToolbarSeparator1" runat="server" />
                <cms:ToolbarButton ID="SetPaginatingButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, SetPaginatingButtonText %>" OnClick="SetPaginatingButton_Click" />
                <cms:ToolbarButton ID="ClearPaginatingButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, ClearPaginatingButtonText %>" OnClick="ClearPaginatingButton_Click" />
                <cms:ToolbarSeparator ID="ToolbarSeparator2" runat="server" />
                <cms:ToolbarButton ID="SetFloatButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, SetFloatButtonText %>" OnClick="SetFloatButton_Click" />
                <cms:ToolbarButton ID="ClearFloatButton" runat="server" Enabled="false" CausesValidation="false" Text="<%$ Resources:ToolBar, ClearFloatButtonText %>" OnClick="ClearFloatButton_Click" />
            </ToolbarComponents>
        </cms:ToolbarControl>
        <asp:Panel ID="EditorBarPanel" runat="server" CssClass="turretLayoutTopBar">
            <uc:ContentStateIndicator ID="StateIndicatorCtrl" runat="server" />            
            <uc:LayoutMutator ID="LayoutMutator" runat="server" OnLayoutChanged="LayoutMutator_LayoutChanged" />
            <uc:PagingControls ID="PagingControls" runat="server" LayoutType="Key" OnGotoPage="PagingControls_OnGotoPage" />
        </asp:Panel>
        <asp:Panel ID="GraphicPanel" runat="server" CssClass="iD808GraphicPanel" align="center">
            <asp:PlaceHolder ID="ExpansionUnitsPH" runat="server"></asp:PlaceHolder><span id="iD808Unit" runat="server" class="iD808">
                <uc:PageNavigation ID="PageNavigationCtrl" runat="server" OnNavigationButtonClicked="PageNavigationControl_NavigationButtonClicked" OnRefreshButtonClicked="PageNavigationControl_RefreshButtonClicked" />
            </span>
        </asp:Panel>
        <asp:Panel ID="PagingBar" runat="server" CssClass="keyLayoutBottomBar">            
            <uc:SpeakerPageNamingPolicyEditor ID="SpeakerPageNamingPolicyEditorCtrl" runat="server" LayoutType="Key" />
            <uc:SpeakerPagingControls ID="SpeakerPagingControls" runat="server" LayoutType="Key" OnGotoSpeakerPage="SpeakerPagingControls_GotoSpeakerPage" />
        </asp:Panel>
    </telerik:RadPane>
    <telerik:RadSplitBar ID="KeyLayoutSplitBar" runat="server" EnableResize="false" />
    <telerik:RadPane ID="KeyLayoutFormPane" runat="server" Scrolling="None" OnClientResized="TurretLayout_FormPane_Resized">
        <asp:Panel ID="KeyLayoutFormPanel" runat="server">
            <cms:CMSTabStrip ID="KeyLayoutTabStrip" runat="server" MultiPageID="KeyLayoutMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="PagePV" Text="<%$ Resources:PageEntryTabText %>" />
                    <telerik:RadTab PageViewID="SpeakerPagePV" Text="<%$ Resources:SpeakerPageEntryTabText %>" />
                    <telerik:RadTab PageViewID="KeyEntryPV" Text="<%$ Resources:KeyEntryTabText %>" />
                </Tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage ID="KeyLayoutMultiPage" runat="server">
                <cms:CMSPageView ID="PagePV" runat="server">       
                    <uc:PageDataEntry ID="PageDEC" runat="server" LayoutType="Key" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="SpeakerPagePV" runat="server">       
                    <uc:SpeakerPageDataEntry ID="SpeakerPageDEC" runat="server" />
                </cms:CMSPageView>
                <cms:CMSPageView ID="KeyEntryPV" runat="server" ValidationGroup="KeyEntryValidation">       
                    <uc:KeyDataEntry ID="KeyEntryDEC" runat="server" LayoutType="Key" />
                </cms:CMSPageView>
            </cms:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter>
