using Velrarix.CMS.CMSCommsLibrary;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// Class for managing the server side of the socket communications
    /// </summary>
    public class ServerSocket
    {
        /// <summary>
        /// Set by the accept callback through AcceptDone so that the loop starts the next
        /// BeginAccept.
        /// </summary>
        private static ManualResetEvent m_AcceptDone = new ManualResetEvent(false);

        /// <summary>
        /// Let the main thread know that we are finished listening for this socket
        /// </summary>
        public static void AcceptDone()
        {
            m_AcceptDone.Set();
        }

        /// <summary>
        /// Thread entry point.
        /// This loop will trap exceptions encountered in the main loop so that the thread always runs.
        /// </summary>
        public static void ThreadEntryPoint()
        {
            try
            {
                Thread.CurrentThread.Name = "CMSCommsServerSocketThread";

                ServerSocket aServerSocket = new ServerSocket();

                CommsSocketsLogger.Log.Info("Server Socket thread started");

                //Static call to reset the shutdown event so that we can restart the iCMS
                Control.ResetShutdownEvent(CommsSocketThreads.ServerSocket);

                // Cleared so a signal left from an earlier run does not wake the first wait.
                m_AcceptDone.Reset();

                //if this thread dies it will tell the iCMS/Comms library to kill itself, so by default the socket should be 
                //listening for connections, otherwise this thread will need to know about a failure
                Control.SetContinue(CommsSocketThreads.ServerSocket, false);

                aServerSocket.AcceptConnections(aServerSocket);

                CommsSocketsLogger.Log.Info("Server Socket thread has ended");
            }
            catch (Exception exception)
            {
                CommsSocketsLogger.Log.Fatal("Exception encountered in ThreadEntryPoint: CMSComms Server Socket Thread will end.", exception);

                //specifically tell the thread to stop
                Control.SetContinue(CommsSocketThreads.ServerSocket, false);
            }
        }

        /// <summary>
        /// The main loop of the Server Socket thread
        /// </summary>
        /// <param name="anInstance"></param>
        public void AcceptConnections(ServerSocket anInstance)
        {
            SocketInfo aSocketInfo = null;
            Socket aServerSocket = null;

            try
            {
                IPEndPoint aLocalEndPoint;

                try
                {
                    // IPv6Any with DualMode accepts IPv4 clients too; their addresses arrive
                    // IPv4-mapped, which SocketInfo converts back.
                    aLocalEndPoint = new IPEndPoint(IPAddress.IPv6Any, Control.ListenPortNo);

                    // Create a TCP/IP socket.
                    aServerSocket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);

                    // Need to explicitly set DualMode so we listen on IPv4 and IPv6 connections
                    aServerSocket.DualMode = true;

                    //Bind the local endpoint to the socket 
                    aServerSocket.Bind(aLocalEndPoint);

                    // Now start listening for connections.
                    aServerSocket.Listen(100);

                    //Did we get here through normal means, and hence we now know that the server socket can be used
                    Control.SetContinue(CommsSocketThreads.ServerSocket, true);
                }
                catch (Exception anException)
                {
                    CommsSocketsLogger.Log.Error("Exception encountered in AcceptConnections while creating the server socket.", anException);

                    //cannot continue, no Server Socket
                    Control.SetContinue(CommsSocketThreads.ServerSocket, false);

                    // The stop handler is called when listening fails; the finally block still
                    // runs and closes sockets.
                    CMSCommsLibrary.ServerStopHandler.Invoke();

                    //move on for now as there might be outbound clients that could work
                }

                while (Control.Continue(CommsSocketThreads.ServerSocket))
                {
                    //our thread can be closed by the main COMMS/CMS Library thread by setting the ShutdownEvent
                    WaitHandle[] aWaitHandles = new WaitHandle[3] { Control.GetShutdownEvent(CommsSocketThreads.ServerSocket), Control.GetServerSocketStopEvent(),
                                                                m_AcceptDone };
                    // Reset before BeginAccept so that a signal from the new accept is not lost.
                    m_AcceptDone.Reset();

                    CommsSocketsLogger.Log.Debug("Waiting for a connection...");

                    // Each accept gets a new SocketInfo, and so a new socket ID.
                    aSocketInfo = new SocketInfo();
                    aSocketInfo.ServerSocket = aServerSocket;

                    try
                    {
                        // The callback will let us know when a connection has been found
                        aServerSocket.BeginAccept(new AsyncCallback(CallBacksForSockets.AcceptCallBack), aSocketInfo);
                    }
                    catch (Exception exception)
                    {
                        //cannot continue
                        Control.SetContinue(CommsSocketThreads.ServerSocket, false);
                        CommsSocketsLogger.Log.Error("Exception encountered in AcceptConnections while listening for incoming connections.", exception);
                    }

                    // Waiting is skipped when BeginAccept failed, since Continue is false by then.
                    if (Control.Continue(CommsSocketThreads.ServerSocket))
                    {
                        // Whichever of shutdown, stop or an accepted connection comes first wakes
                        // the loop; only an accept lets it go round again.
                        switch (WaitHandle.WaitAny(aWaitHandles))
                        {
                            case 0: //Shutdown
                                Control.SetContinue(CommsSocketThreads.ServerSocket, false);
                                break;
                            case 1: //Stop event
                                Control.SetContinue(CommsSocketThreads.ServerSocket, false);
                                break;
                            case 2: //m_AcceptDone
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            finally
            {
                //Stop all outstanding listenning operations, m_ServerSocket will be closed too
                SocketInfoList.CloseAllSockets(aServerSocket);

                if (aServerSocket != null)
                {
                    aServerSocket.Close();
                }
            }
        }
    }
}
