<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DefaultPBXSettings.ascx.cs" Inherits="Velrarix.CMS.Web.SIP.DefaultPBXSettings"%>
<%@ Register TagPrefix="velrarix" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager"%>
    <velrarix:CMSFieldSet ID="fsPbxSettings" runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td><asp:Label ID="lblRegistrarAddress" runat="server" Text="<%$ Resources:RegistrarAddressText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtRegistrarAddress" Width="270" runat="server" />
                <asp:RequiredFieldValidator ID="reqRegistrarAddress" runat="server" ControlToValidate="txtRegistrarAddress" ErrorMessage="<%$ Resources:Error, NoRegistrarAddress %>" />
                <asp:CustomValidator ID="validRegistrarAddress" runat="server" ControlToValidate="txtRegistrarAddress" ErrorMessage="<%$ Resources:Error, InvalidAddress %>" OnServerValidate="validAddress_ServerValidate" />
                <asp:CustomValidator ID="validRegistrarAddressError" runat="server" />
            </td>
        </tr>
        <tr id="trRegistrarIP6Address" runat="server">
            <td>
                <asp:Label ID="lblRegistrarIP6Address" runat="server" Text="<%$ Resources:RegistrarIP6AddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtRegistrarIP6Address" Width="270" runat="server" MaxLength="39" />
                <asp:RegularExpressionValidator ID="validRegexRegistrarIP6Address" runat="server" ControlToValidate="txtRegistrarIP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>"  />
                <asp:CustomValidator ID="validRegistrarIP6AddressError" runat="server" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSIPDomain" runat="server" Text="<%$ Resources:SIPDomainText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtSIPDomain" runat="Server" Width="270" />
                <asp:CustomValidator ErrorMessage="<%$ Resources:Error, InvalidAddress %>"  ControlToValidate="txtSIPDomain" 
                runat="server" ID="validServerAddress" OnServerValidate="validAddress_ServerValidate" />
            </td>
        </tr>
        <tr id="trSipSignallingProtocol" runat="server">
            <td><asp:Label ID="lblSipSignallingProtocol" runat="server" Text="<%$ Resources:SipSignallingProtocolText %>" /></td>
            <td> <velrarix:CMSDropDownList ID="ddlSipSignallingProtocol" runat="server" Width="270" /></td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
