<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RedundancyDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.RedundancyDataEntry" %>

<table>
    <tr>
        <td><asp:Label ID="lblPairedDevice" runat="server" Text="<%$ Resources:BackupText %>"></asp:Label></td>
        <td>
            <cms:CMSDropDownList ID="ddlPairedDevice" runat="server" AutoPostBack="true" EnableNoSelectionItem="true" Width="270px"
                DataSourceID="sqlPairedDevice" DataTextField="UnitName" DataValueField="ID" OnClientSelectedIndexChanged="BackupDeviceChanged(this)" />
            <cms:CMSLink ID="urlPairedDevice" runat="server" AssociatedDropDownList="ddlPairedDevice" NavigationTargetRecordType="Gateway" />
            <cms:CMSSqlDataSource ID="sqlPairedDevice" runat="server" OnSelecting="sqlPairedDevice_Selecting"
                SelectCommand="SELECT d.[ID], d.[UnitName]
                    FROM [Device] d
                        INNER JOIN [GatewayDevice] g ON d.[ID] = g.[DeviceID]
                    WHERE d.[Type] = dbo.IG330() AND g.[ConfigurationMode] = dbo.IG330ConfigurationModeCMS() AND
                        d.[ID] != @OwnDeviceID AND d.[RegionID] = @RegionID AND d.[ToBeDeleted] = 0
                    ORDER BY d.[UnitName]">
                <SelectParameters>
                    <asp:Parameter Name="OwnDeviceID" Type="Int32" DefaultValue="-1" />
                    <asp:Parameter Name="RegionID" Type="Int32" DefaultValue="-1" />
                </SelectParameters>
            </cms:CMSSqlDataSource>
        </td>
    </tr>
    <tr id="trSharedIPAddress" runat="server">
        <td><asp:Label ID="lblSharedIPAddress" runat="server" Text="<%$ Resources:SharedIPAddressText %>"></asp:Label></td>
        <td>
            <cms:CMSTextBox ID="txtSharedIPAddress" runat="server" MaxLength="15" Width="270px" />
            <asp:RegularExpressionValidator ID="validRegexSharedIPAddress" runat="server" ControlToValidate="txtSharedIPAddress" ErrorMessage="<%$ Resources:Error, InvalidIP4 %>" />
        </td>
    </tr>
    <tr id="trSharedIP6Address" runat="server">
        <td><asp:Label ID="lblSharedIP6Address" runat="server" Text="<%$ Resources:SharedIP6AddressText %>"></asp:Label></td>
        <td>
            <cms:CMSTextBox ID="txtSharedIP6Address" runat="server" MaxLength="39" Width="270px" />
            <asp:RegularExpressionValidator ID="validRegexSharedIP6Address" runat="server" ControlToValidate="txtSharedIP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>" />
        </td>
    </tr>
    <tr id="trPort" runat="server">
        <td><asp:Label ID="lblPort" runat="server" Text="<%$ Resources:PortText %>"></asp:Label></td>
        <td>
            <cms:CMSNumericTextBox ID="txtPort" runat="server" Width="270px" />
            <asp:RequiredFieldValidator ID="validRequiredPort" runat="server" ControlToValidate="txtPort" />
            <asp:RangeValidator ID="validRangePort" runat="server" ControlToValidate="txtPort" Type="Integer" />
        </td>
    </tr>
    <tr id="trMaintenanceMode" runat="server">
        <td><asp:Label ID="lblMaintenanceMode" runat="server" Text="<%$ Resources:MaintenanceModeText %>"></asp:Label></td>
        <td>
            <cms:CMSCheckBox ID="chkMaintenanceMode" runat="server" />
        </td>
    </tr>
    <tr id="trStatus" runat="server">
        <td><asp:Label ID="lblStatus" runat="server" Text="<%$ Resources:StatusText %>"></asp:Label></td>
        <td>
            <asp:Image ID="imgPrimaryOfflineWarning" runat="server" CssClass="dataEntryAttentionRequired" AlternateText="" Visible="false"
                ImageUrl="<%$ Resources:Navigation, RequiresAttentionImgUrl %>" ToolTip="<%$ Resources:iManager, PrimaryOfflineWarning %>" />
            <asp:Image ID="imgPrimaryOnlineWarning" runat="server" CssClass="dataEntryAttentionRequired" AlternateText="" Visible="false"
                ImageUrl="<%$ Resources:Navigation, RequiresAttentionImgUrl %>" ToolTip="<%$ Resources:iManager, PrimaryOnlineWarning %>" />
            <asp:Image ID="imgBackupOfflineWarning" runat="server" CssClass="dataEntryAttentionRequired" AlternateText="" Visible="false"
                ImageUrl="<%$ Resources:Navigation, RequiresAttentionImgUrl %>" ToolTip="<%$ Resources:iManager, BackupOfflineWarning %>" />
            <asp:Image ID="imgBackupOnlineWarning" runat="server" CssClass="dataEntryAttentionRequired" AlternateText="" Visible="false"
                ImageUrl="<%$ Resources:Navigation, RequiresAttentionImgUrl %>" ToolTip="<%$ Resources:iManager, BackupOnlineWarning %>" />
	        <cms:CMSTextBox ID="txtStatus" runat="server" Width="270px" ReadOnly="true" />
        </td>
    </tr>
</table>
