<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PageDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.UserPolicies.KeyPages.PageDataEntry" %>


<table>   
    <tr>
        <td><asp:Label ID="lblPageName" runat="server" Text="<%$ Resources:NameText %>" /></td>
        <td><cms:CMSTextBox ID="txtPageName" runat="server" MaxLength="39" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblAllowAlertEditing" runat="server" Text="<%$ Resources:AllowAlertEditingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkAllowAlertEditing" runat="server" /></td>
    </tr>
</table>
