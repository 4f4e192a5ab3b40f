// A shortcut key (registered by ShortcutKeySettings.ascx with string.Format: {0} the shortcut type list's no
// selection value).

var CurrentKeyShortcutType = null;

// Keeps the shortcut type shown when the list takes the focus.
function StoreCurrentKeyShortcutType(typeList) {{
    CurrentKeyShortcutType = typeList.get_value ? typeList.get_value() : typeList.value;
}}

function KeyShortcutTypeDDLClickHandler(typeList) {{
    var shortcutType = typeList.get_value ? typeList.get_value() : typeList.value;
    if (shortcutType != CurrentKeyShortcutType) {{
        CurrentKeyShortcutType = shortcutType;
        KeyShortcutTypeChanged(shortcutType);
    }}
}}

// The styling settings are shown only once a shortcut type is chosen.
function KeyShortcutTypeChanged(shortcutType) {{
    if (typeof (SetKeyStylingSettingsVisibility) == 'function') {{
        SetKeyStylingSettingsVisibility(shortcutType != '{0}', false);
    }}
}}
