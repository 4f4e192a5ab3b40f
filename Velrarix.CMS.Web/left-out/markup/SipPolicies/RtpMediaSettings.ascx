<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RtpMediaSettings.ascx.cs" Inherits="Velrarix.CMS.Web.SipPolicies.RtpMediaSettings" %>
<velrarix:CMSFieldSet runat="server" meta:resourcekey="SettingsFieldSet">
    <table>
        <tr>
            <td><asp:Label ID="lblPreferredCodec" runat="server" meta:resourcekey="PreferredCodec"></asp:Label></td>
            <td><velrarix:CMSDropDownList ID="ddlPreferredCodec" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblBypassMedia" runat="server" meta:resourcekey="BypassMedia"></asp:Label></td>
            <td><velrarix:CMSCheckBox ID="chkBypassMedia" runat="server" /></td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRtpDscp" runat="server" meta:resourcekey="RTPDSCPValue"></asp:Label>
            </td>
            <td>
                <velrarix:DscpValue ID="txtRtpDscp" runat="server" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblUdpSipSignalling" runat="server" meta:resourcekey="AllowUdpSipSignalling"></asp:Label></td>
            <td><velrarix:CMSCheckBox ID="chkUdpSipSignallingEnabled" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSipSignallingProtocol" runat="server" meta:resourcekey="SipSignallingProtocol"></asp:Label></td>
            <td> <velrarix:CMSDropDownList ID="ddlSipSignallingProtocol" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSIPSignallingDSCP" runat="server" meta:resourcekey="SIPSignallingDSCP"></asp:Label></td>
            <td>
                <velrarix:DscpValue ID="txtSipSignallingDscp" runat="server" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
