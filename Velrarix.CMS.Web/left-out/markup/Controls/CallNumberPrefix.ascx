<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CallNumberPrefix.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.CallNumberPrefix" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagName="CMSTextBox" TagPrefix="uc1" %>

<tr>
    <td>
        <asp:Label ID="lblPrefix" runat="server" Text="<%$ Resources:PrefixText %>"></asp:Label>
    </td>
    <td>
        <uc1:CMSTextBox ID="txtPrefix" runat="server" />
        <asp:RegularExpressionValidator ID="validRegexPrefix" runat="server" ControlToValidate="txtPrefix" ErrorMessage="<%$ Resources:Error, PrefixWrongformatError %>"></asp:RegularExpressionValidator>
    </td>
</tr>
