<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="HiddenKeySettings.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.HiddenKeySettings" %>
<velrarix:CMSFieldSet ID="keySettingsGroupBox" runat="server" CssClass="iD808_KE_FieldSet">
    <table>
        <tr>
            <td><asp:Label ID="lblHiddenKeys" runat="server" Text="<%$ Resources:HiddenKeysText %>"></asp:Label></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlHiddenKeys" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnClientFocus="StoreCurrentHiddenKey(this)" OnClientSelectedIndexChanged="KeyHiddenKeysDDLClickHandler(this)" OnSelectedIndexChanged="ddlHiddenKeys_SelectedIndexChanged"></velrarix:CMSDropDownList>
                <asp:RequiredFieldValidator ID="validRequiredType" runat="server" ControlToValidate="ddlHiddenKeys" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoKeySelected %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>"></asp:RequiredFieldValidator>
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
