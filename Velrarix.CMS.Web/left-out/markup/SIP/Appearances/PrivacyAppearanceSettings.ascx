<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PrivacyAppearanceSettings.ascx.cs" Inherits="Velrarix.CMS.Web.Appearances.PrivacyAppearanceSettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr id="trShortLabel" runat="server">
            <td>
                <asp:Label ID="lblShortLabel" runat="server" Text="<%$ Resources:ShortLabelText %>" />
            </td>
            <td> 
                <velrarix:CMSTextBox ID="txtShortLabel" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr id="trLongLabel" runat="server">
            <td>
                <asp:Label ID="lblLongLabel" runat="server" Text="<%$ Resources:LongLabelText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtLongLabel" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblAddress" runat="server" Text="<%$ Resources:AddressText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtAddress" runat="server" />
                <asp:RequiredFieldValidator ID="validRequiredAddress" runat="server" ControlToValidate="txtAddress"
                    ErrorMessage="<%$ Resources:Error, NoPbxAppAddress %>" />
                <asp:CustomValidator ID="validSourceAddressInUseError" runat="server" />
            </td>
        </tr>
        <tr id="trAuthenticationName" runat="server">
            <td>
                <asp:Label ID="lblAuthenticationName" runat="server" Text="<%$ Resources:AuthenticationNameText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtAuthenticationName" runat="server" />
            </td>
        </tr>
        <tr id="trSetPassword" runat="server" visible="false">
            <td></td>
            <td class="fvPwdBtn">
                <velrarix:FormButton ID="SetPasswordBtn" runat="server" CausesValidation="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, SetAuthenticationPasswordButtonText %>" />
            </td>
        </tr>
        <tr id="trPassword" runat="server">
            <td>
                <asp:Label ID="lblAuthenticationPassword" runat="server" Text="<%$ Resources:AuthenticationPasswordText %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtAuthenticationPassword" runat="server" TextMode="Password" />
                <asp:CustomValidator ID="validReqAuthName" runat="server" ControlToValidate="txtAuthenticationPassword"
                    ValidateEmptyText="true" ClientValidationFunction="ValidateRequiredAuthenticationName"
                    ErrorMessage="<%$ Resources:Error, NoAuthNameWhilstPasswordSet %>" />
            </td>
        </tr>
        <tr id="trPasswordConfirm" runat="server">
            <td>
                <asp:Label ID="lblPasswordConfirm" runat="server" Text="<%$ Resources:iManager, ConfirmPassword %>" />
            </td>
            <td>
                <velrarix:CMSTextBox ID="txtPasswordConfirm" runat="server" TextMode="Password" AutoCompleteType="Disabled" />
                <asp:CompareValidator ID="validConfirmPassword" runat="server" ControlToValidate="txtAuthenticationPassword"
                    ControlToCompare="txtPasswordConfirm" ValueToCompare="Text" Type="String"
                    ErrorMessage="<%$ Resources:Error, InvalidPasswordConfirm %>" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
