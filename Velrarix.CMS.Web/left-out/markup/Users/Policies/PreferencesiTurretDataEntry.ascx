<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velrarix.CMS.Web.UserPolicies.PreferencesiTurretDataEntry" CodeFile="PreferencesiTurretDataEntry.ascx.cs" %>
<table>
    <tr>
        <td style="vertical-align: top;">
            <velrarix:CMSFieldSet runat="server" Text="<%$ CMSResource: GeneralSettingsFieldSetText %>">
                <table>
                    <tr>
                        <td><asp:Label ID="lblLanguage" runat="server" Text="<%$ CMSResource: LanguageText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlLanguage" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblTimeDisplayFormat" runat="server" Text="<%$ CMSResource: TimeDisplayFormatText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlTimeFormat" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblConferenceMode" runat="server" Text="<%$ CMSResource: ConferenceModeText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlConferenceMode" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblCallsOnDynamicKeys" runat="server" Text="<%$ CMSResource: CallsOnDynamicKeysText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlCallsOnDynamicKeys" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblAutoRefreshDynamicKeys" runat="server" Text="<%$ CMSResource: AutoRefreshDynamicKeysText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkAutoRefreshDynamicKeys" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblAddIntercomCallsToCallRegister" runat="server" Text="<%$ CMSResource: AddIntercomCallsToCallRegisterText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkAddIntercomCallsToCallRegister" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblMWIForMissedCalls" runat="server" Text="<%$ CMSResource: MWIAlertForMissedCallsText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkMWIForMissedCalls" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblFastFlashLedUnansweredCalls" runat="server" Text="<%$ CMSResource: FastFlashLedUnansweredCallsText %>" /></td>
                        <td>
                            <velrarix:CMSNumericTextBox ID="txtFastFlashLedUnansweredCalls" runat="server" MaxLength="3" />
                            <asp:RequiredFieldValidator ID="valRequiredFastFlashLedUnansweredCalls" runat="server" ControlToValidate="txtFastFlashLedUnansweredCalls" />
                            <asp:RangeValidator ID="valRangeFastFlashLedUnansweredCalls" runat="server" Type="Integer" ControlToValidate="txtFastFlashLedUnansweredCalls" />
                        </td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblAlternateFlashLedOnHoldCalls" runat="server" Text="<%$ CMSResource: AlternateFlashLedOnHoldCallsText %>" /></td>
                        <td>
                            <velrarix:CMSNumericTextBox ID="txtAlternateFlashLedOnHoldCalls" runat="server" MaxLength="3" />
                            <asp:RequiredFieldValidator ID="valRequiredAlternateFlashLedOnHoldCalls" runat="server" ControlToValidate="txtAlternateFlashLedOnHoldCalls" />
                            <asp:RangeValidator ID="valRangeAlternateFlashLedOnHoldCalls" runat="server" Type="Integer" ControlToValidate="txtAlternateFlashLedOnHoldCalls" />
                        </td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSpeakerPlaybackDuration" runat="server" Text="<%$ CMSResource: SpeakerPlaybackDurationText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlSpeakerPlaybackDuration" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblUIMode" runat="server" Text="<%$ CMSResource: UIModeText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlUIMode" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblAppearanceLabelFormat" runat="server" Text="<%$ CMSResource: AppearanceLabelFormatText %>" /></td>
                        <td><velrarix:CMSDropDownList ID="ddlAppearanceLabelFormat" runat="server" /></td>
                    </tr>
                </table>
            </velrarix:CMSFieldSet>
        </td>
        <td style="vertical-align: top;">
            <velrarix:CMSFieldSet runat="server" Text="<%$ CMSResource: iE801SettingsFieldSetText %>">
                <table>
                    <tr>
                        <td><asp:Label ID="lblMuteButtonGanging" runat="server" Text="<%$ CMSResource: MuteButtonGangingText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkMuteButtonGanging" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblGroupButtonGanging" runat="server" Text="<%$ CMSResource: GroupButtonGangingText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkGroupButtonGanging" runat="server" /></td>
                    </tr>
                </table>
            </velrarix:CMSFieldSet>
            <velrarix:CMSFieldSet runat="server" Text="<%$ CMSResource: CallerIdSettingsText %>">
                <table>
                    <tr>
                        <td><asp:Label ID="lblRemotePartyName" runat="server" Text="<%$ CMSResource: RemotePartyNameText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkRemotePartyName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPAssertedIdentity" runat="server" Text="<%$ CMSResource: PAssertedIdentityText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkPAssertedIdentity" runat="server" /></td>
                    </tr>
                    <tr> <td><asp:Label ID="lblFromDisplayNameT" runat="server" Text="<%$ CMSResource: FromDisplayNameText %>" /></td>
                        <td><velrarix:CMSCheckBox ID="chkFromDisplayName" runat="server" /></td>
                    </tr>
                </table>
            </velrarix:CMSFieldSet>
            <velrarix:CMSFieldSet runat="server" Text="<%$ CMSResource: ScreenSaverSettingsFieldSetText %>">
	            <table>
		            <tr>
			            <td><asp:Label ID="lblAutoExitScreenSaver" runat="server" Text="<%$ CMSResource: AutoExitScreenSaverText %>" /></td>
			            <td><velrarix:CMSCheckBox ID="chkAutoExitScreenSaver" runat="server" AutoPostBack="true" OnCheckedChanged="chkAutoExitScreenSaver_CheckedChanged" /></td>
		            </tr>
		            <tr>
			            <td><asp:Label ID="lblScreenSaverTimeout" runat="server" Text="<%$ CMSResource: ScreenSaverTimeoutText %>" /></td>
			            <td><velrarix:CMSDropDownList ID="ddlScreenSaverTimeout" runat="server" /></td>
		            </tr>
		            <tr id="trAutoExitScreenSaverDelay" runat="server">
			            <td><asp:Label ID="lblAutoExitScreenSaverDelay" runat="server" Text="<%$ CMSResource: AutoExitScreenSaverDelayText %>" /></td>
			            <td><velrarix:CMSDropDownList ID="ddlAutoExitScreenSaverDelay" runat="server" /></td>
		            </tr>
		            <tr>
			            <td><asp:Label ID="lblScreenSaver" runat="server" Text="<%$ CMSResource: ScreenSaverText %>" /></td>
			            <td><velrarix:CMSCheckBox ID="chkScreenSaver" runat="server" /></td>
		            </tr>
		            <tr id="trScreenSaverNightStart" runat="server">
			            <td><asp:Label ID="lblScreenSaverNightStart" runat="server" Text="<%$ CMSResource: ScreenSaverNightStartText %>" /></td>
			            <td>
				            <velrarix:CMSDateTimePicker id="dtpScreenSaverNightStart" runat="server" DatePopupButtonVisible="False" InputDateFormat="HH:mm" InputDisplayDateFormat="HH:mm" TimePopupButtonTooltip="<%$ CMSResource: ScreenSaverNightStartPopupTooltipText %>" />
				            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="dtpScreenSaverNightStart" ErrorMessage="<%$ CMSResource:Error, ScreenSaverNightStartInvalidTime %>" />
			            </td>
		            </tr>
		            <tr id="trScreenSaverNightEnd" runat="server">
			            <td><asp:Label ID="lblScreenSaverNightEnd" runat="server" Text="<%$ CMSResource: ScreenSaverNightEndText %>" /></td>
			            <td>
				            <velrarix:CMSDateTimePicker id="dtpScreenSaverNightEnd" runat="server" DatePopupButtonVisible="False" InputDateFormat="HH:mm" InputDisplayDateFormat="HH:mm" TimePopupButtonTooltip="<%$ CMSResource: ScreenSaverNightEndPopupTooltipText %>" />
				            <asp:RequiredFieldValidator ID="validRequiredScheduledTime" runat="server" ControlToValidate="dtpScreenSaverNightEnd" ErrorMessage="<%$ CMSResource:Error, ScreenSaverNightEndInvalidTime %>" />
				            <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="dtpScreenSaverNightEnd" ErrorMessage="<%$ CMSResource:Error, ScreenSaverTimeError %>" OnServerValidate="screenServerSetting_ServerValidate" />
			            </td>
		            </tr>                    
	            </table>
            </velrarix:CMSFieldSet>
        </td>
    </tr>
</table>
