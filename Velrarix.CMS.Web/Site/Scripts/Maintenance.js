// Automatic maintenance rows (a format template filled by WebCommon.RegisterClientScriptBlockFormat):
// {0} is the client id of the automation check box; {1} to {4} the client ids of the schedule, last automatic
// maintenance, backup file retention and current backup file number rows, shown only while automation is on.
function MaintenanceAutomationClicked() {{
    var checkBox = document.getElementById("{0}");
    if (checkBox == null) {{
        return;
    }}
    var display = checkBox.checked ? "" : "none";
    var rows = ["{1}", "{2}", "{3}", "{4}"];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i]);
        if (row != null) {{
            row.style.display = display;
        }}
    }}
}}
