using System;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    ///     Contract for updating a recording policy with new recording information.
    /// </summary>
    /// <remarks>
    ///     Implementing this internal interface indicates that a class is part of (or pretending to be) an <see cref="IBusinessCollection" />.
    ///     <para />
    ///     Implementing classes should raise the public member events when the corresponding updates happen.
    /// </remarks>
    internal interface IRecordingUpdater
    {
        /// <summary>
        ///     Event for adding or removing Recording tags.
        /// </summary>
        event EventHandler<RecordingTagEventArgs> RecordingTagUpdate;

        /// <summary>
        ///     Event for adding or removing files form the recording file pool.
        /// </summary>
        event EventHandler<RecordingFileUpdateEventArgs> RecordingFileUpdate;
    }
}
