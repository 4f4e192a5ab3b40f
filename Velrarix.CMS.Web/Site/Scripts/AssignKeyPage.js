// Assign key page window (registered by AssignKeyPageWindow1.aspx with string.Format: {0} and {1} the client ids
// of the hide linked pages and hide pages with keys check boxes, {2} of the warning row).

// The warning that assigning a page replaces its keys shows while pages with keys are listed.
function HideKeyPagesClicked() {{
    var hidePagesWithKeys = document.getElementById('{1}');
    var row = document.getElementById('{2}');
    if (hidePagesWithKeys != null && row != null) {{
        row.style.display = hidePagesWithKeys.checked ? 'none' : '';
    }}
}}
