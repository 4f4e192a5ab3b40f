/*
 * Builds the analogue channels of one gateway device. The constructors scan a channel table for
 * rows whose GatewayDeviceID equals the device's Id and wrap each row in an AnalogueDeviceChannel.
 * Each channel's AnalogueChannelUpdate is forwarded through this object's own event, with the
 * channel kept as sender. One constructor requires exactly one signalling row per channel, and the
 * other builds channels without signalling data. The channels are exposed only as a read-only
 * view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static Velrarix.CMS.Business.DataAccess.DeviceDataSet;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class AnalogueCapableImpl
    {
        private Device _device;
        /// <summary>
        /// Used as the list's starting capacity and reported by AnalogueChannelCount; a List does
        /// not stop growing at this size, so more matching rows still get added.
        /// </summary>
        private const int _analogueChannelCount = 4;
        private AnalogueChannelDataTable _analogueChannelData;
        private AnalogueSignallingChannelDataTable _analogueSignallingChannelData;

        internal static int AnalogueChannelCount { get { return _analogueChannelCount; } }

        internal ReadOnlyCollection<AnalogueDeviceChannel> AnalogueChannels
        {
            get { return _analogueChannels.AsReadOnly(); }
        }

        /// <summary>
        /// Analogue 'channels' for a gateway - 4 for a SDARGW; 0 for any other gateway type/device
        /// </summary>
        private List<AnalogueDeviceChannel> _analogueChannels = new List<AnalogueDeviceChannel>(_analogueChannelCount);

        internal AnalogueCapableImpl(Device device,
                                     AnalogueChannelDataTable analogueChannelData,
                                     AnalogueSignallingChannelDataTable analogueSignallingChannelData)
        {
            this._device = device;

            // Scans the whole table and keeps only this gateway's rows, in table order.
            foreach (AnalogueChannelRow analogueChannelRow in analogueChannelData)
            {
                if (analogueChannelRow.GatewayDeviceID == device.Id)
                {
                    var signallingRow = analogueChannelRow.GetAnalogueSignallingChannelRows();

                    // Zero or several signalling rows make the constructor throw, so no partly
                    // built object is returned.
                    if (signallingRow.Length == 1)
                    {
                        var channel = new AnalogueDeviceChannel(this._device, analogueChannelRow, signallingRow[0]);
                        // Subscribing here routes every channel change through
                        // AnalogueChannelUpdateHandler to this object's listeners.
                        channel.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;

                        this._analogueChannels.Add(channel);
                    }
                    else
                    {
                        throw new BadLogicException($"We expected 1 signalling row but got {signallingRow.Length}");
                    }
                }
            }

            this._analogueChannelData = analogueChannelData;
            this._analogueSignallingChannelData = analogueSignallingChannelData;
        }

        /// <summary>
        /// Variant with no signalling table; _analogueSignallingChannelData stays null.
        /// </summary>
        internal AnalogueCapableImpl(Device device, AnalogueChannelDataTable analogueChannelData)
        {
            this._device = device;

            foreach (AnalogueChannelRow analogueChannelRow in analogueChannelData)
            {
                if (analogueChannelRow.GatewayDeviceID == device.Id)
                {
                    var channel = new AnalogueDeviceChannel(this._device, analogueChannelRow);
                    channel.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    this._analogueChannels.Add(channel);
                }
            }

            this._analogueChannelData = analogueChannelData;
        }

        public void AnalogueChannelUpdateHandler(object sender, AnalogueChannelUpdateEventArgs e)
        {
            if (AnalogueChannelUpdate != null)
            {
                // Passes on the channel as sender, not this object, so listeners can tell which
                // channel changed.
                AnalogueChannelUpdate(sender, e);
            }
        }

        public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
    }
}
