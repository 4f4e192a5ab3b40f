// A region voice service's mode settings (registered by VoiceServicesGeneralDataEntry.ascx with string.Format: {0}
// to {3} the Telephony, Intercom, Cascade and SIPTelephony voice service modes, {4} to {7} the client ids of the
// muting mode, ringback tone, initial ring and ring on busy rows).

// Muting mode is for telephony, intercom and cascade services; initial ring and ring on busy for cascades.
function SetVoiceServiceModeRowsVisibility(mode) {{
    var rows = [['{4}', mode == {0} || mode == {1} || mode == {2}], ['{6}', mode == {2}], ['{7}', mode == {2}]];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i][0]);
        if (row != null) {{
            row.style.display = rows[i][1] ? '' : 'none';
        }}
    }}
}}
