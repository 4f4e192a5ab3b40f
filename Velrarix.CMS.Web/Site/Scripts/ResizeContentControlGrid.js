// Layout of a grid content control (registered by ContentControlGrid with string.Format: {0} the client id of
// the content splitter, {1} of its grid pane, {2} the height of a grid row, {3} the client id of the grid,
// {4} to {7} the heights of the navigation bar, secondary navigation bar, toolbar and filter bar, {8} the key
// under which the grid's page size is saved, {9} the client id of the main page's hidden page size field).

// The grid pane fills the splitter below the bars; the grid shows as many rows as fit in it.
function Resize_CCGrid_Grid() {{
    var splitter = document.getElementById('{0}');
    var pane = document.getElementById('{1}');
    if (splitter == null || pane == null) {{
        return;
    }}
    var height = splitter.parentNode.offsetHeight - ({4}) - ({5}) - ({6}) - ({7});
    if (height > 0) {{
        pane.style.height = height + 'px';
        CCGrid_SavePageSize(height);
    }}
}}

// Called when the grid pane is resized.
function CCGrid_GridPane_Resized(sender, args) {{
    var pane = document.getElementById('{1}');
    if (pane != null) {{
        CCGrid_SavePageSize(pane.offsetHeight);
    }}
}}

// Saves the number of rows that fit in the given height as "{8}=rows" in the hidden page size field.
function CCGrid_SavePageSize(height) {{
    var hidden = document.getElementById('{9}');
    if (hidden == null) {{
        return;
    }}
    var pageSize = Math.max(1, Math.floor(height / {2}) - 2);
    var pairs = hidden.value == '' ? [] : hidden.value.split('&');
    var kept = [];
    for (var i = 0; i < pairs.length; i++) {{
        if (pairs[i].split('=')[0] != '{8}') {{
            kept.push(pairs[i]);
        }}
    }}
    kept.push('{8}=' + pageSize);
    hidden.value = kept.join('&');
}}
