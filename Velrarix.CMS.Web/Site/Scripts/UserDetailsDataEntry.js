// A user's details (registered by UsersGeneralDataEntry.ascx with string.Format: {0} the client id of the local
// dipping list, {1} and {2} of the local dipping level reduction and audio restore delay rows, {3} the Duplex
// local muting value).

// The dipping level and restore delay apply only to duplex local dipping.
function LocalDippingSettingsVisibility() {{
    var list = document.getElementById('{0}');
    var duplex = list != null && list.value == '{3}';
    var rows = ['{1}', '{2}'];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i]);
        if (row != null) {{
            row.style.display = duplex ? '' : 'none';
        }}
    }}
}}
