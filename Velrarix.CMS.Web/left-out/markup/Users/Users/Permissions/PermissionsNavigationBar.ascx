<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PermissionsNavigationBar.ascx.cs" Inherits="Velrarix.CMS.Web.Users.PermissionsNavigationBar" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="Velrarix.CMS.Web" %>
<cms:NavigationBarControl ID="PermissionsNavBar" runat="server" SecondaryBar="true">
    <NavigationBarButtons>
        <cms:NavigationBarButton ID="VoiceServicesButton" runat="server" SecondaryBarButton="true" BaseContentUrl="VoiceServices" Text="<%$ Resources:NavigationBar, VoiceServicesButtonText %>" />
        <cms:NavigationBarButton ID="PBXAppearancesButton" runat="server" SecondaryBarButton="true" BaseContentUrl="PBXAppearances" Text="<%$ Resources:NavigationBar, PBXAppearancesButtonText %>" />
        <cms:NavigationBarButton ID="CloudBaseCollectionsButton" runat="server" SecondaryBarButton="true" BaseContentUrl="CloudBaseCollections" Text="<%$ Resources:NavigationBar, CloudBaseCollectionsButtonText %>" />
    </NavigationBarButtons>
</cms:NavigationBarControl>
