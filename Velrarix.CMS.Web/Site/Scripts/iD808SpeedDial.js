// A speed dial key (registered by SpeedDialKeySettings.ascx with string.Format: {0} to {8} the client ids of the
// directory entry, sub-entries, entry name, long label, entry type, entry address, PBX application type, PBX
// applications and immediate transfer rows). Directory types: -1 none, 0 corporate, 1 personal, 2 new personal
// entry, 3 group call; entry types: 5 intercom, 6 group call, 8 application.

var SpeedDialDirectoryType = '-1';

function SpeedDialSetRowVisible(rowId, visible) {{
    var row = document.getElementById(rowId);
    if (row != null) {{
        row.style.display = visible ? '' : 'none';
    }}
}}

// An existing entry is chosen from a directory (with its sub-entry from the corporate and personal ones); a new
// personal entry is typed in.
function SetSpeedDialFieldsVisibility(directoryType) {{
    SpeedDialDirectoryType = String(directoryType);
    var isNew = SpeedDialDirectoryType == '2';
    SpeedDialSetRowVisible('{0}', !isNew);
    SpeedDialSetRowVisible('{1}', SpeedDialDirectoryType == '0' || SpeedDialDirectoryType == '1');
    SpeedDialSetRowVisible('{2}', isNew);
    SpeedDialSetRowVisible('{3}', isNew);
    SpeedDialSetRowVisible('{4}', isNew);
    SpeedDialSetRowVisible('{5}', isNew);
}}

// An application entry names its PBX application; intercom, group call and application entries have no immediate
// transfer.
function SetSpeedDialSubEntryFieldsVisibility(entryType) {{
    entryType = String(entryType);
    var isApp = entryType == '8';
    var isIntercom = SpeedDialDirectoryType == '3' || entryType == '5' || entryType == '6';
    SpeedDialSetRowVisible('{6}', isApp);
    SpeedDialSetRowVisible('{7}', isApp);
    SpeedDialSetRowVisible('{8}', SpeedDialDirectoryType != '-1' && !isIntercom && !isApp);
}}

function DirTypeChanged(directoryTypeList) {{
    SetSpeedDialFieldsVisibility(directoryTypeList.get_value ? directoryTypeList.get_value() : directoryTypeList.value);
}}

// The chosen sub-entry's type is known on the server, which shows its rows when the request comes back.
function DirSubEntriesChanged(subEntryList) {{
    SetSpeedDialFieldsVisibility(SpeedDialDirectoryType);
}}

function DirSubEntryTypeChanged(entryTypeList) {{
    SetSpeedDialSubEntryFieldsVisibility(entryTypeList.get_value ? entryTypeList.get_value() : entryTypeList.value);
}}
