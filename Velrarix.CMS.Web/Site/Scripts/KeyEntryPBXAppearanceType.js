// A PBX appearance key (registered by AppearanceKeySettings.ascx with string.Format: {0} the appearance type list's
// no selection value, {1} and {2} the client ids of the alert enabled and alert selection rows, {3} of the alert
// enabled check box).

// The alert rows are shown once an appearance type is chosen; the alert selection only while alerts are on.
function KeyPBXAppTypeChanged(appearanceType) {{
    var show = appearanceType != '{0}';
    var alertEnabled = document.getElementById('{3}');
    var enabledRow = document.getElementById('{1}');
    if (enabledRow != null) {{
        enabledRow.style.display = show ? '' : 'none';
    }}
    var selectionRow = document.getElementById('{2}');
    if (selectionRow != null) {{
        selectionRow.style.display = show && alertEnabled != null && alertEnabled.checked ? '' : 'none';
    }}
}}
