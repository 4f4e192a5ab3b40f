using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;

using Resources_Error = Resources.Error;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Users
{
    /// <summary>
    /// Sub Entries Control for Personal Directory.
    /// </summary>
    public partial class PersonalDirectorySubEntriesDataEntry : DirectorySubEntriesDataEntryControl
    {

        #region Methods

        /// <summary>
        /// The order of this list is the order the base class and the validator walk the ten
        /// sub-entry controls.
        /// </summary>
        protected override void AddControlsToCollections()
        {
            //Add all the sub entries to the internal controls collection.
            _subEntryList.Add(directorySubEntry1);
            _subEntryList.Add(directorySubEntry2);
            _subEntryList.Add(directorySubEntry3);
            _subEntryList.Add(directorySubEntry4);
            _subEntryList.Add(directorySubEntry5);
            _subEntryList.Add(directorySubEntry6);
            _subEntryList.Add(directorySubEntry7);
            _subEntryList.Add(directorySubEntry8);
            _subEntryList.Add(directorySubEntry9);
            _subEntryList.Add(directorySubEntry10);

        }

        protected override DirectoryType DirType
        {
            get
            {
                return DirectoryType.PersonalDirectory;
            }
        }

        /// <summary>
        /// Passes only when at least one sub entry has an address type and at least one is marked
        /// default. The two checks are independent, so the default need not be one of the sub
        /// entries that has an address type.
        /// </summary>
        protected void ValidateSubEntries(object source, ServerValidateEventArgs args)
        {
            // Set it to false until we validate
            args.IsValid = false;

            //Check the minimum for validation error. There should be at least one sub entry
            foreach (DirectorySubEntry subEntry in _subEntryList)
            {
                // A null AddressType marks an unused sub entry. With all ten unused, validation
                // fails with the missing-entries message.
                if (subEntry.AddressType != null)
                {
                    args.IsValid = true;
                    break;
                }
            }
            if (!args.IsValid)
            {
                validateSubEntries.ErrorMessage = Resources_Error.SubEntriesDoesntExistError;
                return;
            }

            // Set it to false until we validate
            args.IsValid = false;

            //Check the minimum for validation error. There should be one default entry
            foreach (DirectorySubEntry subEntry in _subEntryList)
            {
                if (subEntry.IsDefault)
                {
                    args.IsValid = true;
                    break;
                }
            }

            
            if (!args.IsValid)
            {
                validateSubEntries.ErrorMessage = Resources_Error.NoDefaultSubEntry;
                return;
            }
        }
        #endregion        
    }
}
