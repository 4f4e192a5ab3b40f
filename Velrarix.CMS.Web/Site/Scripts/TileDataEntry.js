// A tile's size list (KeyDataEntry.ascx's cbTileSize: OnClientLoad and OnClientSelectedIndexChanging), included as
// a file by KeyDataEntry.ascx on a tile layout (not formatted). The list is a select element whose size items
// carry their image in a data-image attribute; the closed list shows the image of the chosen size.

// Shows the selected size's image in the closed list.
function SetTileSizeComboBoxImage(comboBox) {
    if (comboBox == null || comboBox.options == null || comboBox.selectedIndex < 0) {
        return;
    }
    var imageUrl = comboBox.options[comboBox.selectedIndex].getAttribute("data-image");
    comboBox.style.backgroundImage = imageUrl ? "url('" + imageUrl + "')" : "";
    comboBox.style.backgroundRepeat = "no-repeat";
    comboBox.style.backgroundPosition = "right 20px center";
}

function onTileSizeComboBoxLoad(sender, args) {
    SetTileSizeComboBoxImage(sender);
}

function onTileSizeComboBoxSelectedIndexChanging(sender, args) {
    SetTileSizeComboBoxImage(sender);
}
