<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.NetworkServices.TranslationServiceSettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblPrivateAddress" runat="server" Text="<%$ Resources:PrivateAddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtPrivateAddress" runat="server" DisableOnSB534NIntregrated="true" />
                <asp:CustomValidator ID="valRequiredAddress" runat="server" ErrorMessage="<%$ Resources:Error, OneOrMoreAddressesRequired %>" OnServerValidate="valRequiredAddress_ServerValidate" />
                <asp:CustomValidator ID="valPrivateAddress" runat="server" ControlToValidate="txtPrivateAddress" ErrorMessage="<%$ Resources:Error, InvalidAddress %>" OnServerValidate="valAddress_ServerValidate" />
                <asp:CustomValidator ID="valRequiredPrivateAddress" runat="server" ErrorMessage="<%$ Resources:Error, MatchingAddressRequired %>" OnServerValidate="valRequiredPrivateAddress_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPrivatePort" runat="server" Text="<%$ Resources:PrivatePortText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtPrivatePort" runat="server" MaxLength="5" DisableOnSB534NIntregrated="true" />
                <asp:RangeValidator ID="validRangePrivatePort" runat="server" ControlToValidate="txtPrivatePort" Type="Integer" />
                <asp:CustomValidator ID="valRequiredPrivatePort" runat="server" ErrorMessage="<%$ Resources:Error, MatchingPortRequired %>" OnServerValidate="valRequiredPrivatePort_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPublicAddress" runat="server" Text="<%$ Resources:PublicAddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtPublicAddress" runat="server" />
                <asp:CustomValidator ID="valPublicAddress" runat="server" ControlToValidate="txtPublicAddress" ErrorMessage="<%$ Resources:Error, InvalidAddress %>" OnServerValidate="valAddress_ServerValidate" />
                <asp:CustomValidator ID="valRequiredPublicAddress" runat="server" ErrorMessage="<%$ Resources:Error, MatchingAddressRequired %>" OnServerValidate="valRequiredPublicAddress_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPublicPort" runat="server" Text="<%$ Resources:PublicPortText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtPublicPort" runat="server" MaxLength="5" />
                <asp:RangeValidator ID="validRangePublicPort" runat="server" ControlToValidate="txtPublicPort" Type="Integer" />
                <asp:CustomValidator ID="valRequiredPublicPort" runat="server" ErrorMessage="<%$ Resources:Error, MatchingPortRequired %>" OnServerValidate="valRequiredPublicPort_ServerValidate" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
