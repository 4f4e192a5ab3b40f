<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CDSServerSettings.ascx.cs" Inherits="Velrarix.CMS.Web.NetworkServices.CDSServerSettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblPrivateAddress" runat="server" Text="<%$ Resources:PrivateAddressText %>" />
            </td>
            <td>
                <cms:CMSTextBox ID="txtPrivateAddress" runat="server" Width="270px" />
                <asp:CustomValidator ID="valRequiredAddress" runat="server" ErrorMessage="<%$ Resources:Error, OneOrMoreAddressesRequired %>" OnServerValidate="valRequiredAddress_ServerValidate" />
                <asp:CustomValidator ID="valPrivateAddress" runat="server" ControlToValidate="txtPrivateAddress" ErrorMessage="<%$ Resources:Error, InvalidIP4AddressHostname %>" OnServerValidate="valAddress_ServerValidate" />
                <asp:CustomValidator ID="valRequiredPrivateAddress" runat="server" ErrorMessage="<%$ Resources:Error, MatchingAddressRequired %>" OnServerValidate="valRequiredPrivateAddress_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPrivatePort" runat="server" Text="<%$ Resources:PrivatePortText %>" />
            </td>
            <td>
                <cms:CMSNumericTextBox ID="txtPrivatePort" runat="server" MaxLength="5" Width="270px" />
                <asp:RangeValidator ID="validRangePrivatePort" runat="server" ControlToValidate="txtPrivatePort" Type="Integer" />
                <asp:CustomValidator ID="valRequiredPrivatePort" runat="server" ErrorMessage="<%$ Resources:Error, MatchingPortRequired %>" OnServerValidate="valRequiredPrivatePort_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPublicAddress" runat="server" Text="<%$ Resources:PublicAddressText %>" />
            </td>
            <td>
                <cms:CMSTextBox ID="txtPublicAddress" runat="server" Width="270px" />
                <asp:CustomValidator ID="valPublicAddress" runat="server" ControlToValidate="txtPublicAddress" ErrorMessage="<%$ Resources:Error, InvalidIP4AddressHostname %>" OnServerValidate="valAddress_ServerValidate" />
                <asp:CustomValidator ID="valRequiredPublicAddress" runat="server" ErrorMessage="<%$ Resources:Error, MatchingAddressRequired %>" OnServerValidate="valRequiredPublicAddress_ServerValidate" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPublicPort" runat="server" Text="<%$ Resources:PublicPortText %>" />
            </td>
            <td>
                <cms:CMSNumericTextBox ID="txtPublicPort" runat="server" MaxLength="5" Width="270px" />
                <asp:RangeValidator ID="validRangePublicPort" runat="server" ControlToValidate="txtPublicPort" Type="Integer" />
                <asp:CustomValidator ID="valRequiredPublicPort" runat="server" ErrorMessage="<%$ Resources:Error, MatchingPortRequired %>" OnServerValidate="valRequiredPublicPort_ServerValidate" />
            </td>
        </tr>

        <tr id="trIP6Address" runat="server">
            <td>
                <asp:Label ID="lblIP6Address" runat="server" Text="<%$ Resources:IP6AddressText %>" />
            </td>
            <td>
                <cms:CMSTextBox ID="txtIP6Address" runat="server" Width="270px" />
                <asp:CustomValidator ID="valRequiredIP6Address" runat="server" ErrorMessage="<%$ Resources:Error, MatchingAddressRequired %>" OnServerValidate="valRequiredIP6Address_ServerValidate" />
                <asp:RegularExpressionValidator ID="valRegexIP6Address" runat="server" ControlToValidate="txtIP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>" />

            </td>
        </tr>
        <tr id="trIP6Port" runat="server">
            <td>
                <asp:Label ID="lblIP6Port" runat="server" Text="<%$ Resources:IP6PortText %>" />
            </td>
            <td>
                <cms:CMSNumericTextBox ID="txtIP6Port" runat="server" MaxLength="5" Width="270px" />
                <asp:RangeValidator ID="validRangeIP6Port" runat="server" ControlToValidate="txtIP6Port" Type="Integer" />
                <asp:CustomValidator ID="valRequiredIP6Port" runat="server" ErrorMessage="<%$ Resources:Error, MatchingPortRequired %>" OnServerValidate="valRequiredIP6Port_ServerValidate" />
            </td>
        </tr>


    </table>
</velrarix:CMSFieldSet>
