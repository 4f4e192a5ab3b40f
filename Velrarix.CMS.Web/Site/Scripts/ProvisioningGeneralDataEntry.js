// A region voice service's provisioning (registered by the general data entry controls of region voice services
// with string.Format: {0} the SIP trunk image type, {1} the SIP provisioning protocol, {2} and {3} the Gateway and
// SIPTrunk external connections, {4} the client id of the voice service list (empty where there is none), {5} of
// the protocol list, {6} and {7} of the multicast address and port rows, {8} of the connection list, {9} to {11} of
// the outbound address, inbound address and inbound address checking rows, {12} and {13} of the allow multiple
// calls row and check box, {14} 1 when multiple calls are allowed, {15} the voice service mode, {16} the client id
// of the allow continuous ring row).

function ProvisioningSetRowVisible(rowId, visible) {{
    var row = document.getElementById(rowId);
    if (row != null) {{
        row.style.display = visible ? '' : 'none';
    }}
}}

// The multicast rows are for multicast protocols; the SIP trunk rows for a SIP trunk connection of the SIP
// protocol (any other protocol connects through the gateway).
function OnProvisioningProtocolChanged(protocolList) {{
    var isSip = document.getElementById('{5}') != null && document.getElementById('{5}').value == '{1}';
    ProvisioningSetRowVisible('{6}', !isSip);
    ProvisioningSetRowVisible('{7}', !isSip);
    var connectionList = document.getElementById('{8}');
    if (connectionList != null) {{
        if (!isSip) {{
            connectionList.value = '{2}';
        }}
        connectionList.disabled = !isSip;
    }}
    OnConnectionChanged(connectionList);
}}

function OnConnectionChanged(connectionList) {{
    var isSip = document.getElementById('{5}') != null && document.getElementById('{5}').value == '{1}';
    var connection = document.getElementById('{8}');
    var isSipTrunk = isSip && connection != null && connection.value == '{3}';
    ProvisioningSetRowVisible('{9}', isSipTrunk);
    ProvisioningSetRowVisible('{10}', isSipTrunk);
    ProvisioningSetRowVisible('{11}', isSipTrunk);
}}

// A new voice service shows the rows of the protocol and connection it keeps.
function OnSelectedVoiceServiceIndexChanged(voiceServiceList) {{
    OnProvisioningProtocolChanged(document.getElementById('{5}'));
    if (typeof (SetVoiceServiceModeRowsVisibility) == 'function' && typeof (GetVoiceServiceMode) == 'function') {{
        SetVoiceServiceModeRowsVisibility(GetVoiceServiceMode(document.getElementById('{4}')));
    }}
}}
