// LDAP directory mappings (registered by LDAPDirectoryMappingsDataEntry.ascx with string.Format: the client id of
// each mapping box followed by the mapping it was loaded with: {0} {1} general, {2} {3} main office, {4} {5} DDI,
// {6} {7} mobile, {8} {9} home, {10} {11} intercom, {12} {13} tone to line).

var LDAPMappings = [['{0}', '{1}'], ['{2}', '{3}'], ['{4}', '{5}'], ['{6}', '{7}'], ['{8}', '{9}'], ['{10}', '{11}'],
    ['{12}', '{13}']];

// At least one mapping must be given.
function ValidateRequiredLDAPMapping(source, args) {{
    args.IsValid = false;
    for (var i = 0; i < LDAPMappings.length; i++) {{
        var box = document.getElementById(LDAPMappings[i][0]);
        if (box != null && box.value.replace(/^\s+|\s+$/g, '') != '') {{
            args.IsValid = true;
        }}
    }}
}}

// True when a mapping differs from the one the page was loaded with (the apply button then asks to confirm).
function HasLDAPDirectoryMappingChanged() {{
    for (var i = 0; i < LDAPMappings.length; i++) {{
        var box = document.getElementById(LDAPMappings[i][0]);
        if (box != null && box.value != LDAPMappings[i][1]) {{
            return true;
        }}
    }}
    return false;
}}
