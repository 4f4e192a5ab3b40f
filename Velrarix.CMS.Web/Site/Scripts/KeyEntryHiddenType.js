// A hidden key (registered by HiddenKeySettings with string.Format: {0} the hidden key list's no selection value).

var CurrentHiddenKey = null;

// Keeps the hidden key shown when the list takes the focus.
function StoreCurrentHiddenKey(hiddenKeyList) {{
    CurrentHiddenKey = hiddenKeyList.get_value ? hiddenKeyList.get_value() : hiddenKeyList.value;
}}

function KeyHiddenKeysDDLClickHandler(hiddenKeyList) {{
    var hiddenKey = hiddenKeyList.get_value ? hiddenKeyList.get_value() : hiddenKeyList.value;
    if (hiddenKey != CurrentHiddenKey) {{
        CurrentHiddenKey = hiddenKey;
        KeyHiddenKeysChanged(hiddenKey);
    }}
}}

// The styling settings are shown only once a hidden key is chosen.
function KeyHiddenKeysChanged(hiddenKey) {{
    if (typeof (SetKeyStylingSettingsVisibility) == 'function') {{
        SetKeyStylingSettingsVisibility(hiddenKey != '{0}', false);
    }}
}}
