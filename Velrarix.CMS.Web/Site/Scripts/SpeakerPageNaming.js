// Speaker page naming window (registered by SpeakerPageNamingWindow.aspx with string.Format: {0} true when the user
// had a naming policy, {1} the client id of the unlink and copy policy row, {2} the policy list's no selection
// value).

// Unlinking and copying the old policy is offered only to a user who had one and chooses none.
function SpeakerPageNamingPolicyChanged(policyList) {{
    var value = policyList.get_value ? policyList.get_value() : policyList.value;
    var row = document.getElementById('{1}');
    if (row != null) {{
        row.style.display = {0} && value == '{2}' ? '' : 'none';
    }}
}}
