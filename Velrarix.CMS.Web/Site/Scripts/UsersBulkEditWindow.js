// Users bulk edit window (registered by UsersBulkEditWindow.aspx with string.Format: {0} the client id of the user
// count confirmation box, {1} the unique id of its input).

// Each change of the typed count is posted back, so that the window enables OK once it matches the user count.
function userCountConfirmation_onInputChanged(e) {{
    __doPostBack('{1}', '');
}}
