<%@ Control Language="C#" Inherits="Velrarix.CMS.Web.Controls.CMSGridSearch" %>
<asp:TextBox ID="txtSearch" runat="server" CssClass="RadGrid_CMS_Pager_Search" />
<asp:ImageButton ID="btnSearch" runat="server" CommandName="Search" CausesValidation="false" ImageUrl="<%$ Resources:Grid, PagerSearchImgUrl %>" ToolTip="<%$ Resources:Grid, PagerSearchTooltipText %>" />
