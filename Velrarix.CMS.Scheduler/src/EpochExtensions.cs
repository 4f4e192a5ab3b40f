/*
 * Extends int so that a count of seconds becomes a DateTime counted from the 1970 epoch, with
 * unspecified kind.
 */
namespace Velrarix.CMS
{
    internal static class EpochExtensions
    {
        public static DateTime EpochToDateTime(this int secondsSince1970)
        {
            DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0);
            dtDateTime = dtDateTime.AddSeconds(secondsSince1970);
            return dtDateTime;
        }
    }
}
