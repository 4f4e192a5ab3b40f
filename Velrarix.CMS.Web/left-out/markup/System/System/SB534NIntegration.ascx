<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SB534NIntegration.ascx.cs" Inherits="Velrarix.CMS.Web.SystemConfiguration.SB534NIntegration" %>
<%@ Register Src="~/System/System/SystemNavigationBar.ascx" TagName="SystemNavigationBar" TagPrefix="uc" %>
<telerik:RadSplitter ID="SB534NIntegrationSplitter" runat="server">
    <telerik:RadPane ID="SB534NIntegrationFormPane" runat="server">
        <uc:SystemNavigationBar ID="SystemNavBar" runat="server" ActiveButton="SB534NIntegration" />
        <velrarix:ToolbarControl ID="SB534NIntegrationToolbar" runat="server">
            <ToolbarComponents>
                <velrarix:ToolbarButton ID="ApplyButton" runat="server" Text="<%$ Resources:ToolBar, ApplyButtonText %>" OnClick="ApplyButton_Click" />
                <velrarix:ToolbarSeparator ID="ToolbarSeparator1" runat="server" />
                <velrarix:ToolbarButton ID="IntegrateButton" runat="server" CausesValidation="false" DisableOnSB534NIntregrated="true" Text="<%$ Resources:ToolBar, IntegrateSB534NButtonText %>" OnClick="IntegrateButton_Click" />
                <velrarix:ToolbarButton ID="BreakIntegrationButton" runat="server" CausesValidation="false" DisableOnNotSB534NIntregrated="true" Text="<%$ Resources:ToolBar, BreakSB534NIntegrationButtonText %>" OnClick="BreakIntegrationButton_Click" />
                <velrarix:ToolbarSeparator ID="ToolbarSeparator2" runat="server" />
                <velrarix:ToolbarButton ID="SyncButton" runat="server" CausesValidation="false" DisableOnNotSB534NIntregrated="true" Text="<%$ Resources:ToolBar, SyncButtonText %>" OnClick="SyncButton_Click" />
                <velrarix:ToolbarSeparator ID="ToolbarSeparator3" runat="server" />
                <velrarix:ToolbarButton ID="SendTestEmailButton" runat="server" CausesValidation="false" DisableOnNotSB534NIntregrated="true" Text="<%$ Resources:ToolBar, SendTestEmailButtonText %>" OnClick="SendTestEmailButton_Click" />
            </ToolbarComponents>
        </velrarix:ToolbarControl>
        <asp:Panel ID="SB534NIntegrationFormPanel" runat="server">
            <velrarix:CMSTabStrip ID="SB534NIntegrationTabStrip" runat="server" MultiPageID="SB534NIntegrationMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text="<%$ Resources:GeneralTabText %>" />
                </Tabs>
            </velrarix:CMSTabStrip>
            <velrarix:CMSMultiPage ID="SB534NIntegrationMultiPage" runat="server">
                <velrarix:CMSPageView ID="GeneralPage" runat="server">
                    <velrarix:CMSFieldSet runat="server" Text="<%$ Resources:SB534NIntegrationFieldSetText %>">
                        <table>
                            <tr>
                                <td><asp:Label ID="lblSB534NIntegrated" runat="server" Text="<%$ Resources:SB534NIntegratedText %>" /></td>
                                <td><velrarix:CMSCheckBox ID="chkSB534NIntegrated" runat="server" Enabled="false" /></td>
                            </tr>
                        </table>
                    </velrarix:CMSFieldSet>
                    <velrarix:CMSFieldSet ID="gbSyncFailures" runat="server" Text="<%$ Resources:SyncFailuresFieldSetText %>">
                        <table>
                            <tr>
                                <td style="vertical-align:top;"><asp:Label ID="lblFailureMessage" runat="server" Text="<%$ Resources:FailureMessageText %>" /></td>
                                <td>
                                    <asp:Image ID="imgSB534NSyncFailureWarning" runat="server" CssClass="navAttentionRequiredImage" AlternateText="" ImageUrl="<%$ Resources:Navigation, RequiresAttentionImgUrl %>" ToolTip="<%$ Resources:iManager, SB534NSyncFailureWarning %>" />
                                    <velrarix:CMSTextBox ID="txtFailureMessage" runat="server" ReadOnly="true" Width="300px" TextMode="MultiLine" Rows="3" />
                                </td>
                            </tr>
                            <tr>
                                <td><asp:Label ID="lblEmailNotificationEnabled" runat="server" Text="<%$ Resources:EmailNotificationEnabledText %>" /></td>
                                <td><velrarix:CMSCheckBox ID="chkEmailNotificationEnabled" runat="server" /></td>
                            </tr>
                            <tr id="trRecipientEmailAddress" runat="server">
                                <td><asp:Label ID="lblRecipientEmailAddress" runat="server" Text="<%$ Resources:RecipientEmailAddressText %>" /></td>
                                <td>
                                    <velrarix:CMSTextBox ID="txtRecipientEmailAddress" runat="server" Width="300px" />
                                    <asp:RequiredFieldValidator ID="validRecipientEmailAddress" runat="server" ControlToValidate="txtRecipientEmailAddress" ErrorMessage="<%$ Resources:Error, InvalidEmail %>" />
                                    <asp:RegularExpressionValidator ID="validRegexRecipientEmailAddress" runat="server" ControlToValidate="txtRecipientEmailAddress" ErrorMessage="<%$ Resources:Error, InvalidEmail %>" />
                                </td>
                            </tr>
                            <tr id="trSMTPServer" runat="server">
                                <td><asp:Label ID="lblSMTPServer" runat="server" Text="<%$ Resources:SMTPServerText %>" /></td>
                                <td>
                                    <velrarix:CMSDropDownList ID="ddlSMTPServer" runat="server" Width="300px" AutoPostBack="true" DataSourceID="SMTPServer_SqlDS" DataValueField="ID" DataTextField="Name" EnableNoSelectionItem="true" />
                                    <asp:RequiredFieldValidator ID="validRequiredSMTPServer" runat="server" ControlToValidate="ddlSMTPServer" ErrorMessage="<%$ Resources:Error, NoSMTPServer %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" />
                                    <velrarix:CMSLink ID="urlSMTPServer" runat="server" AssociatedDropDownList="ddlSMTPServer" NavigationTargetRecordType="SMTPServer" />
                                    <velrarix:CMSSqlDataSource ID="SMTPServer_SqlDS" runat="server" SelectCommand="SELECT [ID], [Name] FROM [SMTPServer] ORDER BY [Name]" />
                                </td>
                            </tr>
                        </table>
                    </velrarix:CMSFieldSet>
                </velrarix:CMSPageView>
            </velrarix:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter> 
