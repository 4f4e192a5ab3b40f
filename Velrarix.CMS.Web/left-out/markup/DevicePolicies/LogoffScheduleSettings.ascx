<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="LogoffScheduleSettings.ascx.cs" Inherits="Velrarix.CMS.Web.DevicePolicies.LogoffScheduleSettings" %>
<%@ Register TagPrefix="velrarix" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SettingsFieldSetText %>">
    <table>                
        <tr>
            <td><asp:Label ID="lblTimezone" runat="server" Text="<%$ Resources:TimezoneText %>" /></td>
            <td><velrarix:CMSDropDownList ID="ddlTimezone" runat="server" Width="390px" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:ScheduleFieldSetText %>">
                    <table>
                        <tr>
                            <th></th>
                            <th style="text-align: left;"><asp:Label ID="lblEnabledHeader" runat="server" Text="<%$ Resources:EnabledText %>" /></th>
                            <th style="text-align: left;"><asp:Label ID="lblTimeHeader" runat="server" Text="<%$ Resources:TimeText %>" /></th>
                            <th id="tdTimeInUTC" runat="server" style="text-align: left; display:none;"><asp:Label ID="lblTimeInUTCHeader" runat="server" Text="<%$ Resources:TimeInUTCText %>" /></th>
                            <th style="text-align: left;"><asp:Label ID="lblLastExecutionTimeHeader" runat="server" Text="<%$ Resources:LastExecutionTime %>" /></th>
                        </tr>
                        <asp:PlaceHolder ID="phDaysOfTheWeek" runat="server" />
                    </table>
                </velrarix:CMSFieldSet>
            </td>            
        </tr>
    </table>
</velrarix:CMSFieldSet>
