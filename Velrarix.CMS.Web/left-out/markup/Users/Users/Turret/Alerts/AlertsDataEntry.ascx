<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AlertsDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Users.AlertsDataEntry" %>

<table>
    <tr>
        <td><asp:Label ID="lblTitle" runat="server" Text="<%$ Resources:TitleText %>"></asp:Label></td>
        <td><cms:CMSTextBox ID="txtName" runat="server" MaxLength="32" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblPriority" runat="server" Text="<%$ Resources:PriorityText %>"></asp:Label></td>
        <td>
            <cms:CMSNumericTextBox ID="txtPriority" runat="server" MaxLength="2" />
            <asp:RequiredFieldValidator ID="validRequiredPriority" runat="server" ControlToValidate="txtPriority" />
            <asp:RangeValidator ID="validRangePriority" runat="server" Type="Integer" ControlToValidate="txtPriority" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblMode" runat="server" Text="<%$ Resources:ModeText %>"></asp:Label></td>
        <td><cms:CMSDropDownList ID="ddlMode" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblRingTone" runat="server" Text="<%$ Resources:RingToneText %>"></asp:Label></td>
        <td><cms:CMSDropDownList ID="ddlRingTone" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblVolume" runat="server" Text="<%$ Resources:VolumeText %>"></asp:Label></td>
        <td><cms:CMSDropDownList ID="ddlVolume" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblStyle" runat="server" Text="<%$ Resources:StyleText %>"></asp:Label></td>
        <td><cms:CMSDropDownList ID="ddlStyle" runat="server" OnClientSelectedIndexChanged="SetStyleDropListInputStyle(this, this.options[this.selectedIndex].className)" /></td>
    </tr>
</table>
