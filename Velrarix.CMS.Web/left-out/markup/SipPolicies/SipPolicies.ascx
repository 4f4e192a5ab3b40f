<%@ Control Language="cs" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.SipPolicies.SipPolicies" Codebehind="SipPolicies.ascx.cs" %>
<%@ Register Src="SipPoliciesDataEntry.ascx" TagName="SipPoliciesDataEntry" TagPrefix="uc1" %>
<%@ Register Src="SipPoliciesNavigationBar.ascx" TagName="SipPoliciesNavigationBar" TagPrefix="uc1" %>
<%@ Register Src="~/Controls/Filters/SipPolicyTypeFilter.ascx" TagName="SipPolicyTypeFilter" TagPrefix="uc1" %>
<telerik:radsplitter ID="spSplitter" Runat="server">
    <telerik:radpane ID="spGridPane" Runat="server">
        <uc1:SipPoliciesNavigationBar ID="spNavBar" ActiveButton="SipPolicies" Runat="server" />
        <CMS:ToolbarControl ID="spToolbar" Runat="server">
            <ToolbarComponents>
                <CMS:ToolbarButton ID="NewButton" Text="<%$ Resources:ToolBar,NewButtonText %>" CausesValidation="False"
                     Runat="server" OnClick="NewButton_Click"></CMS:ToolbarButton>
                <CMS:ToolbarButton ID="DeleteButton" Text="<%$ Resources:ToolBar,DeleteButtonText %>" CausesValidation="False"
                    Runat="server" Enabled="false" OnClick="DeleteButton_Click"></CMS:ToolbarButton>
                <CMS:ToolbarButton ID="ApplyButton" Text="<%$ Resources:ToolBar,ApplyButtonText %>" 
                    MinimumRequiredWritePermission="InUse" Enabled="false" Runat="server" OnClick="ApplyButton_Click">
                </CMS:ToolbarButton>
                <CMS:ToolbarButton ID="OKButton" Text="<%$ Resources:ToolBar,OKButtonText %>" 
                    Runat="server" OnClick="OKButton_Click"></CMS:ToolbarButton>
                <CMS:ToolbarButton ID="CancelButton" Text="<%$ Resources:ToolBar,CancelButtonText %>" CausesValidation="False"
                    MinimumRequiredWritePermission="ReadOnly" Runat="server" OnClick="CancelButton_Click"></CMS:ToolbarButton>
                <CMS:ToolbarButton ID="CopyButton" Text="<%$ Resources:ToolBar,CopyButtonText %>" CausesValidation="False" 
                    Enabled="false" runat="server" OnClick="CopyButton_Click"></CMS:ToolbarButton>
            </ToolbarComponents>
        </CMS:ToolbarControl>
        <cms:filterbarcontrol ID="spFilterBar" Runat="server">
            <filtercontrols>
                <uc1:SipPolicyTypeFilter ID="spTypeFilter"></uc1:SipPolicyTypeFilter>                
            </filtercontrols>
        </cms:filterbarcontrol>
        <CMS:CMSGrid Runat="server" ID="SipPoliciesGrid" RowType="SIPTrunk" DataKeyName_RealID="RealID" DataSourceID="SipPoliciesGrid_SqlDS" OnItemDataBound="SipPoliciesGrid_ItemDataBound">
            <MasterTableView DataKeyNames="ID,RealID,Type,Name,RowVersion">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="Name" SortExpression="Name" HeaderText="<%$ Resources:NameColumnText %>">
                        <ItemTemplate>
                            <div id="Div1" class="RadGrid_CMS_Item" runat="server">
                                <asp:Image ID="icon" runat="server" />
                                <asp:Literal ID="itemLabel" Text='<%#: Eval("Name") %>' runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Type" SortExpression="Type" HeaderText="<%$ Resources:TypeColumnText %>">
                        <HeaderStyle Width="200px" />
                        <ItemTemplate>
                            <div id="Div2" class="RadGrid_CMS_Item" runat="server">
                                <asp:Literal ID="itemTypeLabel" runat="server" />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </CMS:CMSGrid>
        <CMS:CMSSqlDataSource ID="SipPoliciesGrid_SqlDS" Runat="server" 
            SelectCommand="
                 SELECT RIGHT('00' + cast([Type] as varchar(5)),2) + CAST(siptrunk.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 01xx & 02xx ID where 01/02 is the SipPolicyType
                        siptrunk.[ID] AS [RealID], 
                        siptrunk.[Name],
                        siptrunk.[Type] AS [Type],
                        siptrunk.[rv] AS [RowVersion]
                    FROM [SipPolicy_SipTrunk] siptrunk
                    UNION
                    SELECT RIGHT('00' + cast((3) as varchar(5)),2) + CAST(mediaRtpSip.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 03xx ID where 03 is SipPolicyType
                        mediaRtpSip.[ID] AS [RealID],
                        mediaRtpSip.[Name],
                        dbo.SipPolicyTypeMediaRtpSip() AS [Type],
                        mediaRtpSip.[rv] AS [RowVersion]
                    From [SipPolicy_MediaRtpSip] mediaRtpSip
                    UNION
                    SELECT RIGHT('00' + cast((4) as varchar(5)),2) + CAST(snmp.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 04xx ID where 04 is SipPolicyType
                        snmp.[ID] AS [RealID],
                        snmp.[Name],
                        dbo.SipPolicyTypeSNMP() AS [Type],
                        snmp.[rv] AS [RowVersion]
                    From [SNMP] snmp
                    WHERE snmp.[PolicyType] = 1
                    ORDER BY [Name], [Type]"
            FilterExpression="([Type]={0} OR {0}={1})">
            <FilterParameters>
                <asp:ControlParameter ControlID="spFilterBar$spTypeFilter" 
                    PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="spFilterBar$spTypeFilter" 
                    PropertyName="NoFilterValue" />
            </FilterParameters>
        </CMS:CMSSqlDataSource>
    </telerik:radpane>
    <telerik:radsplitbar ID="spSplitBar" Runat="server"></telerik:radsplitbar>
    <telerik:radpane ID="spFormPane" Runat="server">
        <asp:panel ID="spFormPanel" Runat="server">
            <cms:CMSTabStrip id="spTabStrip" Runat="server" MultiPageID="spMultiPage">
                <tabs>
                    <telerik:radtab Runat="server" PageViewID="GeneralPage" 
                        Text="<%$ Resources:GeneralTabText %>">
                    </telerik:radtab>
                </tabs>
            </cms:CMSTabStrip>
            <cms:CMSMultiPage id="spMultiPage" Runat="server">
                <CMS:CMSPageView ID="GeneralPage" Runat="server">       
                    <uc1:SipPoliciesDataEntry ID="GeneralDEC" Runat="server" />
                </CMS:CMSPageView>
            </cms:CMSMultiPage>
        </asp:panel>
    </telerik:radpane>
</telerik:radsplitter>
