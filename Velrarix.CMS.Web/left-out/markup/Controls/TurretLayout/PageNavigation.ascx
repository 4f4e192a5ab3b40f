<%-- buttons next/prev page, next/prev subpage, refresh --%>

<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PageNavigation.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.PageNavigation" EnableTheming="true" %>

<div id="pageNavButtonsDiv" runat="server">
    <div id="PreviousPageDiv" runat="server" class="iD808PreviousPageBtn">
        <asp:ImageButton ID="PreviousPageBtn" CssClass="iD808PreviousPageBtn"
            CausesValidation="false" OnClick="PageNavigationControl_PreviousPage_Click" runat="server"
            ImageUrl="<%$ Resources:PreviousPageImgUrl %>" ToolTip="<%$ Resources:PreviousPageTooltipText %>" />
    </div>
    <div id="NextPageDiv" runat="server" class="iD808NextPageBtn">
        <asp:ImageButton ID="NextPageBtn" runat="server" CssClass="iD808NextPageBtn"
            CausesValidation="false" OnClick="PageNavigationControl_NextPage_Click"
            ImageUrl="<%$ Resources:NextPageImgUrl %>" ToolTip="<%$ Resources:NextPageTooltipText %>" />
    </div>
    <div id="PreviousSubPageDiv" runat="server" class="iD808PreviousSubPageBtn">
        <asp:ImageButton ID="PreviousSubPageBtn" CssClass="iD808PreviousSubPageBtn"
            CausesValidation="false" runat="server"
            OnClick="PageNavigationControl_PreviousSubPage_Click"
            ImageUrl="<%$ Resources:PreviousSubPageImgUrl %>" ToolTip="<%$ Resources:PreviousSubPageTooltipText %>" />
    </div>
    <div id="NextSubPageDiv" runat="server" class="iD808NextSubPageBtn">
        <asp:ImageButton ID="NextSubPageBtn" CssClass="iD808NextSubPageBtn"
            CausesValidation="false" runat="server"
            OnClick="PageNavigationControl_NextSubPage_Click"
            ImageUrl="<%$ Resources:NextSubPageImgUrl %>" ToolTip="<%$ Resources:NextSubPageTooltipText %>" />
    </div>
    <div id="RefreshDiv" runat="server" class="iD808RefreshBtn">
        <asp:ImageButton ID="RefreshBtn" CssClass="iD808RefreshBtn"
            CausesValidation="false" OnClick="PageNavigationControl_Refresh_Click"
            runat="server" ImageUrl="<%$ Resources:RefreshImgUrl %>" ToolTip="<%$ Resources:RefreshTooltipText %>" />
    </div>
</div>
