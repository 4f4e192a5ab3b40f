<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.SystemServices.CMSSchedulerServerSettings" %>
<velrarix:CMSFieldSet ID="fsSettings" Text="<%$ Resources: SettingsFieldSetText %>" runat="server">
	<table>
		<tr>
			<td><asp:Label ID="lblHostname" Text="<%$ Resources:HostnameText %>" runat="server" /></td>
			<td><velrarix:CMSTextBox ID="txtHostname" ReadOnly="true" runat="server" /></td>
		</tr>
		
		<tr id="trCommsServerLastContacted" runat="server">
			<td><asp:Label ID="lblLastContacted" Text="<%$ Resources:LastContactedText %>" runat="server" /></td>
			<td>
				<asp:Image ID="imgServerStatusWarning" CssClass="dataEntryAttentionRequired" runat="server" ImageUrl="<%$ Resources:Navigation,RequiresAttentionImgUrl %>" AlternateText="" Visible="false" ToolTip="<%$ Resources:iManager,SystemServiceStatus_CmsSchedulerServer_OutOfContact %>" />
				<velrarix:CMSTextBox ID="txtLastContacted" ReadOnly="true" Runat="server" />
			</td>
		</tr>
	</table>
</velrarix:CMSFieldSet>
