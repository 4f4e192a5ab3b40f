// Port checks of a connection (registered by ConnectionDataEntry.ascx, filled in with string.Format), the
// same ranges as its server validator: {0}-{1} and {2}-{3} for an i-G330, {4}-{5} for other devices.

// Reads the port as a whole number, or -1 when the box holds none.
function GetRTPStreamPortNumber(value) {{
    var text = (value == null) ? "" : value.replace(/^\s+|\s+$/g, "");
    if (!/^\d+$/.test(text)) {{
        return -1;
    }}
    return parseInt(text, 10);
}}

// Client validation function of the port for an i-G330.
function ValidateIG330RTPStreamPortNumber(source, args) {{
    var port = GetRTPStreamPortNumber(args.Value);
    args.IsValid = (port >= {0} && port <= {1}) || (port >= {2} && port <= {3});
}}

// Client validation function of the port for other devices.
function ValidateRTPStreamPortNumber(source, args) {{
    var port = GetRTPStreamPortNumber(args.Value);
    args.IsValid = (port >= {4} && port <= {5});
}}
