<%@ Control Language="C#" AutoEventWireup="true" ClassName="DscpValue" CodeFile="Dscp.ascx.cs" Inherits="Velrarix.CMS.Web.Controls.DscpValue" %>
<%@ Register Src="~/Controls/CMSNumericTextBox.ascx" TagName="CMSNumericTextBox" TagPrefix="uc1" %><uc1:CMSNumericTextBox ID="dscpNTB" runat="server" />


<asp:RequiredFieldValidator ID="reqVal" runat="server" ControlToValidate="dscpNTB"></asp:RequiredFieldValidator>


<asp:RangeValidator ID="rangeVal" runat="server" Type="Integer" ControlToValidate="dscpNTB"></asp:RangeValidator>
