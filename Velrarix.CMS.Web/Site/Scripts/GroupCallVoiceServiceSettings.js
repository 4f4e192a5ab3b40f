// Group call voice service settings (registered by GroupCallVoiceServiceSettings.ascx with string.Format: {0} the
// client id of the allow third party calls check box, {1} of the host dial number row).

// The host dial number is asked for only while third party calls are allowed.
function OnAllowThirdPartyCallsChanged(checkBox) {{
    var row = document.getElementById('{1}');
    if (row != null) {{
        row.style.display = document.getElementById('{0}').checked ? '' : 'none';
    }}
}}
