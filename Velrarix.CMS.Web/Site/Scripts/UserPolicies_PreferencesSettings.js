// Hoot latching preferences (registered by UserPolicies_PreferencesSettings.ascx with string.Format: {0} the client
// id of the latching timeout period box (minutes), {1} of the warning period list (each item 30 seconds more than
// the one before, from 30 seconds)).

// The warning must come before the timeout: its seconds must be fewer than the timeout's.
function validCustomLatchWarning_ClientValidate(source, args) {{
    var period = document.getElementById('{0}');
    var warning = document.getElementById('{1}');
    if (period == null || warning == null || isNaN(parseInt(period.value, 10)) || isNaN(parseInt(warning.value, 10))) {{
        args.IsValid = true;
        return;
    }}
    args.IsValid = (parseInt(warning.value, 10) + 1) * 30 < parseInt(period.value, 10) * 60;
}}
