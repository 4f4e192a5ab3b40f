/*
 * Base for user controls that hold a fixed set of DirectorySubEntry controls and copy directory
 * sub-entries into them by position. A subclass fills _subEntryList in AddControlsToCollections
 * and names its DirType. OnInit then pushes that type to every control, and SetSubEntries and
 * SaveSubEntries walk the same list in order.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
namespace Velrarix.CMS.Web.Controls
{
    public abstract class DirectorySubEntriesDataEntryControl : UserControl
    {
        protected List<DirectorySubEntry> _subEntryList = new List<DirectorySubEntry>();

        #region Overrides

        protected override void OnInit(EventArgs e)
        {
            // Must run first: the list is empty until the subclass fills it, and the DirType loop
            // below reaches only controls already in it.
            AddControlsToCollections();

            foreach (DirectorySubEntry dirSubEntryControl in _subEntryList)
            {
                dirSubEntryControl.DirType = DirType;
            }

            base.OnInit(e);
        }

        #endregion Overrides

        public virtual void SaveSubEntries(int id, DirectoryKeySetup dirDomain)
        {
            foreach (DirectorySubEntry dirSubEntryControl in _subEntryList)
            {
                dirSubEntryControl.SaveSubEntry(id, dirDomain);
            }
        }

        public virtual void SetSubEntries(IDirectoryEntry value, bool bLDAPConfigured)
        {
            if (value != null)
            {
                //Restrict editing of any sub entries that are linked (values will be updated from Directory mgt)
                bool bLDAPMatched = value.GetGuID() != Guid.Empty & bLDAPConfigured;

                // Entry i goes to control i, so the list must hold at least as many controls as
                // the value has sub-entries; the entry whose ID equals the default sub-entry ID is
                // flagged as default. Editing is restricted only when the entry has a non-empty
                // GUID, LDAP is configured and that sub-entry is LDAP-sourced.
                int cntprompts = value.GetSubEntries().Count;
                for (int i = 0; i < cntprompts; i++)
                {
                    if (value.GetDefaultSubEntryID() == value.GetSubEntries()[i].GetEntryID())
                    {
                        // It's filling from database so set the control to the default.
                        _subEntryList[i].SetSubEntry(value.GetSubEntries()[i], true, DirType);
                    }
                    else
                    {
                        // Other entries that are not the default.
                        _subEntryList[i].SetSubEntry(value.GetSubEntries()[i], false, DirType);
                    }

                    _subEntryList[i].RestrictEditingForLDAP(bLDAPMatched && value.GetSubEntries()[i].GetLDAPSource());
                }
                // Leftover controls are cleared and unrestricted; e.g. with 2 sub-entries and 4
                // controls, controls 2 and 3 are emptied.
                for (int i = cntprompts; i < _subEntryList.Count; i++)
                {
                    _subEntryList[i].SetSubEntry(null, false, DirType);
                    _subEntryList[i].RestrictEditingForLDAP(false);
                }
            }
            else
            {
                // A null value clears every control and lifts any restriction.
                for (int i = 0; i < _subEntryList.Count; i++)
                {
                    _subEntryList[i].SetSubEntry(null, false, DirType);
                }
                foreach (DirectorySubEntry dirSubEntry in _subEntryList)
                {
                    dirSubEntry.RestrictEditingForLDAP(false);
                }
            }
        }

        protected abstract DirectoryType DirType { get; }

        protected abstract void AddControlsToCollections();
    }
}
