// Requests that the main page (Default.aspx) handles through its AJAX manager (registered by BaseLayout.master
// with string.Format: {{0}} the AJAX manager's client id, {{1}} the argument separator, {{2}} the navigation
// command, {{3}} and {{4}} the query and history keys that carry a navigation URL).

// Sends "command|argument" to the page's AJAX manager.
function CMSAjaxRequest(command, argument) {{
    var ajaxManager = $find('{0}');
    if (ajaxManager) {{
        ajaxManager.ajaxRequest(command + '{1}' + argument);
    }}
}}

// Shows the content of a navigation URL (see NavigationCommand), for example CMSNavigate('Users?SelectID=3').
function CMSNavigate(navigationUrl) {{
    CMSAjaxRequest('{2}', navigationUrl);
}}

// A navigation URL passed to the main page's address (?{3}=... or #{4}=...) opens that content once loaded.
function CMSNavigationUrlFromLocation() {{
    var match = /[?&]{3}=([^&#]*)/.exec(window.location.search) || /[#&]{4}=([^&]*)/.exec(window.location.hash);
    return match ? decodeURIComponent(match[1].replace(/\+/g, ' ')) : null;
}}
