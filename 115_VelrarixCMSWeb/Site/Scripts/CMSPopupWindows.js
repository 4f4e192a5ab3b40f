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
