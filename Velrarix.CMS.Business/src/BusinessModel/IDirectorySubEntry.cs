/*
 * Getter methods for one sub-entry, whose GetEntryType result may be Unknown (-1).
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessModel
{
    public interface IDirectorySubEntry
    {
        int GetID();
        string GetRowVersion();
        string GetAddress();
        DirectoryEntryType GetEntryType();
        int GetEntryID();
        int GetParentID();
        bool GetLDAPSource();
    }
}
