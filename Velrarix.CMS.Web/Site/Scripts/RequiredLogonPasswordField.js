// A logon name and its password (registered by UsersITurretDataEntry.ascx and LDAPDirectorySettings.ascx with
// string.Format: {0} and {1} the client ids of the logon name and password boxes, {2} and {3} of the password
// and password confirmation rows).

function IsLogonPasswordRowShown() {{
    var row = document.getElementById('{2}');
    return row != null && row.style.display != 'none';
}}

// A logon name needs a password, where the password is entered on this form.
function ValidateRequiredLogonPassword(source, args) {{
    var name = document.getElementById('{0}');
    var password = document.getElementById('{1}');
    args.IsValid = !IsLogonPasswordRowShown() || name == null || name.value == '' || (password != null && password.value != '');
}}

// A password needs a logon name.
function ValidateRequiredLogonName(source, args) {{
    var name = document.getElementById('{0}');
    var password = document.getElementById('{1}');
    args.IsValid = password == null || password.value == '' || (name != null && name.value != '');
}}
