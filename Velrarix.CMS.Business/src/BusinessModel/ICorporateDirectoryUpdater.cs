/*
 * Internal interface raising CorporateDirectoryUpdate with CorporateDirectoryUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    interface ICorporateDirectoryUpdater
    {
        event EventHandler<CorporateDirectoryUpdateEventArgs> CorporateDirectoryUpdate;
    }
}
