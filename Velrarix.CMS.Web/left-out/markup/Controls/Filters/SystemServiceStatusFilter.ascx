<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.Controls.Filters.SystemServiceStatusFilter" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" %>
<asp:Label ID="lblFilter" runat="server" CssClass="filterLabel" EnableTheming="false" Text="<%$ Resources:FilterBar, SystemServiceStatusFilterText %>" />
<cms:CMSDropDownList ID="ddlFilter" runat="server" />
