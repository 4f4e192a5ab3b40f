<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SnmpSettings.ascx.cs" Inherits="Velrarix.CMS.Web.DevicePolicies.SnmpSettings" %>

<div class="horizontalDataEntryFieldset">
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SnmpSettingsFieldSetText %>">
    <table id="tblSNMP" style="display: none;">
        <tr id="trVersion" runat="server">
            <td><asp:Label ID="lblversion" runat="server" Text="<%$ Resources:VersionText %>" /></td>
            <td><velrarix:CMSDropDownList ID="ddlVersion" runat="server" /></td>
        </tr>
        <tr id="trAuthScheme" runat="server">
            <td><asp:Label ID="lblAuthScheme" runat="server" Text="<%$ Resources:AuthenticationSchemeText %>" /></td>
            <td><velrarix:CMSDropDownList ID="ddlAuthScheme" runat="server" /></td>
        </tr>
        <tr id="trAuthName" runat="server">
            <td><asp:Label ID="lblAuthName" runat="server" Text="<%$ Resources:AuthenticationNameText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtAuthName" runat="server" AutoCompleteType="Disabled" />
                <asp:RequiredFieldValidator ID="valRequiredAuthName" runat="server" ControlToValidate="txtAuthName"
                    ErrorMessage="<%$ Resources:Error, SNMPAuthenticationNameRequired %>" />
            </td>
        </tr>
        <tr id="trChangePassword" runat="server" visible="false">
            <td></td>
            <td class="fvPwdBtn">
                <velrarix:FormButton ID="btnChangePassword" runat="server" CausesValidation="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ChangePasswordButtonText %>" />
            </td>
        </tr>
        <tr id="trAuthPassword" runat="server" visible="false">
            <td><asp:Label ID="lblAuthPassword" runat="server" Text="<%$ Resources:AuthenticationPasswordText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtAuthPassword" runat="server" TextMode="Password" AutoCompleteType="Disabled" />
                <asp:RequiredFieldValidator ID="valRequiredAuthPassword" runat="server" ControlToValidate="txtAuthPassword"
                    ErrorMessage="<%$ Resources:Error, SNMPAuthenticationPasswordRequired %>" />
                <asp:RegularExpressionValidator ID="valRegexAuthPassword" runat="server" ControlToValidate="txtAuthPassword" />
            </td>
        </tr>
        <tr id="trVerifyAuthPassword" runat="server" visible="false">
            <td><asp:Label ID="lblVerifyPassword" runat="server" Text="<%$ Resources:iManager, ConfirmPassword %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtAuthPasswordConfirm" runat="server" TextMode="Password" AutoCompleteType="Disabled" />
                <asp:CompareValidator ID="valConfirmAuthPassword" runat="server" ControlToValidate="txtAuthPassword"
                    ControlToCompare="txtAuthPasswordConfirm" ValueToCompare="Text" Type="String"
                    ErrorMessage="<%$ Resources:Error, InvalidPasswordConfirm %>" />
            </td>
        </tr>
        <tr id="trEncryptionScheme" runat="server">
            <td>
                <asp:Label ID="lblEncryptionScheme" runat="server" Text="<%$ Resources:EncryptionSchemeText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlEncryptionScheme" runat="server" /></td>
        </tr>
        <tr id="trChangeEncryptionPassword" runat="server" visible="false">
            <td></td>
            <td class="fvPwdBtn">
                <velrarix:FormButton ID="btnChangeEncryptionPassword" runat="server" CausesValidation="false"
                    MinimumRequiredWritePermission="Write" Text="<%$ Resources:ToolBar, ChangeEncryptionPasswordButtonText %>" />
            </td>
        </tr>
        <tr id="trEncryptionPassword" runat="server">
            <td>
                <asp:Label ID="lblEncryptionPassword" runat="server" Text="<%$ Resources:EncryptionPasswordText %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtEncryptionPassword" runat="server" TextMode="Password" AutoCompleteType="Disabled" />
                <asp:RequiredFieldValidator ID="valEncryptionPassword" runat="server" ControlToValidate="txtEncryptionPassword"
                    ErrorMessage="<%$ Resources:Error, SNMPEncryptionPasswordRequired %>" />
                <asp:RegularExpressionValidator ID="valRegexEncryptionPassword" runat="server" ControlToValidate="txtEncryptionPassword" />
            </td>
        </tr>
        <tr id="trVerifyEncryptionPassword" runat="server">
            <td>
                <asp:Label ID="lblVerifyEncryptionPassword" runat="server" Text="<%$ Resources:iManager, ConfirmEncryptionPassword %>" /></td>
            <td>
                <velrarix:CMSTextBox ID="txtVerifyEncryptionPassword" runat="server" TextMode="Password" AutoCompleteType="Disabled" />
                <asp:CompareValidator ID="valVerifyEncryptionPassword" runat="server" ControlToValidate="txtEncryptionPassword"
                    ControlToCompare="txtVerifyEncryptionPassword" ValueToCompare="Text" Type="String"
                    ErrorMessage="<%$ Resources:Error, InvalidPasswordConfirm %>" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
