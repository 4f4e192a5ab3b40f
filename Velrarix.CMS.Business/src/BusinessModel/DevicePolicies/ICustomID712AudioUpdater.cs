/*
 * Exposes one event that passes CustomID712AudioEventArgs to subscribed handlers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    internal interface ICustomID712AudioUpdater
    {
        event EventHandler<CustomID712AudioEventArgs> CustomID712AudioUpdate;
    }
}
