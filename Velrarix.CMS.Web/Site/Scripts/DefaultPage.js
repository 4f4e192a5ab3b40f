// The main page's three panes (registered by Default.aspx with string.Format: {0} the client id of the splitter,
// {1} of the help pane, {2} of the navigation pane, {3} and {4} of the help and navigation toggle buttons, {5} to
// {8} the navigation toggle's images (on, off, on hovered, off hovered), {9} and {10} the client ids of the help
// and navigation toggle labels, {11} to {14} the help toggle's images, {15} the client id of the hidden field
// that tells whether the page was posted back, {16} of the help frame, {17} of the navigation panel, {18} of the
// hidden field that keeps whether the attention required icons are shown, {19} the AJAX command that refreshes
// them, {20} and {21} the client ids of the attention required toggle button and label, {22} to {25} its images).

// Shows or hides a pane and sets its toggle button's image (the "on" image while the pane is shown).
function SetPaneShown(paneId, buttonId, shown, onImageUrl, offImageUrl) {{
    var pane = document.getElementById(paneId);
    if (pane != null) {{
        pane.style.display = shown ? '' : 'none';
    }}
    var button = document.getElementById(buttonId);
    if (button != null) {{
        button.src = shown ? onImageUrl : offImageUrl;
    }}
}}

function IsPaneShown(paneId) {{
    var pane = document.getElementById(paneId);
    return pane != null && pane.style.display != 'none';
}}

// Whether the navigation pane is hidden (Home.ascx collapses or expands it on start).
function IsNavigationPaneCollapsed() {{
    return !IsPaneShown('{2}');
}}

function ToggleCollapseNavigationPane() {{
    SetPaneShown('{2}', '{4}', !IsPaneShown('{2}'), '{5}', '{6}');
}}

function ToggleCollapseHelpPane() {{
    SetPaneShown('{1}', '{3}', !IsPaneShown('{1}'), '{11}', '{12}');
}}

// Shows the help pane with the help search page.
function GotoHelpSearch() {{
    SetPaneShown('{1}', '{3}', true, '{11}', '{12}');
    var frame = document.getElementById('{16}');
    if (frame != null) {{
        frame.src = 'Help/HelpSearch.aspx';
    }}
}}

// Turns the navigation panel's attention required icons on or off; the AJAX request refreshes the panel.
function ToggleEnableAttentionRequiredIcons() {{
    var hidden = document.getElementById('{18}');
    if (hidden == null) {{
        return;
    }}
    var enabled = hidden.value == 'false';
    hidden.value = enabled ? 'true' : 'false';
    var button = document.getElementById('{20}');
    if (button != null) {{
        button.src = enabled ? '{22}' : '{23}';
    }}
    CMSAjaxRequest('{19}', hidden.value);
}}

// Called by the AJAX manager before each request of the main page.
function CMSAjaxRequestSent_DefaultPage(sender, args) {{
    var hidden = document.getElementById('{15}');
    if (hidden != null) {{
        hidden.value = 'true';
    }}
}}

// Hovering a toggle button shows its hovered image.
function SetToggleHover(buttonId, hovered, onImageUrl, offImageUrl, onHoverImageUrl, offHoverImageUrl) {{
    var button = document.getElementById(buttonId);
    if (button == null) {{
        return;
    }}
    var on = button.src.indexOf(onImageUrl) >= 0 || button.src.indexOf(onHoverImageUrl) >= 0;
    button.src = on ? (hovered ? onHoverImageUrl : onImageUrl) : (hovered ? offHoverImageUrl : offImageUrl);
}}

function AddToggleHover(buttonId, labelId, onImageUrl, offImageUrl, onHoverImageUrl, offHoverImageUrl) {{
    var elements = [document.getElementById(buttonId), document.getElementById(labelId)];
    for (var i = 0; i < elements.length; i++) {{
        if (elements[i] != null) {{
            elements[i].onmouseover = function () {{ SetToggleHover(buttonId, true, onImageUrl, offImageUrl, onHoverImageUrl, offHoverImageUrl); }};
            elements[i].onmouseout = function () {{ SetToggleHover(buttonId, false, onImageUrl, offImageUrl, onHoverImageUrl, offHoverImageUrl); }};
        }}
    }}
}}

// The buttons come after this block in the page: their hover images are set once it has loaded.
window.addEventListener('load', function () {{
    AddToggleHover('{4}', '{10}', '{5}', '{6}', '{7}', '{8}');
    AddToggleHover('{3}', '{9}', '{11}', '{12}', '{13}', '{14}');
    AddToggleHover('{20}', '{21}', '{22}', '{23}', '{24}', '{25}');
}});
