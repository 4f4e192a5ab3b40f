// A user's recording warning tone, included as a file by UsersRecordingDataEntry.ascx (not formatted). The check
// boxes and labels of the calls that play the tone are marked data-recordingwarningtone-checkbox and
// data-recordingwarningtone-label.

// The calls that play the tone are shown only while the warning tone is on.
function RecordingWarningToneChanged(checkBoxId) {
    var checkBox = document.getElementById(checkBoxId);
    if (checkBox == null) {
        return;
    }
    var elements = document.querySelectorAll("[data-recordingwarningtone-checkbox], [data-recordingwarningtone-label]");
    for (var i = 0; i < elements.length; i++) {
        elements[i].style.display = checkBox.checked ? "" : "none";
    }
}
