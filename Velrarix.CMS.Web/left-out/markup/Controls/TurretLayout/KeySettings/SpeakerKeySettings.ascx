<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SpeakerKeySettings.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.SpeakerKeySettings" %>
<velrarix:CMSFieldSet runat="server" CssClass="iD808_KE_FieldSet" Text="<%$ Resources:SpeakerChannelSettingsGroupBoxLabelText %>">
    <table>
        <tr>
            <td><asp:Label ID="lblSpeakerPaging" runat="server" Text="<%$ Resources:SpeakerPagingText %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkSpeakerPaging" runat="server" AutoPostBack="true" OnCheckedChanged="chkSpeakerPaging_CheckedChanged" /></td>
        </tr>
        <tr id="trLatching" runat="server">
            <td><asp:Label ID="lblLatching" runat="server" Text="<%$ Resources:LatchingText %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkLatching" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblAutoAnswer" runat="server" Text="<%$ Resources:AutoAnswerText %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkAutoAnswer" runat="server" /></td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
<velrarix:CMSFieldSet runat="server" CssClass="iD808_KE_FieldSet" Text="<%$ Resources:LinkedAppearanceGroupBoxLabelText %>">
    <asp:Panel ID="LinkedAppearancePanel" runat="server">
        <table>
            <tr>
                <td><asp:Label ID="lblSpeakerPage" runat="server" Text="<%$ Resources:SpeakerPageText %>" /></td>
                <td><velrarix:CMSTextBox ID="txtSpeakerPage" runat="server" ReadOnly="true" Text="<%$ Resources:SpeakerPageNotApplicable %>" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblPriority" runat="server" Text="<%$ Resources:PriorityText %>" /></td>
                <td><velrarix:CMSDropDownList ID="ddlPriority" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPriority_SelectedIndexChanged" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblALR" runat="server" Text="<%$ Resources:ALRText %>" /></td>
                <td><velrarix:CMSDropDownList ID="ddlALR" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblAppearanceType" runat="server" Text="<%$ Resources:AppearanceTypeText %>" /></td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlAppearanceType" runat="server" EnableNoSelectionItem="true" AutoPostBack="true" OnSelectedIndexChanged="ddlAppearanceType_SelectedIndexChanged" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblAppearanceKey" runat="server" Text="<%$ Resources:AppearanceText %>" /></td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlAppearanceKey" runat="server" EnableNoSelectionItem="true" />
                    <asp:RequiredFieldValidator ID="validRequiredAppearanceKey" runat="server" ControlToValidate="ddlAppearanceKey" ValidationGroup="KeyEntryValidation" ErrorMessage="<%$ Resources:Error, NoAppearanceKey %>" />
                </td>
            </tr>
        </table>
    </asp:Panel>
</velrarix:CMSFieldSet>
