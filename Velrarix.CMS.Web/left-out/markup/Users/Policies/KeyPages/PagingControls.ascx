<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PagingControls.ascx.cs" Inherits="Velrarix.CMS.Web.UserPolicies.KeyPages.PagingControls" %>
<asp:Label ID="lblSubPage" runat="server" Text="<%$ Resources:SubPageNumberText %>" />
<cms:CMSDropDownList ID="ddlSubPage" runat="server" Width="44px" style="vertical-align: middle;" MinimumRequiredWritePermission="None" AutoPostBack="true" OnSelectedIndexChanged="ddlSubPage_SelectedIndexChanged" />
