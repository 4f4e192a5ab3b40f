<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="T1_TrunkSettings.ascx.cs" Inherits="Velrarix.CMS.Web.DevicePolicies.T1_TrunkSettings" %>
<velrarix:CMSFieldSet runat="server" Text="<%$ Resources:DevicePolicies, T1_SettingsGroupBox %>">
    <table>
        <tr>
            <td>
                <asp:Label ID="lblNetworkMasteringMode" runat="server" Text="<%$ Resources:DevicePolicies, NetworkMasteringModeText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlNetworkMasteringMode" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblNetworkMasteringClock" runat="server" Text="<%$ Resources:DevicePolicies, NetworkMasteringClockText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlNetworkMasteringClock" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblFraming" runat="server" Text="<%$ Resources:DevicePolicies, FramingText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlFraming" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblCodec" runat="server" Text="<%$ Resources:DevicePolicies, CodecText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlCodec" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblBuildOut" runat="server" Text="<%$ Resources:DevicePolicies, BuildOutText %>" />
            </td>
            <td>
                <velrarix:CMSDropDownList ID="ddlBuildOut" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRingIndicationTone" runat="server" Text="<%$ Resources:DevicePolicies, RingIndicationToneText %>" />
            </td>
            <td>
                <velrarix:CMSCheckBox ID="chkRingIndicationTone" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblRingIndicationVolume" runat="server" Text="<%$ Resources:DevicePolicies, RingIndicationVolumeText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtRingIndicationVolume" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredRingIndicationVolume" runat="server" ControlToValidate="txtRingIndicationVolume" />
                <asp:RangeValidator ID="valRangeRingIndicationVolume" runat="server" ControlToValidate="txtRingIndicationVolume" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblMRD_MinTxRingDuration" runat="server" Text="<%$ Resources:DevicePolicies, MRD_MinTxRingDurationText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtMRD_MinTxRingDuration" runat="server" MaxLength="5" />
                <asp:RequiredFieldValidator ID="valRequiredMRD_MinTxRingDuration" runat="server" ControlToValidate="txtMRD_MinTxRingDuration" />
                <asp:RangeValidator ID="valRangeMRD_MinTxRingDuration" runat="server" ControlToValidate="txtMRD_MinTxRingDuration" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblMRD_MinRxRingDuration" runat="server" Text="<%$ Resources:DevicePolicies, MRD_MinRxRingDurationText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtMRD_MinRxRingDuration" runat="server" MaxLength="2" />
                <asp:RequiredFieldValidator ID="valRequiredMRD_MinRxRingDuration" runat="server" ControlToValidate="txtMRD_MinRxRingDuration" />
                <asp:RangeValidator ID="valRangeMRD_MinRxRingDuration" runat="server" ControlToValidate="txtMRD_MinRxRingDuration" Type="Integer" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblHootTxIdleCasPattern" runat="server" Text="<%$ Resources:DevicePolicies, HootTxIdleCasPatternText %>" /></td>
            <td><velrarix:CMSCheckBox ID="chkHootTxIdleCasPattern" runat="server" /></td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblFarEndAnswerSupervisionSupported" runat="server" Text="<%$ Resources:DevicePolicies, FarEndAnswerSupervisionSupportedText %>" />
            </td>
            <td>
                <velrarix:CMSCheckBox ID="chkFarEndAnswerSupervisionSupported" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblLineIdleCode" runat="server" Text="<%$ Resources:DevicePolicies, LineIdleCodeText %>" />
            </td>
            <td>
                <velrarix:CMSNumericTextBox ID="txtLineIdleCode" runat="server" MaxLength="3" />
                <asp:RequiredFieldValidator ID="valRequiredLineIdleCode" runat="server" ControlToValidate="txtLineIdleCode" />
                <asp:RangeValidator ID="valRangeLineIdleCode" runat="server" ControlToValidate="txtLineIdleCode" Type="Integer" />
            </td>
        </tr>
    </table>
</velrarix:CMSFieldSet>
