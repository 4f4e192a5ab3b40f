// Common functions for device drop-down lists (DeviceDropDownList), included as a file by the pages that hold
// one (not formatted). Each item value is "<device id>,<device type>" (the no-selection item "-1,-1").

// Returns the device id of the list's selected item, or -1 when nothing is selected.
function GetDeviceId(deviceList) {
    if (deviceList == null || deviceList.value == "") {
        return -1;
    }
    return parseInt(deviceList.value.split(",")[0], 10);
}

// Returns the device type of the list's selected item, or -1 when nothing is selected.
function GetDeviceType(deviceList) {
    if (deviceList == null || deviceList.value == "") {
        return -1;
    }
    var parts = deviceList.value.split(",");
    return parts.length > 1 ? parseInt(parts[1], 10) : -1;
}
