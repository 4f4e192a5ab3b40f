// Ethernet settings (EthernetSettings.ascx), registered with string.Format: {0} the MTU list's Standard
// value, {1} its Custom value, {2} the client id of the custom MTU row.

// Shows the custom MTU row only while the MTU list is set to Custom.
function SetCustomMTUVisibility(isCustom) {{
    var row = document.getElementById('{2}');
    if (row != null) {{
        row.style.display = isCustom ? '' : 'none';
    }}
}}

// Called by the MTU list when its selection changes.
function EthernetMTUChanged(mtuList) {{
    SetCustomMTUVisibility(mtuList.value == '{1}');
}}
