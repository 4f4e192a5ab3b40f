// Destination of a connection (registered by DestinationDataEntry.ascx, filled in with string.Format):
// {0} the channel row, {1} the i-G330 device type. The channel is chosen only for an i-G330 gateway.

// Called by the destination gateway list (a DeviceDropDownList: each item value is "<device id>,<device
// type>"): shows the channel row for an i-G330 gateway and hides it for any other.
function DestinationGatewayChanged(gatewayList) {{
    var row = document.getElementById("{0}");
    if (row == null) {{
        return;
    }}
    var parts = gatewayList.value.split(",");
    var deviceType = parts.length > 1 ? parseInt(parts[1], 10) : -1;
    row.style.display = (deviceType == {1}) ? "" : "none";
}}
