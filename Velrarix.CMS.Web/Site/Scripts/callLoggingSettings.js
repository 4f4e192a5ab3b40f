// Call logging settings (CallLoggingSettings.ascx), registered with string.Format: {0} the first CDR
// protocol version that logs ring events (CDRProtocol.Version9), {1} the client id of the ring events
// row, {2} the client id of the CDR protocol list.

// True when the selected CDR protocol is version 9 or later.
function IsVersion9OrAbove() {{
    var protocolList = document.getElementById('{2}');
    return protocolList != null && parseInt(protocolList.value, 10) >= {0};
}}

// Shows the ring events row only for the protocols that log ring events.
function SetLogRingEventsVisibility(show) {{
    var row = document.getElementById('{1}');
    if (row != null) {{
        row.style.display = show ? '' : 'none';
    }}
}}
