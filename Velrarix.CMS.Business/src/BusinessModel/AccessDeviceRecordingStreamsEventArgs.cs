/*
 * Event data holding a fixed device ID and a writable dictionary of recording streams keyed by
 * byte.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class AccessDeviceRecordingStreamsEventArgs : EventArgs
    {
        public readonly int DeviceId;
        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        public Dictionary<byte, DeviceRecordingStream> RecordingStreams;

        public AccessDeviceRecordingStreamsEventArgs(int deviceId)
        {
            this.DeviceId = deviceId;
        }
    }
}
