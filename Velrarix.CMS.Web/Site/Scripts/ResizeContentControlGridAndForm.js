// Layout of a grid-and-form content control (registered by ContentControlGridAndForm with string.Format: {0} the
// height of the toolbar, {1} the client id of the content splitter, {2} of its grid pane, {3} and {4} the heights
// of the navigation bars, {5} the client id of the form's tab strip, {6} of its multi-page, {7} of the grid,
// {8} the height of the filter bar, {9} the height of a grid row, {10} the client id of the form pane, {11} the
// least height of the form pane, {12} the key under which the grid's page size is saved).

// The grid pane takes the rows of the page size (or what is left above the form's least height).
function Resize_CCGridAndForm_GridPane(pageSize) {{
    var splitter = document.getElementById('{1}');
    var gridPane = document.getElementById('{2}');
    if (splitter == null || gridPane == null) {{
        return;
    }}
    var available = splitter.parentNode.offsetHeight - ({0}) - ({3}) - ({4}) - ({8});
    var height = pageSize == null ? available - {11} : (pageSize + 2) * {9};
    height = Math.max({9}, Math.min(height, available - {11}));
    gridPane.style.height = height + 'px';
    var formPane = document.getElementById('{10}');
    if (formPane != null) {{
        formPane.style.height = Math.max({11}, available - height) + 'px';
    }}
    Resize_CCGridAndForm_MultiPage();
}}

// The form's multi-page fills the form pane below its tab strip.
function Resize_CCGridAndForm_MultiPage() {{
    var formPane = document.getElementById('{10}');
    var tabStrip = document.getElementById('{5}');
    var multiPage = document.getElementById('{6}');
    if (formPane == null || multiPage == null) {{
        return;
    }}
    var height = formPane.offsetHeight - (tabStrip == null ? 0 : tabStrip.offsetHeight);
    if (height > 0) {{
        multiPage.style.height = height + 'px';
        multiPage.style.overflow = 'auto';
    }}
}}

// Called when the grid pane is resized: the page size becomes the rows that fit.
function CCGridAndForm_GridPane_Resized(sender, args) {{
    var gridPane = document.getElementById('{2}');
    if (gridPane != null && typeof (CMSGridSavePageSize) == 'function') {{
        CMSGridSavePageSize('{12}', Math.max(1, Math.floor(gridPane.offsetHeight / {9}) - 2));
    }}
}}

// Called when the form pane is resized.
function CCGridAndForm_FormPane_Resized(sender, args) {{
    Resize_CCGridAndForm_MultiPage();
}}
