// Dialogs and pop-up windows of the site (registered by BaseLayout.master with string.Format: {{0}} the
// command that a navigation sends to the main page).

// Shows an alert dialog (WebCommon.ShowAlertDialog); on closing it, sends "command|argument" to the page's
// AJAX manager when a command is given (for example "AlertClosed|gridSDNE" or "{0}|<url>").
function CMSShowAlertDialog(title, message, command, argument) {{
    var closed = function () {{
        if (command) {{
            CMSAjaxRequest(command, argument);
        }}
    }};
    if (typeof (radalert) === 'function') {{
        radalert(message, 400, 150, title, closed);
    }}
    else {{
        window.alert(title + '\n\n' + message.replace(/<br\/>/g, '\n'));
        closed();
    }}
}}

// Opens a page of the site (a *Window.aspx) in a pop-up window of the window manager.
function CMSOpenWindow(url, name, width, height) {{
    return radopen(url, name, width, height);
}}

// Opens a window page of the site (a path from the main page, for example
// OpenCMSWindow('Controls/ChangePasswordWindow.aspx?...')); the page fits the window to itself (SizeToFit).
function OpenCMSWindow(url) {{
    return CMSOpenWindow(url, null);
}}

// Opens the export window (ExportWindow.aspx). Once the export is ready, the window points this page's hidden
// download frame (named downloadFrame) at DownloadFile.ashx and closes.
function OpenCMSExportWindow(url) {{
    if (document.getElementsByName('downloadFrame').length == 0) {{
        var frame = document.createElement('iframe');
        frame.name = 'downloadFrame';
        frame.style.display = 'none';
        document.body.appendChild(frame);
    }}
    return OpenCMSWindow(url);
}}
