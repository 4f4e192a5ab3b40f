// Corporate directory import window (registered by CorporateDirectoryImportWindow.aspx with string.Format: {0} the
// client id of the import file validation row, {1} of the LDAP directory row).

// Shows the rows of an import from a file.
function ShowUploadControls(show) {{
    var row = document.getElementById('{0}');
    if (row != null) {{
        row.style.display = show ? '' : 'none';
    }}
}}

// Shows the rows of an import from an LDAP directory.
function ShowLDAPControls(show) {{
    var row = document.getElementById('{1}');
    if (row != null) {{
        row.style.display = show ? '' : 'none';
    }}
}}
