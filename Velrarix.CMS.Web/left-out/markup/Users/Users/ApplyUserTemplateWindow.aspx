<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" AutoEventWireup="true" CodeFile="ApplyUserTemplateWindow.aspx.cs" Inherits="Velrarix.CMS.Web.Users.ApplyUserTemplateWindow" Theme="CMS" %>
<%@ MasterType TypeName="Velrarix.CMS.Web.Pages.CMSWindowMaster" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="uc" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>" />
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td>
            <asp:Label ID="lblUsersToUpdateCount" runat="server" Text="<%$ Resources:UsersToUpdateCountText %>" />
        </td>
        <td>
            <uc:CMSTextBox ID="txtUsersToUpdateCount" runat="server" ReadOnly="true" />
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false" />
        </td>
    </tr>
    
    <tr>
        <td>
            <asp:Label ID="lblUserTemplate" runat="server" Text="<%$ Resources:UserTemplateText %>" />
        </td>
        <td>
            <cms:CMSDropDownList ID="ddlUserTemplate" runat="server" EnableNoSelectionItem="true" DataSourceID="UserTemplates_SqlDS" DataTextField="Name" DataValueField="ID" />
            <asp:RequiredFieldValidator ID="valRequiredUserTemplate" runat="server" ControlToValidate="ddlUserTemplate" Display="Dynamic" EnableClientScript="false" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" ErrorMessage="<%$ Resources:Error, UserTemplateRequired %>" />
            <cms:CMSSqlDataSource ID="UserTemplates_SqlDS" runat="server" SelectCommand="SELECT [Name], [ID] FROM [User] WHERE [IsTemplate] = 1 ORDER BY [Name]" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblSyncDevices" runat="server" Text="<%$ Resources:SyncDevicesText %>" />
        </td>
        <td>
            <cms:CMSCheckBox ID="chkSyncDevices" runat="server" Checked="false" />
        </td>
    </tr>
</asp:Content>
