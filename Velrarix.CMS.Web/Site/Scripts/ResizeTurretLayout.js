// Layout of the turret key and tile layout screens (registered with string.Format: {0} the client id of the layout
// splitter, {1} of the graphic panel, {2} of the navigation bar, {3} of the toolbar, {4} of the form's tab strip,
// {5} of its multi-page, {6} and {7} of the bars above and below the graphic, {8} and {9} of the form and graphic
// panes, {10} and {11} the least widths of the form and graphic panes, {12} the client id of the secondary
// navigation bar (empty where there is none)).

function TurretLayoutHeight(id) {{
    var element = id == '' ? null : document.getElementById(id);
    return element == null ? 0 : element.offsetHeight;
}}

// The splitter fills the content below the bars; each pane keeps its least width; the graphic panel fills its
// pane between the bars above and below it.
function Resize_TurretLayoutSplitter() {{
    var splitter = document.getElementById('{0}');
    if (splitter == null) {{
        return;
    }}
    var height = splitter.parentNode.offsetHeight - TurretLayoutHeight('{2}') - TurretLayoutHeight('{12}') - TurretLayoutHeight('{3}');
    if (height > 0) {{
        splitter.style.height = height + 'px';
    }}
    var panes = [['{8}', {10}], ['{9}', {11}]];
    for (var i = 0; i < panes.length; i++) {{
        var pane = document.getElementById(panes[i][0]);
        if (pane != null) {{
            pane.style.minWidth = panes[i][1] + 'px';
            if (height > 0) {{
                pane.style.height = height + 'px';
            }}
        }}
    }}
    var panel = document.getElementById('{1}');
    if (panel != null && height > 0) {{
        panel.style.height = Math.max(0, height - TurretLayoutHeight('{6}') - TurretLayoutHeight('{7}')) + 'px';
        panel.style.overflow = 'auto';
    }}
}}

// The form's multi-page fills the form pane below its tab strip.
function Resize_TurretLayoutForm_MultiPage() {{
    var pane = document.getElementById('{8}');
    var multiPage = document.getElementById('{5}');
    if (pane == null || multiPage == null) {{
        return;
    }}
    var height = pane.offsetHeight - TurretLayoutHeight('{4}');
    if (height > 0) {{
        multiPage.style.height = height + 'px';
        multiPage.style.overflow = 'auto';
    }}
}}
