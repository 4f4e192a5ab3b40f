// Content grids (registered by CMSGrid with string.Format: {0} the client id of the main page's hidden field
// that keeps each grid's page size as "key=size&key=size").

// Keeps the page size of the grid saved under key, so that the next request shows as many rows.
function CMSGridSavePageSize(key, pageSize) {{
    var hidden = document.getElementById('{0}');
    if (hidden == null) {{
        return;
    }}
    var pairs = hidden.value == '' ? [] : hidden.value.split('&');
    var kept = [];
    for (var i = 0; i < pairs.length; i++) {{
        if (pairs[i].split('=')[0] != key) {{
            kept.push(pairs[i]);
        }}
    }}
    kept.push(key + '=' + pageSize);
    hidden.value = kept.join('&');
}}

// Row click and row selection of a grid: the row's cells take the focus of the keyboard.
function CMSGridRowClickHandler(sender, args) {{
    var row = args && args.get_gridDataItem ? args.get_gridDataItem() : null;
    if (row != null && row.get_element) {{
        row.get_element().focus();
    }}
}}
