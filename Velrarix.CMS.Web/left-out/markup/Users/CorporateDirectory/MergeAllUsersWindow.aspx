<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true" CodeBehind="MergeAllUsersWindow.aspx.cs" Inherits="Velrarix.CMS.Web.CorporateDirectory.MergeAllUsersWindow" Theme="CMS" %>
<%@ MasterType VirtualPath="~/CMSWindow.Master" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="cms" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>"></asp:Localize>
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td><asp:Label ID="lblAddEntryCount" runat="server" Text="<%$ Resources:AddEntryText %>"></asp:Label></td>
        <td>
            <cms:CMSTextBox ID="txtAddEntryCount" runat="server" Enabled="false" Text="0" />
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false"></asp:CustomValidator>
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblAddSubEntryCount" runat="server" Text="<%$ Resources:AddSubEntryText %>"></asp:Label></td>
        <td><cms:CMSTextBox ID="txtAddSubEntryCount" runat="server" Enabled="false" Text="0" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblUpdateSubEntryCount" runat="server" Text="<%$ Resources:UpdateSubEntryText %>"></asp:Label></td>
        <td><cms:CMSTextBox ID="txtUpdateSubEntryCount" runat="server" Enabled="false" Text="0" /></td>
    </tr>
</asp:Content>
