<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SNMPRelaySettings.ascx.cs" Inherits="Velrarix.CMS.Web.NetworkServices.SNMPRelaySettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblPrivateIPAddress" runat="server" Text="<%$ Resources:PrivateIPAddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtPrivateIPAddress" runat="server" MaxLength="15" Width="270px" />
                <asp:CustomValidator ID="valRequiredIPAddress" runat="server" ErrorMessage="<%$ Resources:Error, OneOrMoreIPAddressesRequired %>" OnServerValidate="valRequiredIPAddress_ServerValidate" />
                <asp:RegularExpressionValidator ID="valRegexPrivateIPAddress" runat="server" ControlToValidate="txtPrivateIPAddress" ErrorMessage="<%$ Resources:Error, InvalidIP %>" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPublicIPAddress" runat="server" Text="<%$ Resources:PublicIPAddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtPublicIPAddress" runat="server" MaxLength="15" Width="270px" />
                <asp:RegularExpressionValidator ID="valRegexPublicIPAddress" runat="server" ControlToValidate="txtPublicIPAddress" ErrorMessage="<%$ Resources:Error, InvalidIP %>" />
            </td>
        </tr>
        <tr id="trIP6Address" runat="server">
            <td>
                <asp:Label ID="lblIP6Address" runat="server" Text="<%$ Resources:IP6AddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtIP6Address" runat="server" MaxLength="39" Width="270px" />
                <asp:RegularExpressionValidator ID="valRegexIP6Address" runat="server" ControlToValidate="txtIP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblCommunity" runat="server" Text="<%$ Resources:CommunityText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtCommunity" runat="server" MaxLength="15" Width="270px" />
                <asp:RegularExpressionValidator ID="valRegexCommunity" runat="server" ControlToValidate="txtCommunity" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblVersion" runat="server" Text="<%$ Resources:VersionText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlVersion" runat="server" Width="270px" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
