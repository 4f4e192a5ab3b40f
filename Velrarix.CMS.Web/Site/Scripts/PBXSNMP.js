// A PBX's SNMP settings (registered by PbxsSnmpDataEntry.ascx with string.Format: {0} to {2} the client ids of the
// location, contact and SNMP policy rows, {3} of the enable SNMP check box).

// The SNMP rows are shown only while SNMP is enabled.
function SnmpSettingsVisibility() {{
    var enabled = document.getElementById('{3}');
    var rows = ['{0}', '{1}', '{2}'];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i]);
        if (row != null) {{
            row.style.display = enabled != null && enabled.checked ? '' : 'none';
        }}
    }}
}}
