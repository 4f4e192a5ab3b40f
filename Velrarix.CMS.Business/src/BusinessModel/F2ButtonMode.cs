/*
 * Two modes, Program (0) and Page (1), each with a CommsValue string.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum F2ButtonMode
    {
        [CommsValue("PROGRAM")]
        Program,

        [CommsValue("PAGE")]
        Page
    }
}
