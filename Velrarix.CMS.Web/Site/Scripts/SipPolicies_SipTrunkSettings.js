// SIP policy trunk settings (registered by SipTrunkSettings.ascx with string.Format: {0} the client id of the voice
// service call type check box). The policy's apply button asks for confirmation unless it is checked.
function isVoiceServiceOutboundCallTypeEnabled() {{
    var checkBox = document.getElementById('{0}');
    return checkBox != null && checkBox.checked;
}}
