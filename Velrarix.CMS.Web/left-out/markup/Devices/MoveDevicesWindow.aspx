<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true"
    CodeBehind="MoveDevicesWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Devices.MoveDevicesWindow"
    Theme="CMS" meta:resourcekey="PageResource2" %>
<%@ MasterType VirtualPath="~/CMSWindow.Master" %>

<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="Controls" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="Server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>"></asp:Localize>
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td><asp:Label ID="lblDeviceCount" runat="server" Text="<%$ Resources:DeviceCountText %>"></asp:Label></td>
        <td>
            <controls:CMSTextBox ID="txtDeviceCount" runat="server" ReadOnly="True" />
            <asp:CustomValidator ID="valNoChange" runat="server"
                Display="Dynamic" EnableClientScript="false"
                ErrorMessage="<%$ Resources:Error, MoveDevicesRequiresChangeError %>"
                OnServerValidate="valNoChange_ServerValidate" />
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false"
                Display="Dynamic" EnableClientScript="false" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSite" runat="server" Text="<%$ Resources:SiteText %>"></asp:Label></td>
        <td>
            <uc1:CMSDropDownList ID="ddlSite" runat="server" DataSourceID="Site_SqlDS" OnClientSelectedIndexChanged="MoveDestinationChanged()"
                DataTextField="Name" DataValueField="ID" EnableNoSelectionItem="True" NoSelectionItemText="<%$ Resources:iManager, NoChangeText %>"
                OnDataBound="ddlSiteRegion_DataBound">
            </uc1:CMSDropDownList>
            <uc1:CMSSqlDataSource ID="Site_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]"></uc1:CMSSqlDataSource>
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblRegion" runat="server" Text="<%$ Resources:RegionText %>"></asp:Label></td>
        <td>
            <uc1:CMSDropDownList ID="ddlRegion" runat="server" DataSourceID="Region_SqlDS" OnClientSelectedIndexChanged="MoveDestinationChanged()"
                DataTextField="Name" DataValueField="ID" EnableNoSelectionItem="True" NoSelectionItemText="<%$ Resources:iManager, NoChangeText %>"
                OnDataBound="ddlSiteRegion_DataBound">
            </uc1:CMSDropDownList>
            <uc1:CMSSqlDataSource ID="Region_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]"></uc1:CMSSqlDataSource>
        </td>
    </tr>
    <tr id="trSyncDevices" runat="server">
        <td><asp:Label ID="lblSyncDevices" runat="server" Text="<%$ Resources:SyncDevicesLabelText %>"></asp:Label></td>
        <td><controls:CMSCheckBox ID="chkSyncDevices" runat="server" Checked="False"></controls:CMSCheckBox></td>
    </tr>
    <tr>
        <td colspan="2" class="cmsWarningLabel">
            <asp:Label ID="lblWarning" runat="server" CssClass="cmsWarningLabel" EnableTheming="false"></asp:Label>
        </td>
    </tr>
</asp:Content>
