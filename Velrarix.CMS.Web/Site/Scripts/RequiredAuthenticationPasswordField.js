// An appearance's authentication (registered by the appearance settings controls with string.Format: {0} and {1}
// the client ids of the authentication name and password boxes, {2} of the validator of the name).

// A password needs an authentication name.
function ValidateRequiredAuthenticationName(source, args) {{
    var name = document.getElementById('{0}');
    var password = document.getElementById('{1}');
    args.IsValid = password == null || password.value == '' || (name != null && name.value != '');
}}
