<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RecordingDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.CloudBase.RecordingDataEntry" %>

<table>
    <tr>
        <td><asp:Label ID="lblCallLogging" runat="server" Text="<%$ Resources:CallLoggingPolicyText %>" /></td>
        <td>
            <cms:CMSDropDownList ID="ddlCallLogging" runat="server" Width="220px" AutoPostBack="True" DataSourceID="CallLoggingList_SqlDS" DataTextField="Name" DataValueField="ID" />
            <cms:CMSLink ID="urlCallLogging" runat="server" AssociatedDropDownList="ddlCallLogging" NavigationTargetRecordType="CallLogging" />
            <cms:CMSSqlDataSource ID="CallLoggingList_SqlDS" runat="server" SelectCommand="SELECT [ID] , [Name] FROM [CallLogging] ORDER BY [Name]" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblRecordingPolicy" runat="server" Text="<%$ Resources:RecordingPolicyText %>" /></td>
        <td>
            <cms:CMSDropDownList ID="ddlRecording" runat="server" Width="220px" AutoPostBack="True" DataSourceID="RecordingList_SqlDS" DataTextField="Name" DataValueField="ID" />
            <cms:CMSLink ID="urlRecording" runat="server" AssociatedDropDownList="ddlRecording" NavigationTargetRecordType="Recording" />
            <cms:CMSSqlDataSource ID="RecordingList_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Recording] WHERE [Type] = dbo.RecordingDeviceType() ORDER BY [Name]" />
        </td>
    </tr>
</table>
