<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.Users.TurretLayout.SpeakerPagingControls" %>
<%@ Register TagPrefix="cms" Namespace="Velrarix.CMS.Web.Controls" Assembly="iManager" %>
<asp:Panel runat="server" class="turretLayoutBottomBarElement">
    <asp:Label ID="lblSpeakerPage" runat="server" Text="<%$ Resources:SpeakerPagingLabelText %>" />
    <cms:CMSDropDownList ID="ddlSpeakerPage" runat="server" Width="140px" MinimumRequiredWritePermission="None" AutoPostBack="true" OnSelectedIndexChanged="ddlSpeakerPage_SelectedIndexChanged" /> 
    <cms:FormButton ID="btnEditSpeakerPage" runat="server" CausesValidation="false" MinimumRequiredWritePermission="Write" Enabled="true" Text="<%$ Resources:EditSpeakerPageButtonText %>" OnClick="EditButton_Click" />
</asp:Panel>
