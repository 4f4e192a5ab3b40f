// User seating window (registered by UserSeatingWindow.aspx with string.Format: {0} and {1} the ID712 and SE708
// device types, {2} the client id of the CloudBase collection row, {3} of the CloudBase collection list).

function SetCloudBaseCollectionVisibility(visible) {{
    var row = document.getElementById('{2}');
    if (row != null) {{
        row.style.display = visible ? '' : 'none';
    }}
}}

function SetCloudBaseCollectionEnabled(enabled) {{
    var list = document.getElementById('{3}');
    if (list != null) {{
        list.disabled = !enabled;
    }}
}}
