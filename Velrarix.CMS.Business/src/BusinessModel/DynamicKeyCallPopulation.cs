/*
 * Call-state choices combining ringing, on-hold and busy-elsewhere, stored as a short and numbered
 * from 0, so All is 6.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum DynamicKeyCallPopulation : short
    {
        /// <summary>
        /// RingingAndOnHold
        /// </summary>
        RingingAndOnHold,

        /// <summary>
        /// RingingOnly
        /// </summary>
        RingingOnly,

        HoldOnly,

        BusyElsewhere,

        BusyElsewhereAndOnHold,

        BusyElsewhereAndRinging,

        All
    }
}
