<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" Theme="CMS" AutoEventWireup="true" CodeBehind="MoveDevicesWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Regions.MoveDevicesWindow" %>
<%@ MasterType TypeName="Velrarix.CMS.Web.Pages.CMSWindowMaster" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>" />
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false" />
    <tr>
        <td><asp:Label ID="lblSourceRegion" runat="server" Text="<%$ Resources:SourceRegionText %>" /></td>
        <td>
            <cms:CMSDropDownList ID="ddlSourceRegion" runat="server" Width="144px" EnableNoSelectionItem="false" DataSourceID="RegionList_SqlDS" DataTextField="Name" DataValueField="ID" />           
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblDestinationRegion" runat="server" Text="<%$ Resources:DestinationRegionText %>" /></td>
        <td>
            <cms:CMSDropDownList ID="ddlDestinationRegion" runat="server" Width="144px" EnableNoSelectionItem="false" DataSourceID="RegionList_SqlDS" DataTextField="Name" DataValueField="ID" />           
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblMoveID808s" runat="server" Text="<%$ Resources:MoveID808sText %>" /></td>
        <td>
            <cms:CMSCheckBox ID="chkMoveID808" runat="server" Checked="true" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblMoveID712s" runat="server" Text="<%$ Resources:MoveID712sText %>" /></td>
        <td>
            <cms:CMSCheckBox ID="chkMoveID712" runat="server" Checked="true" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblMoveSE708s" runat="server" Text="<%$ Resources:MoveSE708sText %>" /></td>
        <td>
            <cms:CMSCheckBox ID="chkMoveSE708" runat="server" Checked="true" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblMoveID704s" runat="server" Text="<%$ Resources:MoveID704sText %>" /></td>
        <td>
            <cms:CMSCheckBox ID="chkMoveID704" runat="server" Checked="true" />
        </td>
    </tr>
    <cms:CMSSqlDataSource ID="RegionList_SqlDS" runat="server" SelectCommand="
            SELECT [Name], [ID]
            FROM [Region]
            ORDER BY [Name]" /> 
</asp:Content>
