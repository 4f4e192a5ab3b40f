<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true" CodeBehind="DeviceSeatingWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Devices.DeviceSeatingWindow" Theme="CMS" %>
<%@ MasterType VirtualPath="~/CMSWindow.Master" %>
<%@ Register Src="~/Controls/Filters/SiteFilter.ascx" TagName="SiteFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/RegionFilter.ascx" TagName="RegionFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/GroupFilter.ascx" TagName="GroupFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/Filters/DomainFilter.ascx" TagName="DomainFilter" TagPrefix="uc" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="uc" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" TagPrefix="cms" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>" />
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr><td colspan="2"><asp:Label runat="server" CssClass="wnd-section-top" EnableTheming="false" Text="<%$ Resources:DeviceHeaderText %>" /></td></tr>
    <tr>
        <td><asp:Label ID="lblDeviceName" runat="server" Text="<%$ Resources:DeviceText %>" /></td>
        <td>
            <uc:CMSTextBox ID="txtDeviceName" runat="server" ReadOnly="true" />
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false" />
        </td>
    </tr>
    <tr id="trCloudBaseCollection" runat="server">
        <td>
            <asp:Label ID="lblCloudBaseCollections" runat="server" Text="<%$ Resources:CloudBaseCollectionsText %>" />
        </td>
        <td>
            <cms:CMSDropDownList ID="ddlCloudBaseCollection" runat="server" EnableNoSelectionItem="true" AutoPostBack="true"
                DataSourceID="CloudBaseCollection_SqlDS" DataTextField="Name" DataValueField="ID"
                OnSelectedIndexChanged="ddlCloudBaseCollection_SelectedIndexChanged" OnDataBound="ddlCloudBaseCollection_DataBound" />
            <asp:RequiredFieldValidator ID="valRequiredCloudBaseCollection" runat="server" ControlToValidate="ddlCloudBaseCollection" EnableClientScript="false"
                InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" ErrorMessage="<%$ Resources:Error, NoCloudbaseCollection %>" />
            <cms:CMSSqlDataSource ID="CloudBaseCollection_SqlDS" runat="server" SelectCommand="
                    SELECT DISTINCT c.[ID], c.[Name]
                    FROM [CloudBaseCollection] c 
                    INNER JOIN [CloudBaseServer] s ON s.[CloudBaseCollectionID] = c.[ID]
                    WHERE (s.[Roles] & 1) = 1 AND s.[DeviceCount] > 0
                    ORDER BY c.[Name]" />
        </td>
    </tr>
    <tr><td colspan="2"><asp:Label runat="server" CssClass="wnd-section" EnableTheming="false" Text="<%$ Resources:FilterHeaderText %>" /></td></tr>
    <tr>
        <td><asp:Label ID="lblNotSeated" runat="server" Text="<%$ Resources:NotSeatedText %>" /></td>
        <td><cms:CMSCheckBox ID="chkNotSeated" runat="server" Checked="true" AutoPostBack="true" OnCheckedChanged="chkNotSeated_CheckedChanged" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSite" runat="server" Text="<%$ Resources:SiteText %>" /></td>
        <td><uc:SiteFilter ID="siteFilter" runat="server" Enabled="false" FilterLabel="" OnFilterValueChanged="SiteFilter_FilterValueChanged" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblRegion" runat="server" Text="<%$ Resources:RegionText %>" /></td>
        <td><uc:RegionFilter ID="regionFilter" runat="server" Enabled="false" FilterLabel="" OnFilterValueChanged="RegionFilter_FilterValueChanged" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblGroup" runat="server" Text="<%$ Resources:GroupText %>" /></td>
        <td><uc:GroupFilter ID="groupFilter" runat="server" FilterLabel="" OnFilterValueChanged="GroupFilter_FilterValueChanged" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblDomain" runat="server" Text="<%$ Resources:DomainText %>" /></td>
        <td><uc:DomainFilter ID="domainFilter" runat="server" FilterLabel="" OnFilterValueChanged="DomainFilter_FilterValueChanged" /></td>
    </tr>
    <tr><td colspan="2"><asp:Label runat="server" CssClass="wnd-section" EnableTheming="false" Text="<%$ Resources:UserHeaderText %>" /></td></tr>
    <tr>
        <td>
            <asp:Label ID="lblUser" runat="server" Text="<%$ Resources:UserText %>" />
        </td>
        <td>
            <cms:CMSDropDownList ID="ddlUser" runat="server" EnableNoSelectionItem="true" DataSourceID="User_SqlDS" DataTextField="Name" DataValueField="ID" />
            <asp:RequiredFieldValidator ID="valRequiredUser" runat="server" ControlToValidate="ddlUser" EnableClientScript="false"
                InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" ErrorMessage="<%$ Resources:Error, NoUser %>" />
            <cms:CMSSqlDataSource ID="User_SqlDS" runat="server" OnSelecting="User_SqlDS_Selecting"
                FilterExpression="([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3})" SelectCommand="
                    SELECT u.[ID], u.[Name], s.[ID] as [SiteID], r.[ID] as [RegionID]
                    FROM [User] u 
                        LEFT OUTER JOIN [iSeriesUser] isu ON u.[ID] = isu.[UserID] 
                        LEFT OUTER JOIN [SipUser] sipu ON u.[ID] = sipu.[UserID]
                        LEFT OUTER JOIN [IntercomUser] iu ON u.[ID] = iu.[UserID]
                        LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] 
                        LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID] 
                        LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                        LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                        LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]
                    WHERE u.[IsTemplate] = 0 AND dbo.ValidateLogonDetailsForDevice(@deviceId, sipu.[LogonName], isu.[LogonId], iu.[LogonId]) = 1 {0}
                    ORDER BY u.[Name]">
                <SelectParameters>
                    <asp:Parameter Name="deviceId" Type="Int32" DefaultValue="-1" />
                </SelectParameters>
                <FilterParameters>
                    <asp:ControlParameter ControlID="siteFilter" PropertyName="SelectedValue" />
                    <asp:ControlParameter ControlID="siteFilter" PropertyName="NoFilterValue" />
                    <asp:ControlParameter ControlID="regionFilter" PropertyName="SelectedValue" />
                    <asp:ControlParameter ControlID="regionFilter" PropertyName="NoFilterValue" />
                </FilterParameters>
            </cms:CMSSqlDataSource>
        </td>
    </tr>
</asp:Content>
