// Gateway page of an i-G330 (registered by GatewayDataEntry.ascx, filled in with string.Format): {0} the
// peer RTP media policy row, {1} the trunk policy row, {2} the trunk tones row, {3} the trunk type list,
// {4} the trunk type None, {5} the trunk type the device had when the page was loaded, {6} the DMVS media
// SIP RTP row, {7} the DMVS authentication name row, {8} the DMVS set-password row.

// Shows or hides a row by its client id.
function SetIG330GatewayRowVisibility(rowId, visible) {{
    var row = document.getElementById(rowId);
    if (row != null) {{
        row.style.display = visible ? "" : "none";
    }}
}}

// Called by the peer gateway list: the RTP media policy applies only when a peer is chosen (-1: none).
function OnSelectedPeerGatewayIndexChanged(peerGatewayList) {{
    SetIG330GatewayRowVisibility("{0}", peerGatewayList.value != "-1");
}}

// Called by the trunk type list: the trunk policy and tones apply only to a digital trunk.
function OnTrunkTypeChanged(trunkTypeList) {{
    var digitalTrunk = trunkTypeList.value != "{4}";
    SetIG330GatewayRowVisibility("{1}", digitalTrunk);
    SetIG330GatewayRowVisibility("{2}", digitalTrunk);
}}

// Called by the DMVS check box with its new state and the state it had when the page was loaded: the
// DMVS settings apply only while DMVS is enabled.
function OnEnableDMVSChanged(enabled, enabledOnLoad) {{
    SetIG330GatewayRowVisibility("{6}", enabled);
    SetIG330GatewayRowVisibility("{7}", enabled);
    SetIG330GatewayRowVisibility("{8}", enabled);
}}

// Used by the Apply button's confirmation: true when the trunk type has been changed on the page.
function HasDigitalTrunkTypeChanged() {{
    var trunkTypeList = document.getElementById("{3}");
    if (trunkTypeList == null) {{
        return false;
    }}
    return trunkTypeList.value != "{5}";
}}
