using System;

namespace Velrarix.CMS.BusinessModel.CloudBase
{
    /// <summary>
    /// Carries one tagged setting change of a CloudBase collection.
    /// </summary>
    public class CloudBaseCollectionUpdateEventArgs : EventArgs
    {
        public int CloudBaseCollectionId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public CloudBaseCollectionUpdateEventArgs(int cloudBaseCollectionId, string tag, string value)
        {
            this.CloudBaseCollectionId = cloudBaseCollectionId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Tells listeners that the recording policy of a CloudBase collection has changed.
    /// </summary>
    public class CloudBaseCollectionRecordingPolicyUpdateEventArgs : EventArgs
    {
        public int CloudBaseCollectionId { get; private set; }

        public CloudBaseCollectionRecordingPolicyUpdateEventArgs(int cloudBaseCollectionId)
        {
            this.CloudBaseCollectionId = cloudBaseCollectionId;
        }
    }
}
