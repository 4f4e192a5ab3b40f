// Common functions of the site's pages, loaded by BaseLayout.master's script manager (~/Scripts/Common.js, not
// formatted).

// Shows or hides an element (a table row, for example), as the screens' check boxes ask:
// ShowElement(document.getElementById('<row>'), document.getElementById('<check box>').checked).
function ShowElement(element, shown) {
    if (element != null) {
        element.style.display = shown ? "" : "none";
    }
}
