// Diagnostics of an i-G330 (registered by DiagnosticsIG330DataEntry.ascx, filled in with string.Format):
// {0} the digital loopback mode that loops back chosen channels (PayloadRemoteChannel), {1} the row of
// the channel flags.

// Called by the digital loopback mode list: the channel flags apply only to the per-channel mode.
function DigitalLoopbackModeChanged(loopbackModeList) {{
    var row = document.getElementById("{1}");
    if (row != null) {{
        row.style.display = (parseInt(loopbackModeList.value, 10) == {0}) ? "" : "none";
    }}
}}
