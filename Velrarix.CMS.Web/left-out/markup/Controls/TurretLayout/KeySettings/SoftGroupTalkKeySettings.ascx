<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SoftGroupTalkKeySettings.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.SoftGroupTalkKeySettings" %>
<velrarix:CMSFieldSet runat="server" CssClass="iD808_KE_FieldSet" Text="<%$ Resources:SettingsGroupBoxLabelText %>">
    <table>
        <tr>
            <td><asp:Label ID="lblGroupNumber" runat="server" Text="<%$ Resources:GroupNumberText %>"></asp:Label></td>
            <td><velrarix:CMSDropDownList ID="ddlGroupNumber" runat="server"></velrarix:CMSDropDownList></td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
