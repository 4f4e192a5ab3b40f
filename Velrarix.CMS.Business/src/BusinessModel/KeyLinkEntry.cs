using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Base class to unify key link entries. Mostly this class exists just to allow OnLinkEntryUpdate to
    /// be called polymorphically.
    /// </summary>
    public abstract class KeyLinkEntry : BaseObject, IKeyLinkEntryUpdater
    {
        /// <summary>
        /// The event carries the ID of the affected key entry, which the caller supplies. It does
        /// not identify the link entry.
        /// </summary>
        public event EventHandler<KeyLinkEntryUpdateEventArgs> keyLinkEntryUpdate;

        public void OnLinkEntryUpdate(int keyEntryId)
        {
            if (this.keyLinkEntryUpdate != null)
            {
                this.keyLinkEntryUpdate(this, new KeyLinkEntryUpdateEventArgs(keyEntryId));
            }
        }

        public abstract string RowVersion { get; }
    }
}