</div>
<div class="horizontalDataEntryFieldset">
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SnmpManagersFieldSetText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblSnmp1" runat="server" Text="<%$ Resources:Snmp1Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager1" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager1" runat="server" AssociatedDropDownList="ddlManager1" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp2" runat="server" Text="<%$ Resources:Snmp2Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager2" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager2" runat="server" AssociatedDropDownList="ddlManager2" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp3" runat="server" Text="<%$ Resources:Snmp3Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager3" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager3" runat="server" AssociatedDropDownList="ddlManager3" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp4" runat="server" Text="<%$ Resources:Snmp4Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager4" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager4" runat="server" AssociatedDropDownList="ddlManager4" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp5" runat="server" Text="<%$ Resources:Snmp5Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager5" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager5" runat="server" AssociatedDropDownList="ddlManager5" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp6" runat="server" Text="<%$ Resources:Snmp6Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager6" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager6" runat="server" AssociatedDropDownList="ddlManager6" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp7" runat="server" Text="<%$ Resources:Snmp7Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager7" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager7" runat="server" AssociatedDropDownList="ddlManager7" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp8" runat="server" Text="<%$ Resources:Snmp8Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager8" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager8" runat="server" AssociatedDropDownList="ddlManager8" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp9" runat="server" Text="<%$ Resources:Snmp9Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager9" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager9" runat="server" AssociatedDropDownList="ddlManager9" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp10" runat="server" Text="<%$ Resources:Snmp10Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager10" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager10" runat="server" AssociatedDropDownList="ddlManager10" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
    </table>
    <velrarix:CMSSqlDataSource ID="List_SqlDS" runat="server">
        <SelectParameters>
            <asp:Parameter Name="IPv6Enabled" Type="Int32" />
        </SelectParameters>
    </velrarix:CMSSqlDataSource>
</velrarix:CMSFieldSet>
</div>
<div class="horizontalDataEntryFieldset">
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SnmpiG330Text %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblSnmp11" runat="server" Text="<%$ Resources:Snmp11Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager11" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager11" runat="server" AssociatedDropDownList="ddlManager11" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp12" runat="server" Text="<%$ Resources:Snmp12Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager12" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager12" runat="server" AssociatedDropDownList="ddlManager12" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp13" runat="server" Text="<%$ Resources:Snmp13Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager13" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager13" runat="server" AssociatedDropDownList="ddlManager13" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp14" runat="server" Text="<%$ Resources:Snmp14Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager14" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager14" runat="server" AssociatedDropDownList="ddlManager14" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp15" runat="server" Text="<%$ Resources:Snmp15Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager15" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager15" runat="server" AssociatedDropDownList="ddlManager15" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp16" runat="server" Text="<%$ Resources:Snmp16Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager16" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager16" runat="server" AssociatedDropDownList="ddlManager16" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp17" runat="server" Text="<%$ Resources:Snmp17Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager17" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager17" runat="server" AssociatedDropDownList="ddlManager17" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp18" runat="server" Text="<%$ Resources:Snmp18Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager18" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager18" runat="server" AssociatedDropDownList="ddlManager18" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp19" runat="server" Text="<%$ Resources:Snmp19Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager19" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager19" runat="server" AssociatedDropDownList="ddlManager19" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblSnmp20" runat="server" Text="<%$ Resources:Snmp20Text %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlManager20" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                    DataSourceID="List_SqlDS" DataTextField="Name" DataValueField="SNMPManagerAddressID" />
                <velrarix:CMSLink ID="urlManager20" runat="server" AssociatedDropDownList="ddlManager20" NavigationTargetRecordType="SNMPManagerAddress" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
</div>
