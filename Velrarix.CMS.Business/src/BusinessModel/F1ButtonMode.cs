/*
 * Three modes, Signal, Clear and Wipe, each paired with an upper-case CommsValue.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum F1ButtonMode
    {
        [CommsValue("SIGNAL")]
        Signal,

        [CommsValue("CLEAR")]
        Clear,

        [CommsValue("WIPE")]
        Wipe
    }
}
