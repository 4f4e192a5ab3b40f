// A turret's screen saver day/night mode, included as a file by PreferencesiTurretDataEntry (not formatted).

// The night start and end rows are shown only while the day/night mode is on.
function ScreenSaverVisibility(dayNightMode, nightStartRow, nightEndRow) {
    var rows = [nightStartRow, nightEndRow];
    for (var i = 0; i < rows.length; i++) {
        if (rows[i] != null) {
            rows[i].style.display = dayNightMode ? "" : "none";
        }
    }
}
