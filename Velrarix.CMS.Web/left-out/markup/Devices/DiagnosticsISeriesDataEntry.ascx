<%@ Control Language="C#" AutoEventWireup="true" CodeFile="DiagnosticsISeriesDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.DiagnosticsISeriesDataEntry" %>


<tr>
    <td colspan="2">
        <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:MutingSettingsText %>"> 
            <table>
                <tr id="trTxMute" runat="server">
                    <td><asp:Label ID="lblTxMute" runat="server" Text="<%$ Resources:TxMuteText %>"></asp:Label></td>
                    <td><velrarix:CMSCheckBox ID="chkTxMute" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblRxMute" runat="server" Text="<%$ Resources:RxMuteText %>"></asp:Label></td>
                    <td><velrarix:CMSCheckBox ID="chkRxMute" runat="server" /></td>
                </tr>
            </table>
        </velrarix:CMSFieldSet>
    </td>
</tr>
<tr>
    <td colspan="2">
        <velrarix:CMSFieldSet ID="fsIpTones" runat="server" Visible="false" Text="<%$ Resources:IpTonesSettingsText %>"> 
            <table>
                <tr>
                    <td><asp:Label ID="lblIpChannel" runat="server" Text="<%$ Resources:ChannelText %>"></asp:Label></td>
                    <td style="text-align:center;"><asp:Label runat="server" Text="<%$ Resources:Channel1Text %>" /></td>
                    <td style="text-align:center;"><asp:Label runat="server" Text="<%$ Resources:Channel2Text %>" /></td>
                    <td style="text-align:center;"><asp:Label runat="server" Text="<%$ Resources:Channel3Text %>" /></td>
                    <td style="text-align:center;"><asp:Label runat="server" Text="<%$ Resources:Channel4Text %>" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEnableIpTone" runat="server" Text="<%$ Resources:EnableToneText %>"></asp:Label></td>
                    <td><velrarix:CMSCheckBox ID="chkIpChannel1" runat="server" /></td>
                    <td><velrarix:CMSCheckBox ID="chkIpChannel2" runat="server" /></td>
                    <td><velrarix:CMSCheckBox ID="chkIpChannel3" runat="server" /></td>
                    <td><velrarix:CMSCheckBox ID="chkIpChannel4" runat="server" /></td>
                </tr>
            </table>
        </velrarix:CMSFieldSet>
    </td>
</tr>
<tr>
    <td colspan="2">
        <velrarix:CMSFieldSet ID="fsAnalogueTones" runat="server" Visible="false" Text="<%$ Resources:AnalogueTonesSettingsText %>"> 
            <table>
                <tr>
                    <td><asp:Label ID="lblAnalogueChannel" runat="server" Text="<%$ Resources:ChannelText %>"></asp:Label></td>
                    <td>
                        <table cellspacing="0">
                            <tr>
                                <td style="width:14px;text-align:center;"><asp:Label ID="Label4" runat="server" Text="<%$ Resources:Channel1Text %>" /></td>
                                <td style="width:14px;text-align:center;"><asp:Label ID="Label5" runat="server" Text="<%$ Resources:Channel2Text %>" /></td>
                                <td style="width:14px;text-align:center;"><asp:Label ID="Label6" runat="server" Text="<%$ Resources:Channel3Text %>" /></td>
                                <td style="width:14px;text-align:center;"><asp:Label ID="Label7" runat="server" Text="<%$ Resources:Channel4Text %>" /></td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEnableAnalogueTone" runat="server" Text="<%$ Resources:EnableToneText %>"></asp:Label></td>
                    <td>
                        <table cellspacing="0">
                            <tr>
                                <td style="padding-right: 2px;"><velrarix:CMSCheckBox ID="chkAnalogueChannel1" runat="server" /></td>
                                <td style="padding-right: 2px;"><velrarix:CMSCheckBox ID="chkAnalogueChannel2" runat="server" /></td>
                                <td style="padding-right: 2px;"><velrarix:CMSCheckBox ID="chkAnalogueChannel3" runat="server" /></td>
                                <td><velrarix:CMSCheckBox ID="chkAnalogueChannel4" runat="server" /></td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblToneLevel" runat="server" Text="<%$ Resources:ToneLevelText %>"></asp:Label></td>
                    <td><velrarix:CMSDropDownList ID="ddlToneLevel" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblToneFreq" runat="server" Text="<%$ Resources:ToneFreqText %>"></asp:Label></td>
                    <td><velrarix:CMSDropDownList ID="ddlToneFreq" runat="server" /></td>
                </tr>
            </table>
        </velrarix:CMSFieldSet>
    </td>
</tr>
