<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.UserPolicies.AudioSource" %>
<%@ Register Assembly="CMSBusiness" Namespace="Velrarix.CMS.Web.Controls" TagPrefix="Velrarix" %>

<tr>
    <td>
        <asp:Label ID="lblAudioSource" runat="server" />
    </td>
    <td>
        <div style="position:relative; left:25%;">
            <Velrarix:CMSCheckBox ID="chkEnabled" runat="server" />
        </div>
    </td>
</tr>
