<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SpeedDialKeySettings.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.SpeedDialKeySettings" %>
<%@ Register TagPrefix="velrarix" Namespace="Velrarix.CMS.Web.Controls" %>
<%@ Register TagPrefix="cms" TagName="CMSTextBox" Src="~/Controls/CMSTextBox.ascx" %>
<velrarix:CMSFieldSet runat="server" CssClass="iD808_KE_FieldSet" Text="<%$ Resources:SpeedDialSettingsFieldSetText %>">
    <table>
        <tr>
            <td width="140px"><asp:Label ID="lblType" runat="server" Text="<%$ Resources:SpeedDialTypeText %>"></asp:Label></td>
            <td id="dirTypeCell" runat="server">
                <velrarix:CMSDropDownList ID="ddlDirType" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnClientSelectedIndexChanged="DirTypeChanged(this)" OnSelectedIndexChanged="ddlDirType_SelectedIndexChanged" />
            </td>
            <td><asp:Panel ID="dirTypeStatusPanel" runat="server" CssClass="RadAjax_CMS_LoadingStatus"></asp:Panel></td>
        </tr>
        <tr id="dirEntryRow" runat="server">
            <td><asp:Label ID="lblDirEntries" runat="server" Text="<%$ Resources:DirEntriesText %>"></asp:Label></td>
            <td>
                <velrarix:DirectoryEntryDropDownList ID="ddlDirEntries" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnSelectedIndexChanged="ddlDirEntries_SelectedIndexChanged" />
                <asp:RequiredFieldValidator ID="validRequiredEntry" runat="server" ControlToValidate="ddlDirEntries" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoDirEntry %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" />
                <velrarix:CMSLink ID="urlDirEntries" runat="server" AssociatedDropDownList="ddlDirEntries" />
            </td>
        </tr>
        <tr id="dirEntryNameRow" runat="server">
            <td><asp:Label ID="lblDirEntryName" runat="server" Text="<%$ Resources:DirEntryNameText %>"></asp:Label></td>
            <td>
                <cms:CMSTextBox ID="textDirEntryName" runat="server" ValidationGroup="KeyEntryValidation" />
                <asp:RequiredFieldValidator ID="validRequiredEntryName" runat="server" ControlToValidate="textDirEntryName" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoDirEntryName %>" />
            </td>
        </tr>
        <tr id="dirSubEntriesRow" runat="server">
            <td><asp:Label ID="lblDirSubEntries" runat="server" Text="<%$ Resources:DirSubEntriesText %>"></asp:Label></td>
            <td>
                <velrarix:DirectorySubEntryDropDownList ID="ddlDirSubEntries" runat="server" EnableNoSelectionItem="true" OnClientSelectedIndexChanged="DirSubEntriesChanged(this)" />
                <asp:RequiredFieldValidator ID="validRequiredSubEntry" runat="server" ControlToValidate="ddlDirSubEntries" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoDirSubEntry %>" />
            </td>
        </tr>
        <tr id="longLabelRow" runat="server">
            <td><asp:Label ID="lblDirLongLabel" runat="server" Text="<%$ Resources:DirLongLabelText %>"></asp:Label></td>
            <td><cms:CMSTextBox ID="textLongLabel" runat="server" ValidationGroup="KeyEntryValidation" /></td>
        </tr>
        <tr id="dirEntryTypeRow" runat="server">
            <td><asp:Label ID="lblDirEntryType" runat="server" Text="<%$ Resources:DirEntryTypeText %>"></asp:Label></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlDirSubEntryType" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnClientSelectedIndexChanged="DirSubEntryTypeChanged(this)" OnSelectedIndexChanged="ddlDirSubEntryType_SelectedIndexChanged" />
                <asp:RequiredFieldValidator ID="validRequiredSubEntryType" runat="server" ControlToValidate="ddlDirSubEntryType" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoDirEntryType %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" />
            </td>
            <td><asp:Panel ID="dirSubEntryTypeStatusPanel" runat="server" CssClass="RadAjax_CMS_LoadingStatus"></asp:Panel></td>
        </tr>
        <tr id="dirEntryAddressRow" runat="server">
            <td><asp:Label ID="lblDirEntryAddress" runat="server" Text="<%$ Resources:DirEntryAddressText %>"></asp:Label></td>
            <td>   
                <cms:CMSTextBox ID="textEntryAddress" runat="server" ValidationGroup="KeyEntryValidation" />
                <asp:RequiredFieldValidator ID="validRequiredAddress" runat="server" ControlToValidate="textEntryAddress" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoDefaultAddress %>" />
                <asp:CustomValidator ID="validSubEntryAddress" runat="server" ValidationGroup="KeyEntryValidation" OnServerValidate="ValidateSubEntryAddress" />
            </td>
        </tr>
        <tr id="pbxAppTypeRow" runat="server">
            <td><asp:Label ID="lblPBXAppType" runat="server" Text="<%$ Resources:PBXAppearanceTypeText %>"></asp:Label></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlPBXAppType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPBXAppType_SelectedIndexChanged" />
            </td>
        </tr>
        <tr id="pbxAppsRow" runat="server">
            <td><asp:Label ID="lblPBXApps" runat="server" Text="<%$ Resources:PBXAppsText %>"></asp:Label></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlPBXApps" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnSelectedIndexChanged="ddlPBXApps_SelectedIndexChanged" />
                <asp:RequiredFieldValidator ID="validRequiredPBXApp" runat="server" ControlToValidate="ddlPBXApps" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoPBXAppearance %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" />
                <velrarix:CMSLink ID="urlPBXApps" runat="server" AssociatedDropDownList="ddlPBXApps" NavigationTargetRecordType="PBXAppearance" />
            </td>
        </tr>
        <tr id="immediateTransferRow" runat="server">
            <td><asp:Label ID="lblImmediateTransfer" runat="server" Text="<%$ Resources:ImmediateTransferText %>"></asp:Label></td>
            <td>
                <velrarix:CMSCheckBox ID="chkImmediateTransfer" runat="server" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
