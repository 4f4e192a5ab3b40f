<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EthernetSettings.ascx.cs" Inherits="Velrarix.CMS.Web.DevicePolicies.EthernetSettings" %>
<velrarix:CMSFieldSet ID="ethernetSettings" runat="server" Text="<%$ Resources:SettingsText %>">    
    <div id="divMTUWarning" runat="server" style="padding: 4px;">
        <asp:Label ID="lblWarning" runat="server" CssClass="cmsWarningLabel" EnableTheming="false" Text="<%$ Resources:LowMTUWarningText %>" />
    </div>
    <table>
        <tr>
            <td><asp:Label ID="lblMTU" runat="server" Text="<%$ Resources:MTUText %>" /></td>
            <td><velrarix:CMSDropDownList ID="ddlMTU" runat="server" OnClientSelectedIndexChanged="EthernetMTUChanged(this);" /></td>
        </tr>
        <tr id="trCustomMTU" runat="server">
            <td></td>
            <td>                
                <velrarix:CMSNumericTextBox ID="txtMTU" runat="server" />
                <asp:RangeValidator ID="validRangeMTU" runat="server" ControlToValidate="txtMTU" Type="Integer" />
                <asp:RequiredFieldValidator ID="validRequiredMTU" runat="server" ControlToValidate="txtMTU" />
            </td>
        </tr>
        <tr id="trEnableIPv6" runat="server">
            <td><asp:Label ID="lblEnableIPv6" runat="server" Text="<%$ Resources:EnableIPv6Text %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkEnableIPv6" runat="server" /></td>
        </tr>
        <tr id="trSpanningTreeEnabled" runat="server">
            <td><asp:Label ID="lblSpanningTreeEnabled" runat="server" Text="<%$ Resources:SpanningTreeEnabledText %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkSpanningTreeEnabled" runat="server" /></td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
