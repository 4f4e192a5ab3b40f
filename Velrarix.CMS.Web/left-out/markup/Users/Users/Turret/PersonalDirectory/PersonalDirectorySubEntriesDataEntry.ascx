<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PersonalDirectorySubEntriesDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Users.PersonalDirectorySubEntriesDataEntry" %>
<%@ Register TagPrefix="cms" TagName="DirectorySubEntry" Src="~/Controls/DirectorySubEntry.ascx" %>

<table>
    <tr>
        <td>
            <asp:CustomValidator ID="validateSubEntries" runat="server" EnableTheming="false" Display="None" CssClass="cmsValidatorText" OnServerValidate="ValidateSubEntries" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblType" runat="server" Text="<%$ Resources:TypeLabelText %>" />
        </td>
        <td>
            <asp:Label ID="lblAddress" runat="server" Text="<%$ Resources:AddressLabelText %>" />
        </td>
        <td>
            <asp:Label ID="lblDefault" runat="server" Text="<%$ Resources:DefaultLabelText %>" />
        </td>
    </tr>    
    <cms:DirectorySubEntry ID="directorySubEntry1" runat="server" SubEntryIndex="1" />
    <cms:DirectorySubEntry ID="directorySubEntry2" runat="server" SubEntryIndex="2" />
    <cms:DirectorySubEntry ID="directorySubEntry3" runat="server" SubEntryIndex="3" />
    <cms:DirectorySubEntry ID="directorySubEntry4" runat="server" SubEntryIndex="4" />
    <cms:DirectorySubEntry ID="directorySubEntry5" runat="server" SubEntryIndex="5" />
    <cms:DirectorySubEntry ID="directorySubEntry6" runat="server" SubEntryIndex="6" />
    <cms:DirectorySubEntry ID="directorySubEntry7" runat="server" SubEntryIndex="7" />
    <cms:DirectorySubEntry ID="directorySubEntry8" runat="server" SubEntryIndex="8" />
    <cms:DirectorySubEntry ID="directorySubEntry9" runat="server" SubEntryIndex="9" />
    <cms:DirectorySubEntry ID="directorySubEntry10" runat="server" SubEntryIndex="10" />
</table>
