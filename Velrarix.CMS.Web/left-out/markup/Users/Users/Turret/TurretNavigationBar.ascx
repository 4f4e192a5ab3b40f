<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TurretNavigationBar.ascx.cs" Inherits="Velrarix.CMS.Web.Users.TurretNavigationBar" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>
<cms:NavigationBarControl ID="TurretNavBar" runat="server" SecondaryBar="true">
    <NavigationBarButtons>
        <cms:NavigationBarButton ID="KeyLayoutButton" runat="server" SecondaryBarButton="true" BaseContentUrl="TurretKeyLayout" Text="<%$ Resources:NavigationBar, TurretKeyLayoutButtonText %>" />
        <cms:NavigationBarButton ID="TileLayoutButton" runat="server" SecondaryBarButton="true" BaseContentUrl="TurretTileLayout" Text="<%$ Resources:NavigationBar, TurretTileLayoutButtonText %>" />
        <cms:NavigationBarButton ID="OwnedPBXAppearancesButton" runat="server" SecondaryBarButton="true" BaseContentUrl="OwnedPBXAppearances" Text="<%$ Resources:NavigationBar, OwnedPBXAppearancesButtonText %>" />
        <cms:NavigationBarButton ID="PersonalDirectoryButton" runat="server" SecondaryBarButton="true" BaseContentUrl="PersonalDirectory" Text="<%$ Resources:NavigationBar, PersonalDirectoryButtonText %>" />
        <cms:NavigationBarButton ID="AlertsButton" runat="server" SecondaryBarButton="true" BaseContentUrl="Alerts" Text="<%$ Resources:NavigationBar, AlertsButtonText %>" />
    </NavigationBarButtons>
</cms:NavigationBarControl>
