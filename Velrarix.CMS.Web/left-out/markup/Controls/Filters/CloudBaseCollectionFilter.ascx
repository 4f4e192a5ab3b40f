<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionFilter" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" %>
<asp:Label ID="lblFilter" runat="server" CssClass="filterLabel" EnableTheming="false" Text="<%$ Resources:FilterBar, CloudBaseCollectionFilterText %>" />
<cms:CMSDropDownList ID="ddlFilter" runat="server" />
<cms:CMSSqlDataSource ID="Filter_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [CloudBaseCollection] ORDER BY [Name]" />
