// A user's recording stream (registered by RecordingStreamDataEntryBase with string.Format: {0} the client id of the
// stream's settings container, {1} of the stream's check box).

// The stream's settings can be changed only while the stream is on.
function disableStream(containerId, checkBoxId) {{
    var container = document.getElementById(containerId);
    var checkBox = document.getElementById(checkBoxId);
    if (container == null || checkBox == null) {{
        return;
    }}
    var controls = container.getElementsByTagName('*');
    for (var i = 0; i < controls.length; i++) {{
        if (controls[i] != checkBox && (controls[i].tagName == 'INPUT' || controls[i].tagName == 'SELECT')) {{
            controls[i].disabled = !checkBox.checked;
        }}
    }}
}}
