// Out of service window (registered by ToggleOutOfServiceWindow.aspx, filled in with string.Format):
// {0} selected items, {1} of them offline, {2} of them online, {3} and {4} the list values for online and
// offline, {5} the affected-count text box, {6} items the change does not apply to, {7} the warning row.
// Choosing a status affects the items not already in it.
function OnSelectedDeviceConnectableStatusIndexChanged(list) {{
    var affected = document.getElementById("{5}_cmsTB") || document.getElementById("{5}");
    if (affected == null || list == null) {{
        return;
    }}
    if (list.value == "{3}") {{
        affected.value = {1};
    }}
    else if (list.value == "{4}") {{
        affected.value = {2};
    }}
    else {{
        affected.value = "";
    }}
    SetWarningLabelVisibility({6} > 0 ? 1 : 0);
}}

function SetWarningLabelVisibility(visible) {{
    var row = document.getElementById("{7}");
    if (row != null) {{
        row.style.display = visible ? "" : "none";
    }}
}}
