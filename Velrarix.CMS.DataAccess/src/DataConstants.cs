/*
 * Exposes kRecordID_NOTUSED, a compile-time constant equal to -1.
 */
namespace Velrarix.CMS.DataAccess
{
    public class DataConstants
    {
        public const int kRecordID_NOTUSED = -1;
    }
}
