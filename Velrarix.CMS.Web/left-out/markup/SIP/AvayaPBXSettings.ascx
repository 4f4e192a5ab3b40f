<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AvayaPBXSettings.ascx.cs" Inherits="Velrarix.CMS.Web.SIP.AvayaPBXSettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td><asp:Label ID="lblRegistrarAddress" runat="server" Text="<%$ Resources:RegistrarAddressText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtRegistrarAddress" runat="server" Width="270px" />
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
                <velrarix:CMSTextBox ID="txtRegistrarIP6Address" runat="server" MaxLength="39" Width="270px" />
                <asp:RegularExpressionValidator ID="validRegexRegistrarIP6Address" runat="server" ControlToValidate="txtRegistrarIP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>" />
                <asp:CustomValidator ID="validRegistrarIP6AddressError" runat="server" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSIPDomain" runat="server" Text="<%$ Resources:SIPDomainText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtSIPDomain" runat="server" />
                <asp:CustomValidator ID="validServerAddress" runat="server" ControlToValidate="txtSIPDomain" ErrorMessage="<%$ Resources:Error, InvalidAddress %>" OnServerValidate="validAddress_ServerValidate" />
            </td>
        </tr>
        <tr id="trSipSignallingProtocol" runat="server">
            <td><asp:Label ID="lblSipSignallingProtocol" runat="server" Text="<%$ Resources:SipSignallingProtocolText %>" /></td>
            <td> <velrarix:CMSDropDownList ID="ddlSipSignallingProtocol" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSecondaryPbx" runat="server" Text="<%$ Resources:SecondaryPbxText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlSecondaryPbx" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="PbxList_SqlDS" DataTextField="Name" DataValueField="ID" />
                <velrarix:CMSLink ID="urlSecondaryPbx" runat="server" AssociatedDropDownList="ddlSecondaryPbx" NavigationTargetRecordType="Pbx" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTertiaryPbx" runat="server" Text="<%$ Resources:TertiaryPbxText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlTertiaryPbx" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="PbxList_SqlDS" DataTextField="Name" DataValueField="ID" />
                <velrarix:CMSLink ID="urlTertiaryPbx" runat="server" AssociatedDropDownList="ddlTertiaryPbx" NavigationTargetRecordType="Pbx" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRegistrationDelay" runat="server" Text="<%$ Resources:RegistrationDelayText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtRegistrationDelay" runat="server" />
                <asp:RequiredFieldValidator ID="valRequiredRegistrationDelay" runat="server" ControlToValidate="txtRegistrationDelay" />
                <asp:RangeValidator ID="valRangeRegistrationDelay" runat="server" ControlToValidate="txtRegistrationDelay" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRegistrationTimeout" runat="server" Text="<%$ Resources:RegistrationTimeoutText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtRegistrationTimeout" runat="server" />
                <asp:RequiredFieldValidator ID="valRequiredRegistrationTimeout" runat="server" ControlToValidate="txtRegistrationTimeout" />
                <asp:RangeValidator ID="valRangeRegistrationTimeout" runat="server" ControlToValidate="txtRegistrationTimeout" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRegistrationAttempts" runat="server" Text="<%$ Resources:RegistrationAttemptsText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtRegistrationAttempts" runat="server" />
                <asp:RequiredFieldValidator ID="valRequiredRegistrationAttempts" runat="server" ControlToValidate="txtRegistrationAttempts" />
                <asp:RangeValidator ID="valRangeRegistrationAttempts" runat="server" ControlToValidate="txtRegistrationAttempts" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblAdHocEnabled" runat="server" Text="<%$ Resources:AdHocEnabledText %>" />
            </td>
            <td>
                <velrarix:CMSCheckBox ID="chkAdHocEnabled" runat="server" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSSqlDataSource ID="PbxList_SqlDS" runat="server"
    SelectCommand="SELECT [ID], [Name] FROM [PBX] WHERE [PBXType] = dbo.PbxTypeAvaya() AND [ID] <> @pbxId ORDER BY [Name]"
    OnSelecting="PbxList_SqlDS_Selecting">
    <SelectParameters>
        <asp:Parameter Name="pbxId" Type="Int32" DefaultValue="-1" />
    </SelectParameters>
</velrarix:CMSSqlDataSource>
