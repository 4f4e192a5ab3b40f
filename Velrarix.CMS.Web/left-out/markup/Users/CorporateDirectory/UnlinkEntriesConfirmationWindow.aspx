<%@ Page Language="C#" MasterPageFile="~/CMSWindow.Master" AutoEventWireup="true" CodeBehind="UnlinkEntriesConfirmationWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Users.CorporateDirectory.UnlinkEntriesConfirmationWindow" Theme="CMS" %>
<%@ MasterType VirtualPath="~/CMSWindow.Master" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>"></asp:Localize>
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
            <td class="wndIcon"><div class="wndIcon"><asp:Image runat="server" CssClass="wndIcon" ImageUrl="~/Images/Window.CMS/ConfirmIcon.png" /></div></td>
        <td>
            <asp:Label ID="lblUnlinkEntriesWarning" runat="server" Text=""></asp:Label>
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false"></asp:CustomValidator>
        </td>
    </tr>
</asp:Content>
