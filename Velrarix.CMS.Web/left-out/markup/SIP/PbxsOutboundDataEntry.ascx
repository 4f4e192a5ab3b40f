<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PbxsOutboundDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.SIP.PbxsOutboundDataEntry" %>
<%@ Register Src="~/Controls/CallMaxLengthEntry.ascx" TagPrefix="uc" TagName="CallMaxLengthEntry" %>
<%@ Register Src="~/Controls/CallNumberPrefix.ascx" TagPrefix="uc" TagName="CallNumberPrefix" %>
<%@ Register Src="~/Controls/CMSTextBox.ascx" TagPrefix="uc" TagName="CMSTextBox" %>

<table>
    <tr>
        <td>
            <asp:CustomValidator ID="validateLengths" runat="server" ValidateEmptyText="false" ErrorMessage="<%$ Resources:Error, MaxLengthsValuesError %>" OnServerValidate="ValidateMaxLengths" />
        </td>
    </tr>
</table>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:InternalText %>">
    <table>
        <uc:CallMaxLengthEntry ID="maxLengthInternal" runat="server" />
        <uc:CallNumberPrefix ID="prefixInternal" runat="server" />
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:LocalText %>">
    <table>
        <uc:CallMaxLengthEntry ID="maxLengthLocal" runat="server" />
        <uc:CallNumberPrefix ID="prefixLocal" runat="server" />
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:NationalText %>">
    <table>
        <uc:CallMaxLengthEntry ID="maxLengthNational" runat="server" />
        <uc:CallNumberPrefix ID="prefixNational" runat="server" />
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:InternationalText %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblInternationalAC" runat="server" Text="<%$ Resources:InternationalACLabelText %>" />
            </td>
            <td>
                <uc:CMSTextBox ID="txtInternationalAC" runat="server" />
                <asp:RegularExpressionValidator ID="validateInternationalACRegex" runat="server" ControlToValidate="txtInternationalAC" ErrorMessage="<%$ Resources:Error, InternationalACWrongFormatError %>" />
                <asp:RequiredFieldValidator ID="validateInternationalACRequired" runat="server" ControlToValidate="txtInternationalAC" ErrorMessage="<%$ Resources:Error, InternationalACCantEmpty %>" />
            </td>
            <uc:CallNumberPrefix ID="prefixInternational" runat="server" />
        </tr>
    </table>
</velrarix:CMSFieldSet>
