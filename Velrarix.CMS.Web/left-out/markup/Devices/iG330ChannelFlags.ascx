<%@ Control Language="C#" AutoEventWireup="true" CodeFile="iG330ChannelFlags.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.iG330ChannelFlags" %>
<tr id="trChannelFlags" runat="server">
    <td colspan="2">
        <velrarix:CMSFieldSet ID="fsChannelFlags" runat="server">
        <table class="channelFlags">
            <tr class="channelFlagsLabels">
                <td class="channelFlagsHeading"><asp:Label ID="lblChannelTop" runat="server" Text="<%$ Resources:ChannelText %>" /></td>
                <td><span class="cmsLabel">1</span></td>
                <td><span class="cmsLabel">2</span></td>
                <td><span class="cmsLabel">3</span></td>
                <td><span class="cmsLabel">4</span></td>
                <td><span class="cmsLabel">5</span></td>
                <td><span class="cmsLabel">6</span></td>
                <td><span class="cmsLabel">7</span></td>
                <td><span class="cmsLabel">8</span></td>
                <td><span class="cmsLabel">9</span></td>
                <td><span class="cmsLabel">10</span></td>
                <td><span class="cmsLabel">11</span></td>
                <td><span class="cmsLabel">12</span></td>
                <td><span class="cmsLabel">13</span></td>
                <td><span class="cmsLabel">14</span></td>
                <td><span class="cmsLabel">15</span></td>
                <td><span class="cmsLabel">16</span></td>
                <td><span class="cmsLabel">17</span></td>
                <td><span class="cmsLabel">18</span></td>
                <td><span class="cmsLabel">19</span></td>
                <td><span class="cmsLabel">20</span></td>
                <td><span class="cmsLabel">21</span></td>
                <td><span class="cmsLabel">22</span></td>
                <td><span class="cmsLabel">23</span></td>
                <td><span class="cmsLabel">24</span></td>
                <td><asp:Label ID="lblChannel25" runat="server" Text="25" /></td>
                <td><asp:Label ID="lblChannel26" runat="server" Text="26" /></td>
                <td><asp:Label ID="lblChannel27" runat="server" Text="27" /></td>
                <td><asp:Label ID="lblChannel28" runat="server" Text="28" /></td>
                <td><asp:Label ID="lblChannel29" runat="server" Text="29" /></td>
                <td><asp:Label ID="lblChannel30" runat="server" Text="30" /></td>
            </tr>
            <tr class="channelFlagsCheckboxes">
                <td class="channelFlagsHeading"><asp:Label ID="lblFlagsTop" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk1" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk2" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk3" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk4" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk5" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk6" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk7" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk8" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk9" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk10" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk11" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk12" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk13" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk14" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk15" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk16" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk17" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk18" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk19" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk20" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk21" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk22" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk23" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk24" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk25" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk26" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk27" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk28" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk29" runat="server" /></td>
                <td><velrarix:CMSCheckBox ID="chk30" runat="server" /></td>
            </tr>
        </table>
        </velrarix:CMSFieldSet>
    </td>
</tr>
