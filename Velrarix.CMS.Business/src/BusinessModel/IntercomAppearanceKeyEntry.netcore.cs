using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// An intercom appearance key's key entry.
    /// </summary>
    /// <remarks>
    /// This object should be created temporarily; it caches the value returned by GetKeyInAssignmentDialNumber()
    /// to save on database queries.
    /// </remarks>
    internal class IntercomAppearanceKeyEntry : KeyEntry
    {
        /// <summary>
        /// Cache storage for the dial number.
        /// </summary>
        private string _dialNumber;

        /// <summary>
        /// Create a new intercom appearance key entry.
        /// </summary>
        /// <param name="keyEntry"></param>
        /// <param name="dialNumber"></param>
        public IntercomAppearanceKeyEntry(KeyEntry keyEntry, string dialNumber) : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            // The dial number is fixed when the object is built, so a later change in the database
            // is not reflected; keep these objects short-lived.
            _dialNumber = dialNumber;
        }

        public override string GetLabel()
        {
            return GetKeyNameForIntercomAppearanceKey(_dialNumber, IntercomAppearanceNumber);
        }

        //Both IntercomAppearanceKeyEntry and ExternalAppearanceKeyEntry need to produce the same freeform label; this is the best way to do it
        internal static string GetKeyNameForIntercomAppearanceKey(string dialNumber, int appearanceNumber)
        {
            // Only an exact empty string gets the resource prefix, giving "prefix/N"; null or
            // whitespace falls through and is formatted as is. For example "201" with appearance 3
            // gives "201/3".
            if (dialNumber == string.Empty)
            {
                return string.Format("{0}/{1}", Resources.IntercomAppearanceKeyNoDialNumberPrefix, appearanceNumber);
            }
            else
            {
                return string.Format("{0}/{1}", dialNumber, appearanceNumber);
            }
        }

    }
}
