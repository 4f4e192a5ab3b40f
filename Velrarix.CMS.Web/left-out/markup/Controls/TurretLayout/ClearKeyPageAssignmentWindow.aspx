<%@ Page Language="C#" MasterPageFile="~/CMSWindow.master" Theme="CMS" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.ClearKeyPageAssignmentWindow" %>
<%@ MasterType TypeName="Velrarix.CMS.Web.Pages.CMSWindowMaster" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>

<asp:Content ID="headContent" ContentPlaceHolderID="headContentPH" runat="server">
    <asp:Localize ID="Localize1" runat="server" Text="<%$ Resources:TitleText %>" />
</asp:Content>
<asp:Content ID="mainContent" ContentPlaceHolderID="inputContentPH" runat="server">
    <tr>
        <td><asp:Label ID="lblCopyPolicyKeys" runat="server" Text="<%$ Resources:CopyPolicyKeysText %>" /></td>
        <td>
            <cms:CMSRadioButton ID="btnCopyPolicyKeys" runat="server" GroupName="ClearPolicyGroup" Checked="true" />          
            <asp:CustomValidator ID="validExceptionThrown" runat="server" EnableTheming="false" Display="Dynamic" EnableClientScript="false" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblClearPolicyKeys" runat="server" Text="<%$ Resources:ClearPolicyKeysText %>" /></td>
        <td>
            <cms:CMSRadioButton ID="btnClearPolicykeys" runat="server" GroupName="ClearPolicyGroup" Checked="false" />
        </td>
    </tr>
    <tr>
        <td><asp:Label ID="lblClearPolicyKeysKeepAliases" runat="server" Text="<%$ Resources:ClearPolicyKeysKeepAliasesText %>" /></td>
        <td>
            <cms:CMSRadioButton ID="btnClearPolicyKeysKeepAliases" runat="server" GroupName="ClearPolicyGroup" Checked="false" />
        </td>
    </tr>
</asp:Content>
