// File upload of the upload windows (registered by CMSWindowUpload.Master with string.Format: {0} the AJAX
// manager's client id, {1} the command that reports a failed validation, {2} its argument separator, {3} and
// {4} the messages for a file of the wrong type and a file too large, {5} to {7} the client ids of the file
// name, upload and validation summary rows).

// Sends "{1}{2}message" to the AJAX manager, which shows the message in the window's error view.
function FileUploadValidationFailed(sender, args) {{
    var fileName = args && args.get_fileName ? args.get_fileName() : '';
    var message = (fileName != '' && fileName.lastIndexOf('.') < 0) ? '{3}' : '{4}';
    var ajaxManager = $find('{0}');
    if (ajaxManager) {{
        ajaxManager.ajaxRequest('{1}{2}' + message);
    }}
}}

// Shows or hides the rows of the upload form.
function FileUploadShowRows(showName) {{
    var nameRow = document.getElementById('{5}');
    if (nameRow != null) {{
        nameRow.style.display = showName ? '' : 'none';
    }}
    var summaryRow = document.getElementById('{7}');
    if (summaryRow != null) {{
        summaryRow.style.display = 'none';
    }}
}}

function FileUploading(sender, args) {{
    FileUploadShowRows(false);
}}

function FileUploaded(sender, args) {{
    FileUploadShowRows(true);
}}

function FileUploadRemoved(sender, args) {{
    FileUploadShowRows(false);
}}
