// Enter key in a pop-up window's form (registered by CMSWindow.Master with string.Format: {0} the unique id of
// the button that Enter presses, {1} true when that button validates the page first).
function ProcessWindowFormKey(e) {{
    e = e || window.event;
    var target = e.target || e.srcElement;
    if (e.keyCode != 13 || (target != null && target.tagName == 'TEXTAREA')) {{
        return true;
    }}
    if ({1} && typeof (Page_ClientValidate) == 'function' && !Page_ClientValidate()) {{
        return false;
    }}
    __doPostBack('{0}', '');
    return false;
}}
