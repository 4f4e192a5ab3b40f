// Diagnostics of a deskstation (registered by DiagnosticsNGenDataEntry.ascx, filled in with string.Format):
// {0} the hidden field that keeps whether the advanced settings are shown ("true"/"false"), {1} the SIP
// logs row, {2} the other logs row, {3}-{5} the three log filter rows, {6} the warning row, {7} the
// show/hide link, {8} the link's text while they are hidden, {9} its text while they are shown.

// Shows or hides the advanced settings rows and keeps the state in the hidden field.
function ShowAdvancedSettings(show) {{
    var rowIds = ["{1}", "{2}", "{3}", "{4}", "{5}", "{6}"];
    for (var i = 0; i < rowIds.length; i++) {{
        var row = document.getElementById(rowIds[i]);
        if (row != null) {{
            row.style.display = show ? "" : "none";
        }}
    }}
    var toggle = document.getElementById("{0}");
    if (toggle != null) {{
        toggle.value = show ? "true" : "false";
    }}
    var link = document.getElementById("{7}");
    if (link != null) {{
        link.innerHTML = show ? "{9}" : "{8}";
    }}
}}

// Called by the show/hide link.
function ToggleAdvancedSettings() {{
    var toggle = document.getElementById("{0}");
    ShowAdvancedSettings(!(toggle != null && toggle.value == "true"));
}}
