// Codec server page of a CloudBase server (registered by CodecServerDataEntry.ascx, filled in with
// string.Format): {0} the automatic port check box, {1} the port row, {2} the port text box, {3} the port
// value that means automatic allocation, {4} the port offered when allocation is switched to manual.
function CodecServerPortNumberVisibility() {{
    var automatic = document.getElementById("{0}");
    var portRow = document.getElementById("{1}");
    if (automatic == null || portRow == null) {{
        return;
    }}
    portRow.style.display = automatic.checked ? "none" : "";
    var port = document.getElementById("{2}_cmsNTB") || document.getElementById("{2}");
    if (port != null && !automatic.checked && (port.value == "" || port.value == "{3}")) {{
        port.value = "{4}";
    }}
}}
