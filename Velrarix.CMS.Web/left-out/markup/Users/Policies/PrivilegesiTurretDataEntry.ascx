<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PrivilegesiTurretDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.UserPolicies.PrivilegesiTurretDataEntry" %>
<%@ Register Namespace="Velrarix.CMS.Web.Controls" TagPrefix="cms" %>

<table>
    <tr>
        <td><asp:Label ID="lblGroupTalkBarge" runat="server" Text="<%$ Resources:GroupTalkBargeText %>" /></td>
        <td><cms:CMSCheckBox ID="chkGroupTalkBarge" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblCallForwardingPrivilege" runat="server" Text="<%$ Resources:CallForwardingPrivilegeText %>" /></td>
        <td><cms:CMSCheckBox ID="chkCallForwardingPrivilege" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblCompliantCallForwarding" runat="server" Text="<%$ Resources:CompliantCallForwardingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkCompliantCallForwarding" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblHashToDial" runat="server" Text="<%$ Resources:HashToDialText %>" /></td>
        <td><cms:CMSCheckBox ID="chkHashToDial" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblDoNotDisturb" runat="server" Text="<%$ Resources:DoNotDisturbText %>" /></td>
        <td><cms:CMSCheckBox ID="chkDoNotDisturb" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblUserPageEditing" runat="server" Text="<%$ Resources:UserPageEditingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkUserPageEditing" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblFixedKeyEditing" runat="server" Text="<%$ Resources:FixedKeyEditingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkFixedKeyEditing" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblAlertProfileEditing" runat="server" Text="<%$ Resources:AlertProfileEditingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkAlertProfileEditing" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblPersonalDirectoryEditing" runat="server" Text="<%$ Resources:PersonalDirectoryEditingText %>" /></td>
        <td><cms:CMSCheckBox ID="chkPersonalDirectoryEditing" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSIPTAPI" runat="server" Text="<%$ Resources:EnableSIPTAPIText %>" /></td>
        <td><cms:CMSCheckBox ID="chkSIPTAPI" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblRecordingToneControl" runat="server" Text="<%$ Resources:RecordingToneControlText %>" /></td>
        <td><cms:CMSCheckBox ID="chkRecordingToneControl" runat="server" /></td>
    </tr>

</table>
