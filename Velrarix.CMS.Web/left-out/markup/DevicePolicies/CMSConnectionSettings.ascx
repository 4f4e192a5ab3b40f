<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CMSConnectionSettings.aspx.cs" Inherits="Velrarix.CMS.Web.DevicePolicies.CMSConnectionSettings" %>
<%@ Register TagPrefix="velrarix" Namespace="Velrarix.CMS.Web.Controls" %>
<%@ Register TagPrefix="velrarix" TagName="CMSNumericTextBox" Src="~/Controls/CMSNumericTextBox.ascx" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblConnectionTimeout" runat="server" Text="<%$ Resources:ConnectionTimeoutText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtConnectionTimeout" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredConnectionTimeout" runat="server" ControlToValidate="txtConnectionTimeout" />
                <asp:RangeValidator ID="valRangeConnectionTimeout" runat="server" ControlToValidate="txtConnectionTimeout" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblDisconnecionTimeout" runat="server" Text="<%$ Resources:DisconnectionTimeoutText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtDisconnectionTimeout" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredDisconnectionTimeout" runat="server" ControlToValidate="txtDisconnectionTimeout" />
                <asp:RangeValidator ID="valRangeDisconnectionTimeout" runat="server" ControlToValidate="txtDisconnectionTimeout" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblReceiveTimeout" runat="server" Text="<%$ Resources:ReceiveTimeoutText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtReceiveTimeout" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredReceiveTimeout" runat="server" ControlToValidate="txtReceiveTimeout" />
                <asp:RangeValidator ID="valRangeReceiveTimeout" runat="server" ControlToValidate="txtReceiveTimeout" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRequestAttempts" runat="server" Text="<%$ Resources:RequestAttemptsText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtRequestAttempts" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredRequestAttempts" runat="server" ControlToValidate="txtRequestAttempts" />
                <asp:RangeValidator ID="valRangeRequestAttempts" runat="server" ControlToValidate="txtRequestAttempts" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblPollingInterval" runat="server" Text="<%$ Resources:PollingIntervalText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtPollingInterval" runat="server" MaxLength="4" />
                <asp:RequiredFieldValidator ID="valRequiredPollingInterval" runat="server" ControlToValidate="txtPollingInterval" />
                <asp:RangeValidator ID="valRangePollingInterval" runat="server" ControlToValidate="txtPollingInterval" Type="Integer" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
