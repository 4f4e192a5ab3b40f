<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true" CodeBehind="LogUploadWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Devices.LogUploadWindow" Theme="CMS" %>
<%@ MasterType TypeName="Velrarix.CMS.Web.Pages.CMSWindowMaster" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="uc" %>
<%@ Register Assembly="iManager" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>" />
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td><asp:Label ID="lblCount" runat="server" Text="<%$ Resources:CountText %>" /></td>
        <td><uc:CMSTextBox ID="txtCount" runat="server" ReadOnly="true" Width="270px" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblFileServer" runat="server" Text="<%$ Resources:CustomServerText %>" /></td>
        <td>
            <cms:FileServerAddressDropDownList ID="ddlFileServer" runat="server" EnableNoSelectionItem="true" Width="270px" OnClientSelectedIndexChanged="FileServerChanged(this)" AutoPostBack="true" />
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false" />
        </td>
    </tr>
    <tr id="trCustomServerProtocol" runat="server">
        <td><asp:Label ID="lblProtocol" runat="server" Text="<%$ Resources:FileServerProtocolType %>" /></td>
        <td>
            <cms:DeviceFileTransferProtocolDropDownList ID="ddlFileServerProtocol" runat="server" Width="270px" OnClientSelectedIndexChanged="OnFileServerProtocolChanged(this)" />
        </td>
    </tr>
    <tr id="trCustomFileServer" runat="server">
        <td><asp:Label ID="lblCustomFileServer" runat="server" Text="<%$ Resources:FileServerIPAddressText %>" /></td>
        <td>
            <uc:CMSTextBox ID="txtFileServer" runat="server" MaxLength="39" Width="270px" />
            <asp:RequiredFieldValidator ID="validRequireFileServer" runat="server" EnableClientScript="false" Display="None" ControlToValidate="txtFileServer" ErrorMessage="<%$ Resources:Error, FileServerRequiredError %>" />
            <asp:RegularExpressionValidator ID="validIPAddress" runat="server" EnableClientScript="false" ControlToValidate="txtFileServer" Display="None" ErrorMessage="<%$ Resources:Error, InvalidIP %>" />
        </td>
    </tr>
   <tr id="trCustomServerPort" runat="server">
        <td><asp:Label ID="lblPort" runat="server" Text="<%$ Resources:FileServerPortText %>" /></td>
        <td>
            <uc:CMSTextBox ID="txtPort" runat="server" MaxLength="5" Width="270px" />
             <asp:RequiredFieldValidator ID="reqPort" runat="server" EnableClientScript="false" Display="None" ControlToValidate="txtPort" ErrorMessage="<%$ Resources:Error, FileServerPortRequiredError %>" />
              <asp:RangeValidator ID="rngPort" runat="server" EnableClientScript="false" Display="None" ControlToValidate="txtPort" Type="Integer" />
        </td>
    </tr>
    <tr id="trCustomServerUsername" runat="server">
        <td><asp:Label ID="lblUsername" runat="server" Text="<%$ Resources:FileServerUsernameText %>" /></td>
        <td>
            <uc:CMSTextBox ID="txtUsername" runat="server" Width="270px" />
            <asp:CustomValidator ID="validUsername" runat="server" OnServerValidate="ValidateSFTPCredentials" />
        </td>
    </tr>
    <tr id="trCustomServerPassword" runat="server">
        <td><asp:Label ID="lblPassword" runat="server" Text="<%$ Resources:FileServerPasswordText %>" /></td>
        <td>
            <uc:CMSTextBox ID="txtPassword" runat="server" Width="270px" TextMode="Password" AutoCompleteType="Disabled" />
            <asp:CustomValidator ID="validPassword" runat="server" OnServerValidate="ValidateSFTPCredentials" />
        </td>
    </tr>
    <tr id="trWarningLabel" runat="server">
        <td colspan="2" class="cmsWarningLabel">
            <asp:Label ID="lblWarning" runat="server" CssClass="cmsWarningLabel" EnableTheming="false" Text="<%$ Resources:iManager, SFTPNotSupportedWarningLabelText %>" />
        </td>
    </tr>
    <asp:HiddenField ID="hdnAllDevicesSupportSFTPProtocol" runat="server" />
    <asp:HiddenField ID="hdnLastEnteredSFTPPort" runat="server" />
    <asp:HiddenField ID="hdnLastEnteredTFTPPort" runat="server" />
</asp:Content>
