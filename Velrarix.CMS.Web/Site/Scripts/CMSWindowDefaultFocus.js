// Default focus of a pop-up window's page (registered by CMSWindow.Master with string.Format: {0} the client id
// of the control that takes the focus when the window opens).
function SetDefaultWindowFocus() {{
    var control = document.getElementById('{0}');
    if (control != null && control.focus) {{
        control.focus();
    }}
}}
