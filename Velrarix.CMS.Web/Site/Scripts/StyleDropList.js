// Style drop-down lists of keys and alerts, included as a file by KeyDataEntry.ascx, AlertDataEntry.ascx and
// AlertsDataEntry.ascx (not formatted). Each item carries the CSS class of its style (for example
// iD808_KE_Style1 or iD808_Alert_Style3); the closed list shows the style of its selected item.

// Gives the list the style class, in place of the style class it had.
function SetStyleDropListInputStyle(styleList, cssClass) {
    if (styleList == null) {
        return;
    }
    var classes = styleList.className.split(" ");
    var kept = [];
    for (var i = 0; i < classes.length; i++) {
        if (classes[i] != "" && classes[i] != styleList.styleDropListClass) {
            kept.push(classes[i]);
        }
    }
    if (cssClass) {
        kept.push(cssClass);
    }
    styleList.className = kept.join(" ");
    styleList.styleDropListClass = cssClass;
}

// Gives the list the style class of its selected item; classes starting with the prefix are style classes.
function UpdateStyleDropListInputFromSelection(styleList, cssClassPrefix) {
    if (styleList == null || styleList.selectedIndex < 0) {
        return;
    }
    var classes = styleList.className.split(" ");
    var kept = [];
    for (var i = 0; i < classes.length; i++) {
        if (classes[i] != "" && classes[i].indexOf(cssClassPrefix) != 0) {
            kept.push(classes[i]);
        }
    }
    styleList.className = kept.join(" ");
    SetStyleDropListInputStyle(styleList, styleList.options[styleList.selectedIndex].className);
}
