<%@ Control Language="C#" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.ScreenKey" %>
<asp:LinkButton ID="Entry" runat="server" CssClass="iD808_KE_Unassigned" />
<asp:Image ID="SelectionBox" runat="server" CssClass="iD808SelectionBox" />
<asp:Image ID="LockedIcon" runat="server" CssClass="iD808_KE_Locked" />
