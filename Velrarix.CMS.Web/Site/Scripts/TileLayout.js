// The tile layout editor, the "tileotron" (registered by Tileotron.ascx with string.Format: {0} the client id of the
// tile grid's container, {1} the AJAX command of a tile click, {2} the argument separator, {3} and {4} the grid's
// columns and rows, {5} to {9} the sizes and tile types the page names, {10} the client id of the control holding
// the grid, {11} and {12} the AJAX commands of the new tile and drag tile buttons, {13} the id of an empty cell,
// {14} to {17} further layout values, {18} true when debugging is on). The page's startup script calls
// initTileotron(), then tileotronVM.addTile(...) for each tile and tileotronVM.completeWithEmptyCells().

var tileotronVM = null;

function initTileotron() {{
    var container = document.getElementById('{0}');
    tileotronVM = {{
        columns: {3},
        rows: {4},
        cells: [],
        tiles: [],

        // Places a tile: its id, label, column, width, row, height (in cells), CSS style class, whether it is
        // pinned, pinned to a speaker or locked, its type, key index and audio device.
        addTile: function (id, label, x, width, y, height, style, pinned, speakerPinned, locked, type, keyIndex, audioDevice) {{
            var tile = {{ id: id, x: x, y: y, width: width, height: height, pinned: pinned }};
            var element = document.createElement('div');
            element.className = 'tile ' + style + (locked ? ' tileLocked' : '') + (speakerPinned ? ' tileSpeakerPinned' : '');
            element.style.gridColumn = x + ' / span ' + width;
            element.style.gridRow = y + ' / span ' + height;
            element.title = {18} ? 'id ' + id + ', key ' + keyIndex + ', device ' + audioDevice : label;
            element.appendChild(document.createTextNode(label));
            element.onclick = function () {{
                CMSAjaxRequest('{1}', id + '{2}' + x + '{2}' + y + '{2}' + pinned);
            }};
            tile.element = element;
            this.tiles.push(tile);
            this.markCells(x, y, width, height, tile);
            if (container != null) {{
                container.appendChild(element);
            }}
        }},

        markCells: function (x, y, width, height, tile) {{
            for (var cx = x; cx < x + width; cx++) {{
                for (var cy = y; cy < y + height; cy++) {{
                    this.cells[cx + ',' + cy] = tile;
                }}
            }}
        }},

        // Fills every cell that no tile covers with an empty cell.
        completeWithEmptyCells: function () {{
            if (container == null) {{
                return;
            }}
            container.style.display = 'grid';
            container.style.gridTemplateColumns = 'repeat(' + this.columns + ', 1fr)';
            for (var y = 1; y <= this.rows; y++) {{
                for (var x = 1; x <= this.columns; x++) {{
                    if (!this.cells[x + ',' + y]) {{
                        var element = document.createElement('div');
                        element.className = 'tileEmptyCell';
                        element.style.gridColumn = String(x);
                        element.style.gridRow = String(y);
                        this.cells[x + ',' + y] = {{ id: {13}, x: x, y: y, width: 1, height: 1, element: element }};
                        container.appendChild(element);
                    }}
                }}
            }}
        }},

        // Marks the tile at the cell as selected.
        selectTile: function (x, y) {{
            for (var i = 0; i < this.tiles.length; i++) {{
                this.tiles[i].element.className = this.tiles[i].element.className.replace(/\s*tileSelected/g, '');
            }}
            var tile = this.cells[x + ',' + y];
            if (tile && tile.element) {{
                tile.element.className += ' tileSelected';
            }}
        }},

        // Highlights the empty cells a new tile of the given size (in cells a side) would take.
        highlightNewTileCells: function (x, y, size) {{
            for (var cx = x; cx < x + size; cx++) {{
                for (var cy = y; cy < y + size; cy++) {{
                    var cell = this.cells[cx + ',' + cy];
                    if (cell && cell.element && cell.id == {13}) {{
                        cell.element.className += ' tileNewCell';
                    }}
                }}
            }}
        }}
    }};
}}
