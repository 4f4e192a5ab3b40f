// Bulk SIP trunk creation window (registered by BulkCreateSipTrunksWindow.aspx with string.Format: {0} the client
// id of the check all box, {1} of the label that counts the selected PBXs).

// The PBX check boxes of the window (every check box but the check all box).
function GetPBXCheckBoxes() {{
    var boxes = [];
    var inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++) {{
        if (inputs[i].type == 'checkbox' && inputs[i].id != '{0}') {{
            boxes.push(inputs[i]);
        }}
    }}
    return boxes;
}}

// Shows how many PBXs are selected.
function UpdateSelectedPBXCount() {{
    var count = 0;
    var boxes = GetPBXCheckBoxes();
    for (var i = 0; i < boxes.length; i++) {{
        if (boxes[i].checked) {{
            count++;
        }}
    }}
    var label = document.getElementById('{1}');
    if (label != null) {{
        label.innerHTML = count;
    }}
}}

// The check all box selects or clears every PBX.
function SetClearSelectedPBX() {{
    var checkAll = document.getElementById('{0}');
    var boxes = GetPBXCheckBoxes();
    for (var i = 0; i < boxes.length; i++) {{
        boxes[i].checked = checkAll != null && checkAll.checked;
    }}
    UpdateSelectedPBXCount();
}}
