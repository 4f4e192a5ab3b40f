<%@ Control Language="C#" AutoEventWireup="false" Inherits="Velrarix.CMS.Web.SipPolicies.SipPoliciesNavigationBar" %><cms:NavigationBarControl ID="SipPoliciesNavBar" runat="server">
    <NavigationBarButtons>
        <cms:NavigationBarButton ID="SipPoliciesButton" runat="server" PrimaryClusterButton="true" Text="<%$ Resources:NavigationBar, SipPoliciesButtonText %>" />
        <cms:NavigationBarButton ID="PbxsButton" runat="server" BaseContentUrl="Pbxs" Text="<%$ Resources:NavigationBar, PBXsButtonText %>" />
        <cms:NavigationBarButton ID="SipTrunksButton" runat="server" BaseContentUrl="SipTrunks" Text="<%$ Resources:NavigationBar, SipTrunksButtonText %>" />
    </NavigationBarButtons>
</cms:NavigationBarControl>
