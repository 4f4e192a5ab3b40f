// Common functions for voice service drop-down lists (VoiceServiceDropDownList), included as a file by
// the pages that hold one (not formatted). Each item value is "<voice service id>,<voice service mode>".

// Returns the voice service id of the list's selected item, or -1 when nothing is selected.
function GetVoiceServiceId(voiceServiceList) {
    if (voiceServiceList == null || voiceServiceList.value == "") {
        return -1;
    }
    return parseInt(voiceServiceList.value.split(",")[0], 10);
}

// Returns the voice service mode of the list's selected item (the no-selection item carries mode None).
function GetVoiceServiceMode(voiceServiceList) {
    if (voiceServiceList == null || voiceServiceList.value == "") {
        return -1;
    }
    var parts = voiceServiceList.value.split(",");
    return parts.length > 1 ? parseInt(parts[1], 10) : -1;
}
