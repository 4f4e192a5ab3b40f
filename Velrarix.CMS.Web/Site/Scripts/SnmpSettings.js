// SNMP settings (SnmpSettings.ascx), registered with string.Format: {0} version row, {1} authentication
// name row, {2} change password row, {3} authentication password row, {4} authentication password
// confirmation row, {5} authentication scheme row, {6} encryption scheme row, {7} encryption password
// row, {8} encryption password confirmation row, {9} version list, {10} encryption scheme list,
// {11} change encryption password row (client ids).

function SnmpSetRowVisible(rowId, visible) {{
    var row = document.getElementById(rowId);
    if (row != null) {{
        row.style.display = visible ? '' : 'none';
    }}
}}

// The version 3 rows (user name, authentication and encryption) are shown only for SNMP version 3
// (SNMPVersion.V3 = 3); the settings table is shown once its rows are set.
function SnmpSettingsVisibility() {{
    var versionList = document.getElementById('{9}');
    var isV3 = versionList != null && versionList.value == '3';
    SnmpSetRowVisible('{1}', isV3);
    SnmpSetRowVisible('{5}', isV3);
    SnmpSetRowVisible('{6}', isV3);
    if (document.getElementById('{3}') != null) {{
        SnmpSetRowVisible('{3}', isV3);
        SnmpSetRowVisible('{4}', isV3);
    }}
    if (document.getElementById('{2}') != null) {{
        SnmpSetRowVisible('{2}', isV3);
    }}
    EncryptionSchemeChanged();
    var table = document.getElementById('tblSNMP');
    if (table != null) {{
        table.style.display = '';
    }}
}}

// The encryption password rows are shown only for version 3 with an encryption scheme other than Off
// (SNMPEncryptionScheme.Off = 0).
function EncryptionSchemeChanged() {{
    var versionList = document.getElementById('{9}');
    var schemeList = document.getElementById('{10}');
    var isV3 = versionList != null && versionList.value == '3';
    var encrypted = isV3 && schemeList != null && schemeList.value != '0';
    if (document.getElementById('{7}') != null) {{
        SnmpSetRowVisible('{7}', encrypted);
        SnmpSetRowVisible('{8}', encrypted);
    }}
    if (document.getElementById('{11}') != null) {{
        SnmpSetRowVisible('{11}', encrypted);
    }}
}}
