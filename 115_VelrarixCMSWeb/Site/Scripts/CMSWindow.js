// Helpers for the pages shown in pop-up windows (registered by the master pages with string.Format: {{0}} the
// address of the main page).

// The window manager's window that shows this page, or null when the page is not in a pop-up window.
function CMSGetRadWindow() {{
    if (window.radWindow) {{
        return window.radWindow;
    }}
    if (window.frameElement && window.frameElement.radWindow) {{
        return window.frameElement.radWindow;
    }}
    return null;
}}

// Closes this page's pop-up window, passing the argument to its opener; outside a window, goes to the main page.
function CMSCloseWindow(argument) {{
    var radWindow = CMSGetRadWindow();
    if (radWindow) {{
        radWindow.close(argument);
    }}
    else {{
        window.location.href = '{0}';
    }}
}}
