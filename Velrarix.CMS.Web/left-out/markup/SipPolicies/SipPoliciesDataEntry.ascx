<%@ Control Language="C#" AutoEventWireup="false" Inherits="Velrarix.CMS.Web.SipPolicies.SipPoliciesDataEntry" %>

<table>
    <tr>
        <td>
            <asp:Label ID="lblName" runat="server" Text="<%$ Resources:NameText %>"></asp:Label>
        </td>
        <td> 
            <cms:CMSTextBox ID="txtName" runat="server" />
            <asp:RequiredFieldValidator ID="validRequiredName" runat="server" ControlToValidate="txtName" ErrorMessage="<%$ Resources:Error, NoName %>"></asp:RequiredFieldValidator>
        </td>
    </tr>
    <tr id="trType" runat="server">
        <td>
            <asp:Label ID="lblType" runat="server" Text="<%$ Resources:TypeText %>"></asp:Label>
        </td>
        <td id="tdType" runat="server">
            <cms:CMSDropDownList ID="ddlType" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnSelectedIndexChanged="ddlType_SelectedIndexChanged" />
            <asp:RequiredFieldValidator ID="rfvType" runat="server" ControlToValidate="ddlType" ErrorMessage="<%$ Resources:Error, NoTypeSelected %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>"></asp:RequiredFieldValidator>
        </td>
    </tr>
</table>
<asp:Panel ID="settingsPanel" runat="server" />
