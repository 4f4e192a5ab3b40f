// External account mapping (registered by AccountMappingsDataEntry.ascx with string.Format: {0} the client id of
// the account type list, {1} of the Active Directory domain row, {2} the Active Directory account type's value).

// Shows the domain row only for Active Directory accounts.
function AccountMappingAccountTypeVisibility() {{
    var typeList = document.getElementById('{0}');
    var row = document.getElementById('{1}');
    if (typeList != null && row != null) {{
        row.style.display = typeList.value == '{2}' ? '' : 'none';
    }}
}}
