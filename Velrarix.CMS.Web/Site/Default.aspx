<%@ Page Language="C#" MasterPageFile="~/BaseLayout.master" Theme="CMS" Inherits="Velrarix.CMS.Web.Pages.Default" %>
<%@ Register TagPrefix="uc" TagName="WidgetBanner" Src="~/Controls/WidgetBanner.ascx" %>
<%@ Register TagPrefix="html" Namespace="System.Web.UI.HtmlControls" Assembly="System.Web.Net45" %>
<%-- The main page: the banner, then the splitter's three panes (navigation, content, help). The code-behind
     (Velrarix.CMS.Web.Pages.Default) loads the content control into ContentPane and points the help frame. --%>
<asp:Content ID="BodyContent" ContentPlaceHolderID="cphBody" runat="server">
    <uc:WidgetBanner ID="widgetBanner" runat="server" />
    <asp:HiddenField ID="hiddenIsPostback" runat="server" />
    <asp:HiddenField ID="hiddenEnableAttnReqIcons" runat="server" />
    <asp:HiddenField ID="lastContextSensitiveHelpPage" runat="server" />
    <asp:HiddenField ID="hiddenSavedPageSize" runat="server" />
    <telerik:RadSplitter ID="DefaultSplitter" runat="server">
        <telerik:RadPane ID="NavigationPane" runat="server">
            <cms:NavigationPanel ID="navPanel" runat="server" />
        </telerik:RadPane>
        <telerik:RadSplitBar ID="RadSplitBar1" runat="server" />
        <telerik:RadPane ID="ContentPane" runat="server" />
        <telerik:RadSplitBar ID="RadSplitBar2" runat="server" />
        <telerik:RadPane ID="HelpPane" runat="server">
            <html:HtmlIframe ID="hlpContent" runat="server" />
        </telerik:RadPane>
    </telerik:RadSplitter>
</asp:Content>
