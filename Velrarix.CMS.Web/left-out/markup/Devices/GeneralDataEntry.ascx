<%@ Control Language="C#" AutoEventWireup="true" CodeFile="GeneralDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.GeneralDataEntry" %>
<%@ Register Src="~/Devices/DeviceSeatingInformation.ascx" TagName="DeviceSeatingInformation" TagPrefix="uc" %>

<div class="horizontalDataEntryFieldset">
    <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:GeneralFieldSetText %>">
        <table>
            <tr>
                <td>
                    <asp:Label ID="lblDeviceName" runat="server" Text="<%$ Resources:DeviceNameText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtDeviceName" runat="server" MaxLength="15" />
                    <asp:RequiredFieldValidator ID="validRequiredName" runat="server" ControlToValidate="txtDeviceName" ErrorMessage="<%$ Resources:Error, NoName %>" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblDeviceType" runat="server" Text="<%$ Resources:TypeText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtDeviceType" runat="server" ReadOnly="true" />
                    <asp:HiddenField ID="hidDeviceType" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblMAC" runat="server" Text="<%$ Resources:MACText %>" /></td>
                <td>
                    <velrarix:CMSMaskedTextBox ID="txtMAC" runat="server" InputType="MACAddress" />
                </td>
            </tr>

            
            <tr id="trIG330IPAddress" runat="server" visible="false">
                <td>
                    <asp:Label ID="lblIG330IPAddress" runat="server" Text="<%$ Resources:IPAddressText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtIG330IPAddress" runat="server" MaxLength="15" />
                    <asp:RegularExpressionValidator ID="validRegexIPAddress" runat="server" ControlToValidate="txtIG330IPAddress" ErrorMessage="<%$ Resources:Error, InvalidIP4 %>" />
                    <asp:CustomValidator ID="validIPAddressError" runat="server" />
                </td>
            </tr>

            <tr id="trIG330IP6Address" runat="server" visible="false">
                <td>
                    <asp:Label ID="lblIG330IP6Address" runat="server" Text="<%$ Resources:IP6AddressText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtIG330IP6Address" runat="server" MaxLength="15" />
                    <asp:RegularExpressionValidator ID="validRegexIP6Address" runat="server" ControlToValidate="txtIG330IP6Address" ErrorMessage="<%$ Resources:Error, InvalidIP6 %>" />
                    <asp:CustomValidator ID="validIP6AddressError" runat="server" />
                </td>
            </tr>

            <tr>
                <td>
                    <asp:Label ID="lblFirmwareInfo" runat="server" Text="<%$ Resources:FirmwareVersionText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtFirmwareInfo" runat="server" ReadOnly="true" />
                </td>
            </tr>
            <tr id="trConfigurationMode" runat="server" visible="false">
                <td>
                    <asp:Label ID="lblConfigurationMode" runat="server" Text="<%$ Resources:ConfigurationModeText %>" /></td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlConfigurationMode" runat="server" /></td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblSiteName" runat="server" Text="<%$ Resources:SiteNameText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtSiteName" runat="server" ReadOnly="true" />
                    <velrarix:CMSLink ID="urlSite" runat="server" NavigationTargetRecordType="Site" Visible="false" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblRegionName" runat="server" Text="<%$ Resources:iManager, RegionText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtRegionName" runat="server" ReadOnly="true" />
                    <velrarix:CMSLink ID="urlRegion" runat="server" NavigationTargetRecordType="Region" Visible="false" />
                </td>
            </tr>
            <tr id="trCloudBaseCollection" runat="server" visible="false">
                <td>
                    <asp:Label ID="lblCloudBaseCollection" runat="server" Text="<%$ Resources:CloudBaseCollection %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtCloudBaseCollection" runat="server" ReadOnly="true" />
                    <velrarix:CMSLink ID="urlCloudBaseCollection" runat="server" NavigationTargetRecordType="CloudBaseCollection" />
                </td>
            </tr>
            <tr id="trCloudBaseServer" runat="server" visible="false">
                <td>
                    <asp:Label ID="lblCloudBaseServer" runat="server" Text="<%$ Resources:CloudBaseServer %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtCloudBaseServer" runat="server" ReadOnly="true" />
                    <velrarix:CMSLink ID="urlCloudBaseServer" runat="server" NavigationTargetRecordType="CloudBaseServer" />
                </td>
            </tr>
            <tr id="trLocation" runat="server" visible="true">
                <td>
                    <asp:Label ID="lblLocation" runat="server" Text="<%$ Resources:LocationText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtLocation" runat="server" />
                    <asp:RegularExpressionValidator ID="validLocation" runat="server" ControlToValidate="txtLocation" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblAdditionalInformationOne" runat="server" Text="<%$ Resources:AdditionalInformationOneText %>" /></td>      
                <td><velrarix:CMSTextBox ID="txtAdditionalInformationOne" runat="server" /></td>
            </tr>       
            <tr>
                <td><asp:Label ID="lblAdditionalInformationTwo" runat="server" Text="<%$ Resources:AdditionalInformationTwoText %>" /></td>  
                <td><velrarix:CMSTextBox ID="txtAdditionalInformationTwo" runat="server" /></td>
            </tr>
        </table>
    </velrarix:CMSFieldSet>
</div>
<div class="horizontalDataEntryFieldset">
    <uc:DeviceSeatingInformation ID="DeviceSeatingInfo" runat="server" />
</div>
