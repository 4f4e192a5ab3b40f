/*
 * Read-only view of a directory entry through getter methods, giving its sub-entries as a list and
 * its default sub-entry both by ID and as an object.
 */
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.BusinessModel
{
    public interface IDirectoryEntry
    {
        int GetID();

        string GetRowVersion();

        List<IDirectorySubEntry> GetSubEntries();

        int GetEntryID();

        int GetDefaultSubEntryID();

        IDirectorySubEntry GetDefaultSubEntry();

        string GetLongLabel();

        string GetShortLabel();

        Guid GetGuID();
    }
}
