// Option radio buttons of a window (registered by DeleteKeyEntryWindow.aspx with string.Format: {0} the unique id
// of the radio button, {1} the window's address). A click posts the chosen button back to the window, whose
// server handler then enables the OK button.
function CheckChanged(e) {{
    var target = e && (e.target || e.srcElement);
    var form = document.forms[0];
    if (form != null) {{
        form.action = '{1}';
    }}
    __doPostBack(target != null && target.name ? target.name : '{0}', '');
}}
