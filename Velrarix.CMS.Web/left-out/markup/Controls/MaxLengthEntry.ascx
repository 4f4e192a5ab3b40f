<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MaxLengthEntry.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.CallMaxLengthEntry" %>
<%@ Register Src="~/Controls/CMSNumericTextBox.ascx" TagName="CMSNumericTextBox" TagPrefix="uc1" %>

<tr>
    <td>
        <asp:Label ID="lblMaxLength" runat="server" Text="<%$ Resources:LengthText %>"></asp:Label>
    </td>
    <td>
        <uc1:CMSNumericTextBox ID="txtMaxLength" runat="server" />
        <asp:RangeValidator ID="validateMaxLength" runat="server" ControlToValidate="txtMaxLength" Type="Integer" ErrorMessage="<%$ Resources:Error, MaxLengthRangeError %>"></asp:RangeValidator>
        <asp:RequiredFieldValidator ID="validateMaxLengthRequired" runat="server" ControlToValidate="txtMaxLength" ErrorMessage="<%$ Resources:Error, MaxLengthCantEmpty %>"></asp:RequiredFieldValidator>
    </td>
</tr>
