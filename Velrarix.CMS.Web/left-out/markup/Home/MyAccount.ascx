<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MyAccount.ascx.cs" Inherits="Velrarix.CMS.Web.Security.MyAccount" %>
<%@ Import Namespace="System.Data" %>


<telerik:RadSplitter ID="MyAccountSplitter" runat="server">
    <telerik:RadPane ID="MyAccountFormPane" runat="server">
        <CMS:ToolbarControl ID="MyAccountToolbar" runat="server">
            <ToolbarComponents>
                <CMS:ToolbarButton ID="ApplyButton" runat="server" Text='<%$Resources:ToolBar, ApplyButtonText %>' OnClick="ApplyButton_Click" MinimumRequiredWritePermission="Allow" />
                <CMS:ToolbarSeparator ID="ToolbarSeparator1" runat="server" />
                <CMS:ToolbarButton ID="ChangePasswordButton" runat="server" Text='<%$Resources:ToolBar, ChangePasswordButtonText %>' CausesValidation="False" MinimumRequiredWritePermission="Allow" />
            </ToolbarComponents>
        </CMS:ToolbarControl>
        <asp:Panel ID="MyAccountFormPanel" runat="server">

            <CMS:CMSTabStrip ID="MyAccountTabStrip" runat="server" MultiPageID="MyAccountMultiPage">
                <Tabs>
                    <telerik:RadTab PageViewID="GeneralPage" Text='<%$Resources: GeneralTabText %>'></telerik:RadTab>                    
                </Tabs>
            </CMS:CMSTabStrip>
            <CMS:CMSMultiPage ID="MyAccountMultiPage" runat="server">
                <CMS:CMSPageView ID="GeneralPage" runat="server">               
                    <asp:CustomValidator ID="valGeneralError" runat="server" ></asp:CustomValidator>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lblAdminName" runat="server" Text='<%$Resources: iManager, AdminNameText %>'></asp:Label>
                            </td>
                            <td>
                                <cms:cmstextbox ID="txtAdminName" runat="server" ReadOnly="True" Width="200px" AutoCompleteType="Disabled"></cms:cmstextbox>
                            </td>
                        </tr>
                        <tr id="trAdminEmail" runat="server">
                            <td>
                                <asp:Label ID="lblAdminEmail" runat="server" Text='<%$Resources: iManager, AdminEmailText %>'></asp:Label>
                            </td>
                            <td>
                                <cms:cmstextbox ID="txtAdminEmail" runat="server" MaxLength="256" Width="200px" MinimumRequiredWritePermission="Allow"></cms:cmstextbox>
                                <cms:requiredfieldvalidator ID="validAdminEmailRequired" runat="server" ControlToValidate="txtAdminEmail" ErrorMessage="<%$ Resources: Error, AdminEmailRequired %>"></cms:requiredfieldvalidator>
                                <cms:regularexpressionvalidator ID="validAdminEmailRegex" runat="server" ControlToValidate="txtAdminEmail" ErrorMessage='<%$Resources: Error, InvalidEmail %>'></cms:regularexpressionvalidator>
                                <cms:customvalidator ID="validAdminEmailError" runat="server"></cms:customvalidator>
                            </td>
                        </tr>  
                        <tr>
                            <td style="vertical-align: top; padding-top: 4px;">
                                <asp:Label ID="lblSystemRoles" runat="server" Text='<%$Resources: SystemRolesText %>'></asp:Label>
                            </td>
                            <td>
                                <asp:PlaceHolder ID="phSystemRoles" runat="server"></asp:PlaceHolder>
                            </td>
                        </tr>
                        <tr>
                            <td style="vertical-align: top; padding-top: 4px;">
                                <asp:Label ID="lblSiteRoles" runat="server" Text='<%$Resources: SiteRolesText %>'></asp:Label>
                            </td>
                            <td>
                                <asp:PlaceHolder ID="phSiteRoles" runat="server"></asp:PlaceHolder>
                            </td>
                        </tr>
                    </table>
                </CMS:CMSPageView>
            </CMS:CMSMultiPage>
        </asp:Panel>
    </telerik:RadPane>
</telerik:RadSplitter> 
