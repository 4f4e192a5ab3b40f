<!-- Company Confidential -->
<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ServerDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Devices.CloudBase.ServerDataEntry" %>

<div class="horizontalDataEntryFieldset">
    <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:GeneralFieldSetText %>">
        <table>
            <tr>
                <td><asp:Label ID="lblName" runat="server" Text="<%$ Resources:NameText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtName" runat="server" Width="270px" />
                    <asp:RequiredFieldValidator ID="validRequiredName" runat="server" ControlToValidate="txtName" ErrorMessage="<%$ Resources:Error, NoName %>" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblCollection" runat="server" Text="<%$ Resources:CollectionText %>" /></td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlCollection" runat="server" AutoPostBack="true" DataSourceID="Collection_SqlDS" DataTextField="Name" DataValueField="ID" Width="270px" />
                    <velrarix:CMSLink ID="urlCollection" runat="server" AssociatedDropDownList="ddlCollection" NavigationTargetRecordType="CloudBaseCollection" />
                    <velrarix:CMSSqlDataSource ID="Collection_SqlDS" runat="server" SelectCommand="SELECT cbCollection.[ID], cbCollection.[Name] FROM [CloudBaseCollection] cbCollection {0} ORDER BY cbCollection.[Name]" OnSelecting="Collection_SqlDS_Selecting" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblMACAddress" runat="server" Text="<%$ Resources:MACAddressText %>" /></td>
                <td><velrarix:CMSMaskedTextBox ID="txtMACAddress" runat="server" InputType="MACAddress" Width="270px" /></td>
            </tr>
            <tr id="trDeviceServerRole" runat="server">
                <td><asp:Label ID="lblDeviceServer" runat="server" Text="<%$ Resources:DeviceServerText %>" /></td>
                <td><velrarix:CMSCheckBox ID="chkDeviceServer" runat="server" AutoPostBack="true" /></td>
            </tr>
            <tr id="trDSPServer" runat="server">
                <td><asp:Label ID="lblDSPServer" runat="server" Text="<%$ Resources:DSPServerText %>" /></td>
                <td><velrarix:CMSCheckBox ID="chkDSPServer" runat="server" AutoPostBack="true" /></td>
            </tr>
            <tr id="trCodecServer" runat="server">
                <td><asp:Label ID="lblCodecServer" runat="server" Text="<%$ Resources:CodecServerText %>" /></td>
                <td><velrarix:CMSCheckBox ID="chkCodecServer" runat="server" AutoPostBack="true" /></td>
            </tr>
            <tr id="trIPAddress" runat="server">
                <td><asp:Label ID="lblIPAddress" runat="server" Text="<%$ Resources:IPAddressText %>" /></td>
                <td><velrarix:CMSTextBox ID="txtIPAddress" runat="server" MaxLength="15" Width="270px" ReadOnly="true" /></td>
            </tr>
            <tr id="trIP6Address" runat="server">
                <td><asp:Label ID="lblIP6Address" runat="server" Text="<%$ Resources:IP6AddressText %>" /></td>
                <td><velrarix:CMSTextBox ID="txtIP6Address" runat="server" MaxLength="39" Width="270px" ReadOnly="true" /></td>
            </tr>
            <tr id="trSoftwareVersion" runat="server">
                <td><asp:Label ID="lblSoftwareVersion" runat="server" Text="<%$ Resources:SoftwareVersionText %>" /></td>
                <td><velrarix:CMSTextBox ID="txtSoftwareVersion" runat="server" ReadOnly="true" Width="270px" /></td>
            </tr>
            <tr id="trSite" runat="server">
                <td><asp:Label ID="lblSiteName" runat="server" Text="<%$ Resources:SiteNameText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtSiteName" runat="server" ReadOnly="true" Width="270px" />
                    <velrarix:CMSLink ID="urlSite" runat="server" NavigationTargetRecordType="Site" Visible="false" />
                </td>
            </tr>
            <tr id="trRegion" runat="server">
                <td><asp:Label ID="lblRegionName" runat="server" Text="<%$ Resources:iManager, RegionText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtRegionName" runat="server" ReadOnly="true" Width="270px" />
                    <velrarix:CMSLink ID="urlRegion" runat="server" NavigationTargetRecordType="Region" Visible="false" />
                </td>
            </tr>
        </table>
    </velrarix:CMSFieldSet>
</div>
<div class="horizontalDataEntryFieldset">
    <velrarix:CMSFieldSet ID="fieldsetCommsServer" runat="server" Text="<%$ Resources:CommunicationsServerFieldSetText %>">
        <table>
            <tr>
                <td>
                    <asp:Label ID="lblLastContactedCMSServer" runat="server" Text="<%$ Resources:LastContactedCMSServerText %>" />
                </td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlLastContactedCMSServer" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="LastContactedCMSServer_SqlDS" DataTextField="Name" DataValueField="ID" Width="220px" Enabled="false" />
                    <velrarix:CMSLink ID="urlLastContactCMSServer" runat="server" AssociatedDropDownList="ddlLastContactedCMSServer" NavigationTargetRecordType="CMSServer" />
                    <velrarix:CMSSqlDataSource ID="LastContactedCMSServer_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [CMSServer]" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblCommsServerLastContacted" runat="server" Text="<%$ Resources:LastInContactText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtCommsServerLastContacted" runat="server" ReadOnly="true" Width="220px" />
                </td>
            </tr>
        </table>
    </velrarix:CMSFieldSet>
</div>
