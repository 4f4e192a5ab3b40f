// A turret's screen saver preferences (registered by PreferencesiTurretDataEntry with string.Format: {0} the client
// id of the auto exit screen saver delay row).

// The delay is asked for only while the screen saver exits by itself.
function ScreenSaverAutoExitClicked(autoExit) {{
    var row = document.getElementById('{0}');
    if (row != null) {{
        row.style.display = autoExit ? '' : 'none';
    }}
}}
