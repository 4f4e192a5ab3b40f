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

// The window that shows this page (the callers write GetThisRadWindow().close(null) and
// GetThisRadWindow().BrowserWindow.CMSAjaxRequest(command, argument), BrowserWindow being the main page).
function GetThisRadWindow() {{
    return CMSGetRadWindow();
}}

// A window page belongs in its window: opened on its own, it goes to the main page.
function ValidateParentage() {{
    if (CMSGetRadWindow() == null) {{
        window.location.href = '{0}';
    }}
}}

// Fits the window to the page's content (the form fills the window, so its children are measured).
function SizeToFit() {{
    var radWindow = CMSGetRadWindow();
    if (radWindow == null || !radWindow.setSize) {{
        return;
    }}
    var form = document.forms[0] || document.body;
    var width = 0;
    var height = 0;
    for (var child = form.firstElementChild; child != null; child = child.nextElementSibling) {{
        var rect = child.getBoundingClientRect();
        width = Math.max(width, rect.right + window.pageXOffset);
        height = Math.max(height, rect.bottom + window.pageYOffset);
    }}
    var popup = radWindow.get_popupElement();
    var content = radWindow.get_contentElement();
    width = Math.max(Math.ceil(width), document.documentElement.scrollWidth);
    radWindow.setSize(width + popup.clientWidth - content.clientWidth, Math.ceil(height) + popup.clientHeight - content.clientHeight);
}}

// Shows or hides the window's close button.
function SetWindowCloseButtonShown(shown) {{
    var radWindow = CMSGetRadWindow();
    if (radWindow == null || !radWindow.get_popupElement) {{
        return;
    }}
    var buttons = radWindow.get_popupElement().getElementsByClassName('rwCloseButton');
    for (var i = 0; i < buttons.length; i++) {{
        buttons[i].style.display = shown ? '' : 'none';
    }}
}}

// The input, error and success views: the page's title in the title bar, the close button, the window centred.
function SetStandardWindowProperties() {{
    var radWindow = CMSGetRadWindow();
    if (radWindow == null) {{
        return;
    }}
    if (radWindow.set_title) {{
        radWindow.set_title(document.title);
    }}
    SetWindowCloseButtonShown(true);
    if (radWindow.center) {{
        radWindow.center();
    }}
}}

// The processing view waits for its own post-back: the window cannot be closed meanwhile.
function UpdateWindowForProcessing() {{
    SetWindowCloseButtonShown(false);
}}

// Shows or hides an element of the window page, as a check box asks (see ShowElement in Common.js).
function ShowWindowElement(element, shown) {{
    if (element != null) {{
        element.style.display = shown ? '' : 'none';
    }}
}}

// The window page's element whose client id is name or ends with "_name"; a text box (CMSTextBox) is its inner box.
function CMSWindowElement(name) {{
    return document.getElementById(name) || document.querySelector('[id$="_' + name + '_cmsTB"]') || document.querySelector('[id$="_' + name + '"]');
}}

// The table row that holds the window page's element.
function CMSWindowElementRow(name) {{
    var element = CMSWindowElement(name);
    while (element != null && element.tagName != 'TR') {{
        element = element.parentNode;
    }}
    return element;
}}

// File server of the firmware, certificate and log windows (FileServerAddressDropDownList, items
// "<server id>,<protocol>", the no-selection item "-1,-1", which stands for a server typed in): a server of
// the list needs no protocol or address typed in; the SFTP user name and password rows follow the server's
// protocol (1 TFTP, 2 SFTP).
function FileServerChanged(fileServerList) {{
    var parts = fileServerList.value.split(',');
    var custom = parts.length < 2 || parts[1] == '-1';
    ShowWindowElement(CMSWindowElementRow('ddlFileServerProtocol'), custom);
    ShowWindowElement(CMSWindowElementRow('txtFileServer'), custom);
    var protocolList = CMSWindowElement('ddlFileServerProtocol');
    ShowFileServerCredentials(custom ? (protocolList != null ? protocolList.value : '') : parts[1]);
}}

// The protocol of a typed-in server (DeviceFileTransferProtocolDropDownList: 1 TFTP, 2 SFTP). The port typed
// so far is kept for the other protocol, and the port last entered for this one comes back (hidden fields
// hdnLastEnteredTFTPPort and hdnLastEnteredSFTPPort; TFTP 69 and SFTP 22 when none was entered).
function OnFileServerProtocolChanged(protocolList) {{
    var sftp = protocolList.value == '2';
    var port = CMSWindowElement('txtPort');
    var lastPort = CMSWindowElement(sftp ? 'hdnLastEnteredSFTPPort' : 'hdnLastEnteredTFTPPort');
    var otherLastPort = CMSWindowElement(sftp ? 'hdnLastEnteredTFTPPort' : 'hdnLastEnteredSFTPPort');
    if (port != null) {{
        if (otherLastPort != null) {{
            otherLastPort.value = port.value;
        }}
        port.value = lastPort != null && lastPort.value != '' ? lastPort.value : (sftp ? '22' : '69');
    }}
    ShowFileServerCredentials(protocolList.value);
}}

// The user name and password are asked for SFTP only.
function ShowFileServerCredentials(protocol) {{
    ShowWindowElement(CMSWindowElementRow('txtUsername'), protocol == '2');
    ShowWindowElement(CMSWindowElementRow('txtPassword'), protocol == '2');
}}
