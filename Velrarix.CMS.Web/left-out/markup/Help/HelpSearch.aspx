<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HelpSearch.aspx.cs" Inherits="Velrarix.CMS.Web.Pages.HelpSearch" Theme="CMS" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagPrefix="cms" TagName="CMSTextBox" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml"> 
    <head runat="server">
        <meta http-equiv="X-UA-Compatible" content="IE=Edge" />
        <meta http-equiv="Pragma" content="no-cache" />
        <title>
            <asp:Localize ID="localTitle" runat="server" Text="<%$ Resources:iManager, iManagerTitle %>" />
        </title>
        <link rel="shortcut icon" href="~/Images/iManager15.ico" />
        <link rel="stylesheet" type="text/css" href="~/Help/Help.css" />
        <link rel="stylesheet" type="text/css" href="~/Styles/CMSButton.css" />
        <script type="text/javascript" src="Help.js"></script>
        <script type="text/javascript" language="javascript" >
            function cancelClick() {
                window.self.frameElement.src = getHiddenHelpFrameSourceElement().value;
            }
            function searchClick() {
                var txtSearch = document.getElementById('<%= txtSearch.ClientID %>');
                txtSearch.value = txtSearch.value.replace(/[<>]/g, '');
            }
        </script>
    </head>  
    <body>
        <form runat="server" autocomplete="off" defaultbutton="btnSearch" class="help-search-form">
            <asp:Panel ID="searchInputContainer" runat="server">
                <asp:TextBox ID="txtSearch" runat="server" TextMode="Search" AutoCompleteType="Search" autocomplete="on" AutoPostBack="false" Width="206px" CssClass="help-search" placeholder="<%$ Resources:SearchInputPlaceholderText %>" />
                <asp:LinkButton ID="btnSearch" runat="server" OnClientClick="searchClick();" CssClass="fvBtn" Text="<%$ Resources:SearchButtonText %>" OnClick="BtnSearch_ServerClick" />
                <asp:LinkButton ID="btnCancel" runat="server" OnClientClick="cancelClick(); return false;" CssClass="fvBtn" Text="<%$ Resources:CancelButtonText %>" />
            </asp:Panel>
            <asp:Panel ID="resultsContainer" runat="server" Visible="false" CssClass="help-search-results-container">
                <asp:PlaceHolder ID="phResults" runat="server"></asp:PlaceHolder> 
                <asp:Panel ID="noResultsContainer" runat="server" CssClass="help-search-noresults-container">
                    <asp:Literal ID="noResultsLiteral" runat="server"></asp:Literal>
                </asp:Panel>
            </asp:Panel>
        </form>
    </body>  
</html> 
