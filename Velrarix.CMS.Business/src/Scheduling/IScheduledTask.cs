/*
 * A scheduled item exposes a read-only enabled flag and a DateTime for its schedule.
 */
using System;

namespace Velrarix.CMS.Scheduling

{
    public interface IScheduledTask
    {
        bool Enabled { get; }
        DateTime Schedule { get; }
    }
}
