using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Database;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.CMSCommsLibrary.Sockets;
using Xunit;

// The library keeps its queues and request list in statics: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CMSCommsLibrary.Tests
{
    /// <summary>
    /// A device connects to the server socket and announces itself, as a turret does on power-up.
    /// </summary>
    public class DeviceConnectionTests
    {
        private const string Announce =
            "<M><M_ACTION>Announce</M_ACTION><M_DIRECTION>Request</M_DIRECTION><M_ID>{0}</M_ID>" +
            "<DEVICE_TYPE>{1}</DEVICE_TYPE><MAC1_ADDRESS>00:0A:0B:0C:0D:0{0}</MAC1_ADDRESS><IP_ADDRESS>127.0.0.1</IP_ADDRESS>" +
            "<SUBNET_MASK>255.0.0.0</SUBNET_MASK><SERVER_PORT_NUMBER>9190</SERVER_PORT_NUMBER><DEVICE_SYNC>Error</DEVICE_SYNC></M>";

        [Fact]
        public void FramedAnnouncesAreAcknowledgedAndQueuedWithTheirHeader()
        {
            using (Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                listener.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                listener.Listen(1);
                SocketInfo serverSide = new SocketInfo { ServerSocket = listener };
                listener.BeginAccept(CallBacksForSockets.AcceptCallBack, serverSide);

                using (TcpClient device = new TcpClient())
                {
                    device.Connect((IPEndPoint)listener.LocalEndPoint);
                    NetworkStream stream = device.GetStream();
                    stream.ReadTimeout = 10000;

                    // Two announces: the first whole, the second split across two sends.
                    string first = "\u0002" + string.Format(Announce, 1, "iD808") + "\u0003";
                    string second = "\u0002" + string.Format(Announce, 2, "iD712") + "\u0003";
                    Send(stream, first + second.Substring(0, 40));
                    Assert.Equal("<M><M_ACTION>Announce</M_ACTION><M_DIRECTION>Response</M_DIRECTION><M_ID>1</M_ID><M_STATUS>ACK</M_STATUS></M>", ReadFrame(stream));
                    Send(stream, second.Substring(40));
                    Assert.Equal("<M><M_ACTION>Announce</M_ACTION><M_DIRECTION>Response</M_DIRECTION><M_ID>2</M_ID><M_STATUS>ACK</M_STATUS></M>", ReadFrame(stream));

                    InboundCommsMessage message = DequeueInbound();
                    Assert.True(InboundMessageHelper.IsFirstAnnounceMessage(message));
                    Assert.Equal(IPAddress.Loopback, message.RealIPAddress);
                    ClientHeaderDetails header = new ClientHeaderDetails(message);
                    Assert.Equal(DeviceType.ID808, header.DeviceType);
                    Assert.Equal("00:0A:0B:0C:0D:01", header.MacAddress);
                    Assert.Equal("9190", header.ServerPort);
                    Assert.True(header.ClientOutOfSync);

                    Assert.Equal(DeviceType.ID712, new ClientHeaderDetails(DequeueInbound()).DeviceType);
                }
            }
        }

        [Fact]
        public void AnnounceFromAnUnknownDeviceTypeIsRejected()
        {
            InboundCommsMessage message = new InboundCommsMessage(IPAddress.Loopback, IPAddress.Loopback, null,
                new XMLMessage(string.Format(Announce, 1, "iD999")), 1);

            Assert.Throws<CommsMessageUnknownDeviceTypeException>(() => new ClientHeaderDetails(message));
        }

        private static void Send(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads one STX ... ETX frame and returns what lies between the two.
        /// </summary>
        private static string ReadFrame(NetworkStream stream)
        {
            Assert.Equal(0x02, stream.ReadByte());
            StringBuilder frame = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != 0x03)
            {
                Assert.NotEqual(-1, b);
                frame.Append((char)b);
            }
            return frame.ToString();
        }

        private static InboundCommsMessage DequeueInbound()
        {
            Assert.True(CommsQueues.InboundMessageQueue.Event.WaitOne(10000));
            return Assert.IsType<InboundCommsMessage>(CommsQueues.InboundMessageQueue.Dequeue());
        }
    }
}
