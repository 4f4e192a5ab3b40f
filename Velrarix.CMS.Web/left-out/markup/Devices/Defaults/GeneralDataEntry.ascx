<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="GeneralDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.Defaults.GeneralDataEntry" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:GeneralFieldSetText %>">
    <table>
        <tr>
            <td><asp:Label ID="lblSite" runat="server" Text="<%$ Resources:SiteText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlSite" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="dsSite" DataTextField="Name" DataValueField="ID" />
                <velrarix:CMSLink ID="urlSite" runat="server" AssociatedDropDownList="ddlSite" NavigationTargetRecordType="Site" />
                <velrarix:CMSSqlDataSource ID="dsSite" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblRegion" runat="server" Text="<%$ Resources:RegionText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlRegion" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="dsRegion" DataTextField="Name" DataValueField="ID" />
                <velrarix:CMSLink ID="urlRegion" runat="server" AssociatedDropDownList="ddlRegion" NavigationTargetRecordType="Region" />
                <velrarix:CMSSqlDataSource ID="dsRegion" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblConfigurationMode" runat="server" Text="<%$ Resources:ConfigurationModeText %>" /></td>
            <td>
                <velrarix:CMSDropDownList ID="ddlConfigurationMode" runat="server" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:FirmwareFieldSetText %>">
    <table>
        <tr>
            <td colspan="2">
                <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:FirmwareFilenamesGroupBoxText %>">
                    <table>
                        <tr>
                            <td><asp:Label runat="server" Font-Bold="true" Text="<%$ Resources:FirmwareTypeHeaderText %>" /></td>
                            <td><asp:Label runat="server" Font-Bold="true" Text="<%$ Resources:FirmwareEnabledHeaderText %>" /></td>
                            <td><asp:Label runat="server" Font-Bold="true" Text="<%$ Resources:FilenameHeaderText %>" /></td>
                            <td><asp:Label runat="server" Font-Bold="true" Text="<%$ Resources:FileServerHeaderText %>" /></td>
                        </tr>
                        <asp:PlaceHolder ID="FirmwareFilenamesPH" runat="server" />
                    </table>
                </velrarix:CMSFieldSet>
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
