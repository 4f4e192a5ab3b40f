// Move devices window (registered by MoveDevicesWindow.aspx, filled in with string.Format): {0} the site
// list, {1} the region list, {2} the list value that means "no change", {3} the synchronise row. The row
// is offered only when a new site or region is chosen.
function MoveDestinationChanged() {{
    var site = document.getElementById("{0}");
    var region = document.getElementById("{1}");
    var syncRow = document.getElementById("{3}");
    if (syncRow == null) {{
        return;
    }}
    var siteChanged = (site != null && site.value != "{2}");
    var regionChanged = (region != null && region.value != "{2}");
    syncRow.style.display = (siteChanged || regionChanged) ? "" : "none";
}}
