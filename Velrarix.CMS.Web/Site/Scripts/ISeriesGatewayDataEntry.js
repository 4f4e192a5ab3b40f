// Gateway page of an i-Series device (registered by GatewayDataEntry.ascx, filled in with string.Format):
// {0} the gateway mode list, {1} the gateway mode the device had when the page was loaded.

// Used by the Apply button's confirmation: true when the gateway mode has been changed on the page.
function HasGatewayModeChanged() {{
    var gatewayModeList = document.getElementById("{0}");
    if (gatewayModeList == null) {{
        return false;
    }}
    return gatewayModeList.value != "{1}";
}}
