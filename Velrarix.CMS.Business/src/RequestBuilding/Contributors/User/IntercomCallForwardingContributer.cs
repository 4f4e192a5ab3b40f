/*
 * Writes the two intercom call-forwarding tags. With a user id, it sends the stored mode as its
 * integer value plus that id; without one, it sends "0" for both tags.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.User;

class IntercomCallForwardingContributer : IContributor
{
    int? _userId = null;
    IntercomCallForwardingMode _callForwardingMode = IntercomCallForwardingMode.Off;

    public IntercomCallForwardingContributer(BusinessProcessFactory factory, int? userId, IntercomCallForwardingMode callForwardingMode)
    {
        _userId = userId;
        _callForwardingMode = callForwardingMode;
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Both tags are sent on either path, and the return stops the zero pair from being sent as
        // well. Example: user 42 with a mode whose integer value is 1 sends "1" and "42".
        if (_userId.HasValue)
        {
            builder.Invoke("UI_INTERCOM_CALL_FWD", ((int)_callForwardingMode).ToString());
            builder.Invoke("UI_INTERCOM_CALL_FWD_USERID", _userId.Value.ToString());
            return;
        }

        // make sure that the comms device is not asked to forward calls if there is no PairedUserId - FAULT 621
        builder.Invoke("UI_INTERCOM_CALL_FWD", 0.ToString()); // 0 is IntercomCallForwardingMode.DisableCallForwarding
        builder.Invoke("UI_INTERCOM_CALL_FWD_USERID", 0.ToString());
    }
}
