<!-- Company Confidential -->
<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.Devices.CloudBase.CodecServerDataEntry" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>
<%@ Register TagPrefix="uc" TagName="CMSNumericTextBox" Src="~/Controls/CMSNumericTextBox.ascx" %>


<table>
    <tr>
        <td><asp:Label ID="lblAutomaticCodecServerPortAllocation" runat="server" Text="<%$ Resources:AutomaticPortAllocationText %>"></asp:Label></td>
        <td><cms:CMSCheckBox ID="chkAutomaticCodecServerPortAllocation" runat="server" OnClientClick="CodecServerPortNumberVisibility();" /></td>
    </tr>
    <tr id="trCodecServerPort" runat="server">
        <td><asp:Label ID="lblCodecServerPort" runat="server" Text="<%$ Resources:PortNumberText %>"></asp:Label></td>
        <td>
            <uc:CMSNumericTextBox ID="txtCodecServerPort" runat="server" />
            <asp:RequiredFieldValidator ID="validCodecServerPort" runat="server" ControlToValidate="txtCodecServerPort"></asp:RequiredFieldValidator>
            <asp:RangeValidator ID="validRangeCodecServerPort" runat="server" ControlToValidate="txtCodecServerPort" Type="Integer"></asp:RangeValidator>
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblReservedRecordingResources" runat="server" Text="<%$ Resources:ReservedRecordingResourcesText %>"></asp:Label></td>
        <td>
            <uc:CMSNumericTextBox ID="txtReservedRecordingResources" runat="server" />
            <asp:RequiredFieldValidator ID="validReservedRecordingResources" runat="server" ControlToValidate="txtReservedRecordingResources"></asp:RequiredFieldValidator>
            <asp:RangeValidator ID="validRangeReservedRecordingResources" runat="server" ControlToValidate="txtReservedRecordingResources" Type="Integer"></asp:RangeValidator>
        </td>
    </tr>
</table>
