// A key's type (registered by KeyDataEntry.ascx with string.Format: {0} the type list's no selection value, {1} to
// {4} the Hidden, Function, SoftFunction and Shortcut key types, {5} and {6} the client ids of the style and line
// mode rows, {7} and {8} of the style and line mode lists, {9} true on a virtual page, {10} true for a policy's key).

var CurrentKeyType = null;

// Keeps the type shown when the list takes the focus.
function StoreCurrentKeyType(typeList) {{
    CurrentKeyType = typeList.get_value ? typeList.get_value() : typeList.value;
}}

// A new type shows its settings.
function KeyTypeDDLClickHandler(typeList) {{
    var keyType = typeList.get_value ? typeList.get_value() : typeList.value;
    if (keyType != CurrentKeyType) {{
        CurrentKeyType = keyType;
        UpdateKeyGeneralSettingsVisibility(keyType);
    }}
}}

// Shows the style and line mode rows; the lists are read-only when asked.
function SetKeyStylingSettingsVisibility(show, readOnly) {{
    var rows = [['{5}', '{7}'], ['{6}', '{8}']];
    for (var i = 0; i < rows.length; i++) {{
        var row = document.getElementById(rows[i][0]);
        if (row != null) {{
            row.style.display = show && !(i == 1 && {9}) ? '' : 'none';
        }}
        var list = document.getElementById(rows[i][1]);
        if (list != null) {{
            list.disabled = readOnly;
        }}
    }}
}}

// No type and a hidden key (until a hidden key is chosen) have no styling; function and shortcut keys take the
// style of what they stand for, so only the other keys are styled here.
function UpdateKeyGeneralSettingsVisibility(keyType) {{
    switch (keyType) {{
        case '{0}':
        case '{1}':
        case '{2}':
        case '{3}':
        case '{4}':
            SetKeyStylingSettingsVisibility(false, false);
            break;
        default:
            SetKeyStylingSettingsVisibility(true, {10});
            break;
    }}
}}
