// SIP policy RTP media settings (registered by RtpMediaSettings.ascx with string.Format: {0} the client id of the UDP
// SIP signalling check box, {1} of the SIP signalling protocol list).

// The signalling protocol is chosen only while UDP SIP signalling is on.
function onSipSignallingProtocolChanged(checkBox) {{
    var list = document.getElementById('{1}');
    if (list != null) {{
        list.disabled = !checkBox.checked;
    }}
}}

function RtpMediaSettings() {{
    var checkBox = document.getElementById('{0}');
    if (checkBox != null) {{
        onSipSignallingProtocolChanged(checkBox);
    }}
}}
