<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true" CodeFile="SpeakerPageNamingWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageNamingWindow" Theme="CMS" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>"></asp:Localize>
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td>
            <asp:Label ID="lblSpeakerPageNamingPolicy" runat="server" Text="<%$ Resources:SpeakerPageNamingPolicyText %>"></asp:Label>
        </td>
        <td>
            <cms:CMSDropDownList ID="ddlSpeakerPageNamingPolicy" runat="server" EnableNoSelectionItem="true" DataSourceID="SpeakerPageNamingPolicy_SqlDS" DataTextField="Name" DataValueField="ID" OnClientSelectedIndexChanged="SpeakerPageNamingPolicyChanged(this)"></cms:CMSDropDownList>
            <cms:CMSSqlDataSource ID="SpeakerPageNamingPolicy_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [SpeakerPageNaming] ORDER BY [Name]"></cms:CMSSqlDataSource>
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false"></asp:CustomValidator>
        </td>
    </tr>
    <tr id="trUnlinkAndCopyPolicy" runat="server" style="display:none;">
        <td>
            <asp:Label ID="lblUnlinkAndCopyPolicy" runat="server" Text="<%$ Resources:UnlinkAndCopyPolicyText %>"></asp:Label>
        </td>
        <td>
            <cms:CMSCheckBox ID="chkUnlinkAndCopyPolicy" runat="server" Checked="true" />
        </td>
    </tr>
</asp:Content>
