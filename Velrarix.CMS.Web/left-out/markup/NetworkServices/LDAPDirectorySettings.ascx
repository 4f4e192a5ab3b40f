<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="LDAPDirectorySettings.ascx.cs" Inherits="Velrarix.CMS.Web.NetworkServices.LDAPDirectorySettings" %>
<%@ Register Src="~/Controls/IPHostDataEntry.ascx" TagName="IPHostDataEntry" TagPrefix="cms" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="cms" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="velrarix" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td></td>
            <td>
                <asp:Label ID="lblAddressColumn" runat="server" Text="<%$ Resources:AddressColumnText %>" />
                <asp:CustomValidator ID="validDuplicateAddress" runat="server" Display="Dynamic" ErrorMessage="<%$ Resources:Error, DuplicateLDAPServerAddress %>" OnServerValidate="validDuplicateAddress_ServerValidate" />
            </td>
            <td><asp:Label ID="lblPortColumn" runat="server" Text="<%$ Resources:PortColumnText %>" /></td>
            <td><asp:Label ID="lblUseSSLColumn" runat="server" Text="<%$ Resources:UseSSLColumnText %>" /></td>
        </tr>
        <cms:IPHostDataEntry ID="hostPrimaryServer" runat="server" Required="true" AddressLabel="<%$ Resources:PrimaryServerText %>" />
        <cms:IPHostDataEntry ID="hostBackupServer1" runat="server" AddressLabel="<%$ Resources:BackupServer1Text %>" />
        <cms:IPHostDataEntry ID="hostBackupServer2" runat="server" AddressLabel="<%$ Resources:BackupServer2Text %>" />
        <tr><td colspan="4"><div class="cmsVirtualSplitter"></div></td></tr>
        <tr>
            <td><asp:Label ID="lblLogon" runat="server" Text="<%$ Resources:LogonText %>" /></td>
            <td colspan="3"><cms:CMSTextBox ID="txtLogon" runat="server" MaxLength="256" Width="254px" /></td>
        </tr>
        <tr id="trChangePassword" runat="server" visible="false">
            <td></td>
            <td colspan="3" class="fvPwdBtn">
                <velrarix:FormButton ID="ChangePasswordButton" runat="server" CausesValidation="false" MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ChangePasswordButtonText %>" />
            </td>
        </tr>
        <tr id="trPassword" runat="server" visible="false">
            <td><asp:Label ID="lblPassword" runat="server" Text="<%$ Resources:PasswordText %>" /></td>
            <td colspan="3">
                <cms:CMSTextBox ID="txtPassword" runat="server" TextMode="Password" Width="254px" />  
                <asp:CustomValidator ID="validRequiredLogonPassword" runat="server" ControlToValidate="txtPassword" ValidateEmptyText="true" ClientValidationFunction="ValidateRequiredLogonPassword" ErrorMessage="<%$ Resources:Error, NoLDAPLogonPassword %>" />
                <asp:CustomValidator ID="validRequiredLogonName" runat="server" ControlToValidate="txtPassword" ValidateEmptyText="true" ClientValidationFunction="ValidateRequiredLogonName" ErrorMessage="<%$ Resources:Error, NoLDAPLogonNameWhilstPasswordSet %>" />
            </td>
        </tr>
        <tr id="trPasswordConfirm" runat="server" visible="false">
            <td><asp:Label ID="lblPasswordConfirm" runat="server" Text="<%$ Resources:iManager, ConfirmPassword %>" /></td>
            <td colspan="3">
                <cms:CMSTextBox ID="txtPasswordConfirm" runat="server" TextMode="Password" AutoCompleteType="Disabled" Width="254px" />
                <asp:CompareValidator ID="validConfirmPassword" runat="server" ControlToValidate="txtPassword" ControlToCompare="txtPasswordConfirm" ValueToCompare="Text" Type="String" ErrorMessage="<%$ Resources:Error, InvalidPasswordConfirm %>" />
            </td>
        </tr>
        <tr><td colspan="4"><div class="cmsVirtualSplitter"></div></td></tr>
        <tr>
            <td style="vertical-align: top;"><asp:Label ID="lblSearchRoot" runat="server" Text="<%$ Resources:SearchRootText %>" /></td>
            <td colspan="3">
                <cms:CMSTextBox ID="txtSearchRoot" runat="server" MaxLength="256" Width="254px" TextMode="MultiLine" Rows="3" />
                <asp:RequiredFieldValidator ID="validSearchRoot" runat="server" ControlToValidate="txtSearchRoot" type="Text" ErrorMessage="<%$ Resources:Error, SearchRootNotConfigured %>" />               
            </td>
        </tr>
        <tr>
            <td style="vertical-align: top;"><asp:Label ID="lblFilter" runat="server" Text="<%$ Resources:FilterText %>" /></td>
            <td colspan="3">
                <cms:CMSTextBox ID="txtFilter" runat="server" MaxLength="256" Width="254px" TextMode="MultiLine" Rows="3" />
                <asp:RequiredFieldValidator ID="validFilter" runat="server" ControlToValidate="txtFilter" type="Text" ErrorMessage="<%$ Resources:Error, FilterNotConfigured %>" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
