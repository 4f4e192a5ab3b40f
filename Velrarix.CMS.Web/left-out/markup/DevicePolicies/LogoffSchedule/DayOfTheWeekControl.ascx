<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.DevicePolicies.DayOfTheWeekControl" %>

<tr>
    <td><asp:Label ID="lblDay" runat="server" /></td>
    <td style="text-align: center;"><cms:CMSCheckBox ID="chkDay" runat="server" /></td>
    <td>
        <cms:CMSDateTimePicker ID="dtpScheduledTime" runat="server" DatePopupButtonVisible="false" InputDateFormat="HH:mm" InputDisplayDateFormat="HH:mm" TimePopupButtonTooltip="<%$ Resources:ScheduleTimePopupTooltipText %>" />
        <asp:RequiredFieldValidator ID="validRequiredScheduledTime" runat="server" ControlToValidate="dtpScheduledTime" ErrorMessage="<%$ Resources:Error, InvalidScheduledTime %>" />
    </td>
    <td id="tdTimeInUTC" runat="server" style="display:none;">
        <cms:CMSTextBox ID="txtTimeInUTC" runat="server" ReadOnly="true" Width="100px" />
    </td>    
    <td>
        <cms:CMSTextBox ID="txtLastExecutionTime" runat="server" ReadOnly="true" Width="180px" />
    </td>
</tr>
