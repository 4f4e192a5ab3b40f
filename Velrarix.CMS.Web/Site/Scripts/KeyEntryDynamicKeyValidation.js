// A dynamic key's call options (registered by DynamicKeySettings.ascx with string.Format: {0} to {2} the client ids
// of the busy elsewhere, on hold and ringing check boxes).

// At least one call option must be chosen.
function ValidateCallOptions(source, args) {{
    args.IsValid = document.getElementById('{0}').checked || document.getElementById('{1}').checked
        || document.getElementById('{2}').checked;
}}
