/*
 * Status values with explicit numbers, where NotSet is -1 and OK is 0.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum FeatureKeyStatus
    {
        NotSet = -1,
        OK = 0,
        SendFailed = 1,
        Failed = 2,
        PendingRestart = 3
    }
}
