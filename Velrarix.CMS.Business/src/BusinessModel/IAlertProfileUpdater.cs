/*
 * Internal interface exposing one AlertUpdate_evt event carrying AlertUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    interface IAlertProfileUpdater
    {
        event EventHandler<AlertUpdateEventArgs> AlertUpdate_evt;
    }
}
