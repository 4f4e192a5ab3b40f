// An intercom logon id and its PIN (registered by UsersIntercomDataEntry.ascx with string.Format: {0} and {1} the
// client ids of the logon id and PIN boxes, {2} and {3} of the PIN and PIN confirmation rows).

function IsIntercomPinRowShown() {{
    var row = document.getElementById('{2}');
    return row != null && row.style.display != 'none';
}}

// A logon id needs a PIN, where the PIN is entered on this form.
function ValidateRequiredIntercomPin(source, args) {{
    var id = document.getElementById('{0}');
    var pin = document.getElementById('{1}');
    args.IsValid = !IsIntercomPinRowShown() || id == null || id.value == '' || (pin != null && pin.value != '');
}}

// A PIN needs a logon id.
function ValidateRequiredIntercomId(source, args) {{
    var id = document.getElementById('{0}');
    var pin = document.getElementById('{1}');
    args.IsValid = pin == null || pin.value == '' || (id != null && id.value != '');
}}
