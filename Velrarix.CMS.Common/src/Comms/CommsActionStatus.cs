namespace Velrarix.CMS.Common.Comms
{

    /// <summary>
    /// Denotes the status of an action item in a <see cref="CommsAction"/>
    /// </summary>
    public enum CommsActionStatus
    {
        /// <summary>Recently added by application, not yet queued to work on by service</summary>
        Added,
        /// <summary>In queue, ready to work on by service</summary>
        Queued,
        /// <summary>Has completed with errors</summary>
        Error,
        /// <summary>Whilst attempting to write to the devices primary the error occurred not the target action</summary>
        ErrorOnPrimary
    }

}
