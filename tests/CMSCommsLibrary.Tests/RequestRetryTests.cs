using System.Net;
using System.Net.Sockets;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.CMSCommsLibrary.Sockets;
using Velrarix.CMS.Common;
using Xunit;

namespace CMSCommsLibrary.Tests
{
    /// <summary>
    /// Requests queued for devices: one at a time per device, retried, then handed back as failed.
    /// </summary>
    public class RequestRetryTests
    {
        private static OutboundCommsMessage Request(string ipAddress, int port, int requestId)
        {
            return new OutboundCommsMessage(ipAddress, port, "00:0A:0B:0C:0D:0E",
                CompressionHelper.CompressString("<M><M_ACTION>ProfileDownload</M_ACTION><M_DIRECTION>Request</M_DIRECTION><M_ID>" + requestId + "</M_ID></M>"),
                requestId, CommsMessage.kDefaultSocketId);
        }

        [Fact]
        public void OnlyTheOldestRequestForEachDeviceIsSentOn()
        {
            RequestInfo first = new RequestInfo(Request("127.0.0.2", 9190, 101));
            RequestInfo second = new RequestInfo(Request("127.0.0.2", 9190, 102));
            RequestInfo other = new RequestInfo(Request("127.0.0.3", 9190, 103));
            RequestInfoList.AddRequest(first);
            RequestInfoList.AddRequest(second);
            RequestInfoList.AddRequest(other);
            try
            {
                Assert.Equal(new[] { first, other }, RequestInfoList.GetRequestList());

                RequestInfoList.RemoveRequest(null, "101");
                Assert.Equal(new[] { second, other }, RequestInfoList.GetRequestList());
            }
            finally
            {
                RequestInfoList.RemoveRequest(null, "102");
                RequestInfoList.RemoveRequest(null, "103");
            }
        }

        [Fact]
        public void UnreachableDeviceIsTriedThenItsRequestIsReturnedAsFailed()
        {
            // A port on a loopback address where nothing listens: every connect is refused.
            int port;
            using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                probe.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0));
                port = ((IPEndPoint)probe.LocalEndPoint).Port;
            }
            OutboundCommsMessage message = Request("127.0.0.2", port, 201);
            RequestInfoList.AddRequest(new RequestInfo(message));
            try
            {
                // Ticks of the retry time: send, fail, wait, resend ... once plus CurrentRetryCount (2) retries.
                TimerHandler timerHandler = new TimerHandler();
                int ticks = 0;
                while (!CommsQueues.InboundMessageQueue.Event.WaitOne(200) && ticks < 20)
                {
                    timerHandler.TimerHandling(Control.CurrentRetryTime);
                    ticks++;
                }

                Assert.Equal(2 * (1 + Control.CurrentRetryCount), ticks);
                Assert.Same(message, CommsQueues.InboundMessageQueue.Dequeue());
                Assert.True(message.Error);
                Assert.False(RequestInfoList.RemoveRequest(null, "201"));
            }
            finally
            {
                RequestInfoList.RemoveRequest(null, "201");
            }
        }
    }
}
