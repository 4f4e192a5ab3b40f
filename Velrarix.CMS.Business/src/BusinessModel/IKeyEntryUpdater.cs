/*
 * Internal interface raising keyEntryUpdate with KeyEntryUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    interface IKeyEntryUpdater
    {
        event EventHandler<KeyEntryUpdateEventArgs> keyEntryUpdate;
    }
}
