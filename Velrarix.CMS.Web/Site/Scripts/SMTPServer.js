// SMTP server settings (registered by SMTPServerSettings.ascx with string.Format: {0} the client id of the port box,
// {1} of the use SSL check box, {2} and {3} the default ports with and without SSL).

// Choosing SSL or not puts the matching default port in the port box.
function SetSMTPPortToDefault() {{
    var port = document.getElementById('{0}');
    var useSSL = document.getElementById('{1}');
    if (port != null && useSSL != null) {{
        port.value = useSSL.checked ? '{2}' : '{3}';
    }}
}}
