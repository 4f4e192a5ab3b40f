// A directory entry's sub-entry (registered by DirectorySubEntry.ascx with string.Format: {0} the sub-entry's
// index, which ends each function name, {1} the client id of its default radio button, {2} of its address box,
// {3} the radio group name shared by every sub-entry, {4} the type list's no selection value).

// Only one sub-entry is the default: the other sub-entries' radio buttons of the group are cleared.
function SetUniqueRadioButton{0}(radioButton) {{
    var inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++) {{
        if (inputs[i].type == 'radio' && inputs[i] != radioButton && inputs[i].name.indexOf('{3}') >= 0) {{
            inputs[i].checked = false;
        }}
    }}
    radioButton.checked = true;
}}

// A sub-entry without a type has no address and cannot be the default.
function TypeComboBoxChanged{0}(typeList) {{
    var value = typeList.get_value ? typeList.get_value() : typeList.value;
    var noType = value == '{4}';
    var address = document.getElementById('{2}');
    if (address != null) {{
        address.disabled = noType;
        if (noType) {{
            address.value = '';
        }}
    }}
    var radioButton = document.getElementById('{1}');
    if (radioButton != null) {{
        radioButton.disabled = noType;
        if (noType) {{
            radioButton.checked = false;
        }}
    }}
}}
