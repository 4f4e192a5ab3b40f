<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="HelpSearchResult.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.HelpSearchResult" %>

<div class="help-search-result help-search-result-title-container">
    <asp:HyperLink ID="urlSearchResult" runat="server"></asp:HyperLink>
    <asp:Label ID="lblSearchScore" runat="server" Visible="false" EnableTheming="false"></asp:Label>
</div>
<p class="help-search-result help-search-result-description">
    <asp:Literal ID="searchResultDescription" runat="server" />
</p>
