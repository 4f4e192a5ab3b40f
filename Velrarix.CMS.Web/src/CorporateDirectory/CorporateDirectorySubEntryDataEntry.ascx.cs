/*
 * Shows ten sub-entry rows for a corporate directory entry and validates them on the server.
 * AddControlsToCollections gathers the rows into _subEntryList, which ValidateSubEntries walks.
 * The hosting page fills the rows through SetSubEntries and stores them through SaveSubEntries
 * inside its transaction.
 */
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    /// <summary>
    /// Corporate Directory SubEntries DataEntry control.
    /// </summary>
    public partial class CorporateDirectorySubEntriesDataEntry : DirectorySubEntriesDataEntryControl
    {
        /// <summary>
        /// The order of these calls sets the order of _subEntryList, from row 1 to row 10.
        /// </summary>
        protected override void AddControlsToCollections()
		{
			_subEntryList.Add(this.directorySubEntry1);
			_subEntryList.Add(this.directorySubEntry2);
			_subEntryList.Add(this.directorySubEntry3);
			_subEntryList.Add(this.directorySubEntry4);
			_subEntryList.Add(this.directorySubEntry5);
			_subEntryList.Add(this.directorySubEntry6);
			_subEntryList.Add(this.directorySubEntry7);
			_subEntryList.Add(this.directorySubEntry8);
			_subEntryList.Add(this.directorySubEntry9);
			_subEntryList.Add(this.directorySubEntry10);
		}

        protected override DirectoryType DirType
                {
            get { return DirectoryType.CorporateDirectory; }
        }

		/// <summary>
		/// Passes only if at least one row has an address type and at least one row is marked
		/// default, checked in that order. The error text names the first rule that fails. For
		/// example, rows that have types but no default give the no-default message.
		/// </summary>
		protected void ValidateSubEntries(object source, ServerValidateEventArgs args)
		{
			args.IsValid = false;
			foreach (DirectorySubEntry subEntry in _subEntryList)
			{
				if (subEntry.AddressType != null)
				{
					args.IsValid = true;
					break;
				}
			}
			if (!args.IsValid)
			{
				this.validateSubEntries.ErrorMessage = Resources.Error.SubEntriesDoesntExistError;
				return;
			}
			args.IsValid = false;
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
				this.validateSubEntries.ErrorMessage = Resources.Error.NoDefaultSubEntry;
			}

		}
	}
}
