// RTP channel rows of a connection (registered by ConnectionDataEntry.ascx, filled in with string.Format):
// {0} the port row, {1} the Hoot mode, {2} the ring group row, {3} the RTCP row, {4} the third-party link
// type, {5} the codec-direct (receiver) link type, {6} the ringdown master mode, {7} the ringdown slave mode,
// {8} the type of the selected device, {9} the audio feed mode. Uses VoiceServiceDropDownList.js.

// Shows or hides a row by its client id.
function SetRtpChannelRowVisibility(rowId, visible) {{
    var row = document.getElementById(rowId);
    if (row != null) {{
        row.style.display = visible ? "" : "none";
    }}
}}

// Called by the connection type list: a codec-direct link carries no port.
function ConnectionTypeChanged(connectionTypeList) {{
    var linkType = parseInt(connectionTypeList.value, 10);
    SetRtpChannelRowVisibility("{0}", linkType != {5});
}}

// Called by the voice service list: the ring group applies to ringdown services, the RTCP setting to
// hoot and audio feed services of an i-G330 (device type 7).
function VoiceServiceChanged(voiceServiceList) {{
    var mode = GetVoiceServiceMode(voiceServiceList);
    SetRtpChannelRowVisibility("{2}", mode == {6} || mode == {7});
    SetRtpChannelRowVisibility("{3}", {8} == 7 && (mode == {1} || mode == {9}));
}}
