<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PbxsSIPTrunkDataEntry.ascx.cs" Inherits="Velrarix.CMS.Web.SIP.PbxsSIPTrunkDataEntry" %>
<div class="horizontalDataEntryFieldset">
    <velrarix:CMSFieldSet ID="fsGeneral" runat="server" Text="<%$ Resources:GeneralText %>">
        <table>
            <tr>
                <td><asp:Label ID="lblSIPTrunkOutboundType" runat="server" Text="<%$ Resources:SIPTrunkOutboundTypeText %>" /></td>
                <td><velrarix:CMSDropDownList ID="ddlSIPTrunkOutboundType" runat="server" Width="270px" AutoPostBack="true" OnSelectedIndexChanged="ddlSIPTrunkOutboundType_OnSelectedIndexChanged" /></td>
            </tr>
            <tr id="trDestinationPbx" runat="server">
                <td><asp:Label ID="lblDestinationPbx" runat="server" Text="<%$ Resources:SIPTrunkDestinationPBXText %>" /></td>
                <td>
                        <velrarix:PBXAddressDropDownList ID="ddlDestinationPbx" runat="server" Width="270px" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="PbxList_SqlDS" DataTextField="Name" DataValueField="IDAddressTuple" />
                        <asp:RequiredFieldValidator ID="valDestinationPbx" runat="server" ControlToValidate="ddlDestinationPbx" ErrorMessage="<%$ Resources:Error, NoDestinationPbx %>" />

                        <velrarix:CMSLink ID="urlDestinationPbx" runat="server" AssociatedDropDownList="ddlDestinationPbx" NavigationTargetRecordType="PBX" />
                        <velrarix:CMSSqlDataSource ID="PbxList_SqlDS" runat="server" OnSelecting="PbxList_SqlDS_Selecting"
                            SelectCommand="
                            SELECT CAST([ID] AS VARCHAR(10)) + ',False'AS [IDAddressTuple],
	                        [Name] + ' (' + [RegistrarAddress] + ')' AS [Name]
                            FROM [PBX]
                            WHERE [PBXType] = dbo.PbxTypeVelrarix()
                                AND
                                [ID] != @pbxId -- exclude the selected iCS
                                AND
	                            [RegistrarAddress] IS NOT NULL
                            UNION
                            SELECT CAST([ID] AS VARCHAR(10)) + ',True'AS [IDAddressTuple],
	                        [Name] + ' (' + [RegistrarIP6Address] + ')' AS [Name]
                            FROM [PBX]
                            WHERE [PBXType] = dbo.PbxTypeVelrarix()
                                AND
                                [ID] != @pbxId -- exclude the selected iCS
	                            AND
	                            [RegistrarIP6Address] IS NOT NULL
                            ORDER BY [Name]">
                            <SelectParameters>
                                <asp:Parameter Name="pbxId" Type="Int32" DefaultValue="-1" />
                            </SelectParameters>
                        </velrarix:CMSSqlDataSource>
                    </td>
            </tr>
            <tr id="trSIPTrunkOutboundAddress" runat="server">
                <td>
                    <asp:Label ID="lblSIPTrunkOutboundAddress" runat="server" Text="<%$ Resources:SIPTrunkOutboundAddressText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtSIPTrunkOutboundAddress" runat="server" Width="270px" />
                    <asp:RequiredFieldValidator ID="valRequiredOutboundAddress" runat="server" ControlToValidate="txtSIPTrunkOutboundAddress" ErrorMessage="<%$ Resources:Error, NoSIPTrunkOutboundAddress %>" />
                    <asp:CustomValidator ID="valSIPTrunkOutboundAddress" runat="server" ControlToValidate="txtSIPTrunkOutboundAddress" ErrorMessage="<%$ Resources:Error, InvalidAddress %>" OnServerValidate="valSIPTrunkOutboundAddress_ServerValidate" />
                </td>
            </tr>
            <tr id="trSIPTrunkOutboundPort" runat="server">
                <td>
                    <asp:Label ID="lblSIPTrunkOutboundPort" runat="server" Text="<%$ Resources:SIPTrunkOutboundPortText %>" /></td>
                <td>
                    <velrarix:CMSNumericTextBox ID="txtSIPTrunkOutboundPort" runat="server" Width="270px" />
                    <asp:RequiredFieldValidator ID="valRequiredSIPTrunkOutboundPort" runat="server" ControlToValidate="txtSIPTrunkOutboundPort" />
                    <asp:RangeValidator ID="valRangeSIPTrunkOutboundPort" runat="server" ControlToValidate="txtSIPTrunkOutboundPort" Type="Integer" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblSIPTrunkLabel" runat="server" Text="<%$ Resources:SIPTrunkLabelText %>" /></td>
                <td>
                    <velrarix:CMSTextBox ID="txtSIPTrunkLabel" runat="server" Width="270px" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblSIPTrunkPriority" runat="server" Text="<%$ Resources:SIPTrunkPriorityText %>" /></td>
                <td>
                    <velrarix:CMSNumericTextBox ID="txtSIPTrunkPriority" runat="server" MaxLength="4" Width="270px" />
                    <asp:RequiredFieldValidator ID="rfvSIPTrunkPriority" runat="server" ControlToValidate="txtSIPTrunkPriority" ErrorMessage="<%$ Resources:SIPTrunkPriorityErrorMessage %>" />
                    <asp:RangeValidator ID="rvSIPTrunkPriority" runat="server" ControlToValidate="txtSIPTrunkPriority" Type="Integer" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblPolicy" runat="server" Text="<%$ Resources:SipTrunkPolicyText %>" /></td>
                <td>
                    <velrarix:CMSDropDownList ID="ddlPolicy" runat="server" Width="270px" EnableNoSelectionItem="true" AutoPostBack="true" DataSourceID="SipList_SqlDS" DataTextField="Name" DataValueField="ID" />
                    <asp:RequiredFieldValidator ID="valPolicy" runat="server" ControlToValidate="ddlPolicy" ErrorMessage="<%$ Resources:Error, NoSipTrunkPolicy %>" InitialValue="<%$ Resources:iManager, Default_NoSelectionValue %>" />

                    <velrarix:CMSLink ID="urlPolicy" runat="server" AssociatedDropDownList="ddlPolicy" NavigationTargetRecordType="SipPolicy" />
                    <velrarix:CMSSqlDataSource ID="SipList_SqlDS" runat="server" OnSelecting="SipList_SqlDS_Selecting"
                        SelectCommand="SELECT sp.[ID], sp.[Name]
                            FROM [SipPolicy_SipTrunk] sp
                            WHERE (@pbxType = [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeVelrarixSipTrunk]()) OR
	                            (@pbxType != [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeSipTrunk]())">
                        <SelectParameters>
                            <asp:Parameter Name="pbxType" Type="Int32" DefaultValue="-1" />
                        </SelectParameters>
                    </velrarix:CMSSqlDataSource>
                </td>

            </tr>
        </table>
    </velrarix:CMSFieldSet>
</div>
