<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="LayoutMutator.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.TurretLayout.LayoutMutator" EnableTheming="true" %>
<asp:Panel runat="server" class="turretLayoutBottomBarElement">
    <asp:PlaceHolder ID="UnitSelectorPH" runat="server"></asp:PlaceHolder>
</asp:Panel>
