// Logoff schedule settings (included by LogoffScheduleSettings.ascx). Each day row calls updateDateTimeState
// with the client ids of its check box and its time picker: the time can be entered only for an enabled day.
function updateDateTimeState(checkBoxId, dateTimePickerId) {
    var checkBox = document.getElementById(checkBoxId);
    if (checkBox == null) {
        return;
    }
    var inputs = document.getElementsByTagName("input");
    for (var i = 0; i < inputs.length; i++) {
        if (inputs[i].id.indexOf(dateTimePickerId + "_") == 0) {
            inputs[i].disabled = !checkBox.checked;
        }
    }
}
