// A voice service key's mode (registered by VoiceServiceKeySettings.ascx with string.Format: {0} the mode list's no
// selection value, {1} the ARD mode, {2} and {3} the client ids of the alert enabled and alert selection rows,
// {4} the MRD mode, {5} the client id of the alert enabled check box).

// Only ring down keys (ARD and MRD) alert; the alert selection is shown only while alerts are on.
function KeyVSModeChanged(mode) {{
    var show = mode == '{1}' || mode == '{4}';
    var alertEnabled = document.getElementById('{5}');
    var enabledRow = document.getElementById('{2}');
    if (enabledRow != null) {{
        enabledRow.style.display = show ? '' : 'none';
    }}
    var selectionRow = document.getElementById('{3}');
    if (selectionRow != null) {{
        selectionRow.style.display = show && alertEnabled != null && alertEnabled.checked ? '' : 'none';
    }}
}}
