<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.Controls.Filters.DomainFilter" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" %>
<asp:Label ID="lblFilter" runat="server" CssClass="filterLabel" EnableTheming="false" Text="<%$ Resources:FilterBar, DomainFilterText %>" />
<cms:CMSDropDownList ID="ddlFilter" runat="server" />
<cms:CMSSqlDataSource ID="Filter_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Domain] ORDER BY [Name]" />
