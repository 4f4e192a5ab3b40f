// A PBX's SIP trunk (registered by PbxsSIPTrunkDataEntry.ascx with string.Format: {0} the client id of the outbound
// type list, {1} the ICS PBX type, {2} to {4} the client ids of the destination PBX, outbound address and outbound
// port rows).

// A trunk to an ICS goes to one of the PBXs; any other trunk goes to an address and port.
function SetDestinationPBXVisibility() {{
    var typeList = document.getElementById('{0}');
    var toPbx = typeList != null && typeList.value == '{1}';
    var rows = [['{2}', toPbx], ['{3}', !toPbx], ['{4}', !toPbx]];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i][0]);
        if (row != null) {{
            row.style.display = rows[i][1] ? '' : 'none';
        }}
    }}
}}
