// Failure e-mail notification rows (a format template filled by WebCommon.RegisterClientScriptBlockFormat):
// {0} is the expression telling whether notification is on, {1} and {2} the client ids of the recipient and
// SMTP server rows, {3} the prefix of the function name, so that several pages' blocks do not collide.
// The rows are shown only while notification is on.
function {3}EmailNotificationClicked() {{
    var display = ({0}) ? "" : "none";
    var rows = ["{1}", "{2}"];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i]);
        if (row != null) {{
            row.style.display = display;
        }}
    }}
}}
