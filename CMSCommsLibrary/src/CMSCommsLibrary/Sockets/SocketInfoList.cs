using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// Class to maintain connection status between the CMS server and the clients.
    /// </summary>
    public class SocketInfoList
    {
        #region private variables

        /// <summary>
        /// Socket List information for server sockets.
        /// </summary>
        private static List<SocketInfo> m_ServerSocketList = new List<SocketInfo>();
        /// <summary>
        /// Socket List information for client sockets.
        /// </summary>
        private static List<SocketInfo> m_ClientSocketList = new List<SocketInfo>();
        #endregion

        #region public methods

        /// <summary>
        /// Add the socket information to the maintained list.
        /// </summary>
        /// <param name="aSocketInfo">The SocketInfo object holding the connection information.</param>
        /// <param name="aSocketOwnedByCMS">Flag indicates whether the socket is open to the CMS (true) or to
        /// devices outside CMS_CONFIG (false). Sockets opened in this way will most likely be devices
        /// that aren't configured in CMS_CONFIG being contacted to upload material.</param>
        /// <returns>True indicating successful completion.</returns>
        public static bool AddSocketInfo(SocketInfo aSocketInfo, bool aSocketOwnedByCMS)
        {
            // The flag is written before the socket is listed, so readers of the lists never see
            // it unset; GetTimedOutSocket only closes sockets whose flag is false.
            aSocketInfo.OwnedByCMS = aSocketOwnedByCMS;

            // Whether the server socket is set picks the list; CloseSocket and GetSocketForRequest
            // rely on the same test to find the entry again.
            if (aSocketInfo.IsServerSocketSet())
            {
                lock (m_ServerSocketList)
                {
                    AddSocketInfoToGivenList(aSocketInfo, m_ServerSocketList);
                }
            }
            else
            {
                lock (m_ClientSocketList)
                {
                    AddSocketInfoToGivenList(aSocketInfo, m_ClientSocketList);
                }
            }
            // Always true; adding a socket that is already listed makes a duplicate entry rather
            // than failing.
            return true;
        }

        /// <summary>
        /// Internal (logged) processing method for AddSocketInfo().
        /// </summary>
        /// <param name="aSocketInfo">The SocketInfo object holding the connection information.</param>
        /// <param name="aList">Indicates whether the socket to add is from the connection initiator (blank)
        /// or the receiver (non-blank).</param>
        private static void AddSocketInfoToGivenList(SocketInfo aSocketInfo, List<SocketInfo> aList)
        {
            // Callers must hold the lock on aList, as AddSocketInfo does.
            aList.Add(aSocketInfo);

            if (aSocketInfo.IsServerSocketSet() == true)
            {
                CommsSocketsLogger.Log.DebugFormat("{0}: Socket with unique id {1} added to server socket list",
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
            }
            else
            {
                CommsSocketsLogger.Log.DebugFormat("{0}: Socket with unique id {1} added to client socket list",
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
            }
        }

        /// <summary>
        /// Close the socket provided in the argument, and remove the connection information from the maintained list.
        /// </summary>
        /// <param name="aSocketInfo">The SocketInfo object maintaining the connection information.</param>
        public static void CloseSocket(SocketInfo aSocketInfo)
        {
            if (aSocketInfo.IsServerSocketSet() == true)
            {
                CommsSocketsLogger.Log.DebugFormat("{0}: server socket connection with unique id {1} close request", 
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
            }
            else
            {
                CommsSocketsLogger.Log.DebugFormat("{0}: client socket connection with unique id {1} close request", 
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
            }

            // Shutdown is only attempted on a connected socket, and its failures are logged, so
            // the finally block still closes the socket and delists it.
            try
            {
                if (aSocketInfo.WorkSocket.Connected)
                    aSocketInfo.WorkSocket.Shutdown(SocketShutdown.Both);
            }
            catch (ObjectDisposedException)
            {
                CommsSocketsLogger.Log.DebugFormat("{0}: Object with unique id {1} is already disposed off during close request", 
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
            }
            catch (Exception ex)
            {
                string sExMsg = String.Format("{0}: Exception encountered while closing socket with unique id {1}", 
                    aSocketInfo.IPAddress.ToString(), aSocketInfo.SocketID);
                CommsSocketsLogger.Log.Warn(sExMsg, ex);
            }
            finally
            {
                // Close runs even when Shutdown threw, so the handle is released before the entry
                // is removed.
                aSocketInfo.WorkSocket.Close();

                if (aSocketInfo.IsServerSocketSet() == true)
                {
                    lock (m_ServerSocketList)
                    {
                        foreach (SocketInfo nextSocket in m_ServerSocketList)
                        {
                            // Entries are matched by WorkSocket rather than SocketID, so a
                            // different SocketInfo wrapping the same socket is also removed.
                            if (nextSocket.WorkSocket.Equals(aSocketInfo.WorkSocket))
                            {
                                CommsSocketsLogger.Log.DebugFormat("{0}: socket with unique id {1} removed from server socket list",
                                    nextSocket.IPAddress.ToString(), aSocketInfo.SocketID);
                                // Removing inside foreach is only valid because the loop breaks
                                // straight away; without the break the enumerator would throw on
                                // its next step.
                                m_ServerSocketList.Remove(nextSocket);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    lock (m_ClientSocketList)
                    {
                        foreach (SocketInfo nextSocket in m_ClientSocketList)
                        {
                            if (nextSocket.WorkSocket.Equals(aSocketInfo.WorkSocket))
                            {
                                CommsSocketsLogger.Log.DebugFormat("{0}: socket with unique id {1} removed from client socket list",
                                    nextSocket.IPAddress.ToString(), aSocketInfo.SocketID);
                                m_ClientSocketList.Remove(nextSocket);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Close all the sockets maintained in the list.
        /// </summary>
        /// <param name="aServerSocket">The server socket on which the commsM2MReceiever is listening.</param>
        /// <remarks>Called on service shutdown.</remarks>
        public static void CloseAllSockets(Socket aServerSocket)
        {
            // A null argument closes only the client list and a non-null one only the server list,
            // so shutting everything down takes two calls.
            if (aServerSocket == null)
            {
                // close all client sockets
                lock (m_ClientSocketList)
                {
                    CloseAllSocketsInGivenList(m_ClientSocketList);
                }
            }
            else
            {
                // close all server sockets
                lock (m_ServerSocketList)
                {
                    CloseAllSocketsInGivenList(m_ServerSocketList);
                }
            }
        }

        /// <summary>
        /// Internal processing method for CloseAllSockets().
        /// </summary>
        /// <param name="aList">List of socket connection objects.</param>
        private static void CloseAllSocketsInGivenList(List<SocketInfo> aList)
        {
            foreach (SocketInfo nextSocket in aList)
            {
                // Shutdown is only tried on connected sockets; every socket is closed either way.
                if (nextSocket.WorkSocket.Connected == true)
                {
                    try
                    {
                        nextSocket.WorkSocket.Shutdown(SocketShutdown.Both);
                    }
                    catch (Exception ex)
                    {
                        string sExMsg = String.Format("{0}: Exception encountered while shutting down socket with unique id {1}.", 
                            nextSocket.IPAddress.ToString(), nextSocket.SocketID);
                        CommsSocketsLogger.Log.Warn(sExMsg, ex);
                    }
                    finally
                    {
                        nextSocket.WorkSocket.Close();
                    }
                }
                else
                {
                    nextSocket.WorkSocket.Close();
                }
            }

            CommsSocketsLogger.Log.Debug("All entries removed from given socket list");
            // The list is cleared after the loop because removing entries while enumerating would
            // throw.
            aList.Clear();
        }

        /// <summary>
        /// To check whether a socket exists in the maintained list, which can be used to send requests.
        /// </summary>
        /// <param name="aSocketInfo">The SocketInfo object holding the connection information.</param>
        /// <returns>True if the socket exists in the list.</returns>
        public static bool SocketExistsInList(SocketInfo aSocketInfo)
        {
            bool bSocketExistsInList = false;

            // This tests ServerSocket directly rather than IsServerSocketSet, so both tests must
            // agree or the wrong list is searched.
            if (aSocketInfo.ServerSocket == null)
            {
                // check in client socket list first as the initiator MConn list is normally bigger..
                lock (m_ClientSocketList)
                {
                    bSocketExistsInList = SocketExistsInGivenList(m_ClientSocketList, aSocketInfo);
                }
            }
            else
            {
                // look in server socket list instead..
                lock (m_ServerSocketList)
                {
                    bSocketExistsInList = SocketExistsInGivenList(m_ServerSocketList, aSocketInfo);
                }
            }

            return bSocketExistsInList;
        }

        /// <summary>
        /// Internal processing method for SocketExistsInList().
        /// </summary>
        /// <param name="aList">Indicates whether the socket to lookup is from the connection initiator (blank)
        /// or the receiver (non-blank).</param>
        /// <param name="aSocketInfo">The SocketInfo object holding the connection information.</param>
        /// <returns>True if the socket exists in the service.</returns>
        private static bool SocketExistsInGivenList(List<SocketInfo> aList, SocketInfo aSocketInfo)
        {
            bool bSocketExistsInGivenList = false;

            foreach (SocketInfo nextSocket in aList)
            {
                // Matching is by SocketID alone; the IP address is not compared.
                if (nextSocket.SocketID == aSocketInfo.SocketID)
                {
                    bSocketExistsInGivenList = true;
                    break;
                }
            }

            return bSocketExistsInGivenList;
        }

        /// <summary>
        /// Get the socket connection object corresponding to the IP Address of interest.
        /// </summary>
        /// <param name="anIPAddress">IP Address for the request for which socket info to find.</param>
        /// <param name="requestInfo">Request information for use with look up of socket id.</param>
        /// <returns>On success, a SocketInfo obejct is returned. In case of failure, returns a null.</returns>
        /// <remarks>When there are any failures due to socket requests, there all the requests over the socket will time out, and the device should be returned
        /// a failure status by the scheduler, based on wait/retry values.
        /// </remarks>
        public static SocketInfo GetSocketForRequest(IPAddress anIPAddress, RequestInfo requestInfo)
        {
            SocketInfo socketInfo = null;

            // consider the client socket for the given IP first.. 
            lock (m_ClientSocketList)
            {
                // Client sockets are searched first, so a connection opened by CMS is chosen over
                // one the device opened to the server.
                socketInfo = GetSocketForRequestInGivenList(m_ClientSocketList, anIPAddress, requestInfo);
            }

            // if not found, look for a socket for the given IP from the server socket list..
            if (socketInfo == null)
            {
                lock (m_ServerSocketList)
                {
                    socketInfo = GetSocketForRequestInGivenList(m_ServerSocketList, anIPAddress, requestInfo);
                }
            }

            // sockets from the connection initiator are preferred to those from the receiver, so look those up first..
            return socketInfo;
        }

        /// <summary>
        /// Internal processing method for GetSocketForRequest().
        /// </summary>
        /// <param name="aList">Indicates whether the socket should be from the connection initiator (blank)
        /// or the receiver (non-blank).</param>
        /// <param name="anIPAddress">IP Address for the request for which socket info to find.</param>
        /// <param name="requestInfo">Request information for use with look up of socket id.</param>
        /// <returns>On success, a SocketInfo obejct is returned. In case of failure, returns a null.</returns>
        private static SocketInfo GetSocketForRequestInGivenList(List<SocketInfo> aList, IPAddress anIPAddress, RequestInfo requestInfo)
        {
            SocketInfo socketInfo = null;

            foreach (SocketInfo nextSocket in aList)
            {
                // With SocketId -1 the first socket usable for the IP is taken; otherwise only an
                // exact SocketID match counts, whatever its IP.
                if (requestInfo.CMSMessage.SendToAnySocket && nextSocket.CanUseSocketForIPAddress(anIPAddress))
                {
                    socketInfo = nextSocket;
                    break;
                }
                else
                {
                    if (!requestInfo.CMSMessage.SendToAnySocket && requestInfo.CMSMessage.SocketId == nextSocket.SocketID)
                    {
                        socketInfo = nextSocket;
                        break;
                    }
                }
            }

            return socketInfo;
        }

        /// <summary>
        /// Adds the same number of seconds to every tracked socket in both lists; zero returns
        /// without taking any lock.
        /// </summary>
        public static void IncrementAllDeviceWaitTimes(int aTimeToAdd)
        {
            if (aTimeToAdd == 0)
                return;

            lock (m_ServerSocketList)
            {
                foreach (SocketInfo nextSocket in m_ServerSocketList)
                {
                    nextSocket.IncrementDeviceWaitInterval(aTimeToAdd);
                }
            }

            lock (m_ClientSocketList)
            {
                foreach (SocketInfo nextSocket in m_ClientSocketList)
                {
                    nextSocket.IncrementDeviceWaitInterval(aTimeToAdd);
                }
            }
        }

        /// <summary>
        /// Called once per timer tick with the wake-up interval; what each socket does with it is
        /// left to DecrementDeviceWaitIntervalIfRequired.
        /// </summary>
        public static void DecrementDeviceWaitTimeIfRequired(int aTimeToDistract)
        {
            if (aTimeToDistract == 0)
                return;

            lock (m_ServerSocketList)
            {
                foreach (SocketInfo nextSocket in m_ServerSocketList)
                {
                    nextSocket.DecrementDeviceWaitIntervalIfRequired(aTimeToDistract);
                }
            }

            lock (m_ClientSocketList)
            {
                foreach (SocketInfo nextSocket in m_ClientSocketList)
                {
                    nextSocket.DecrementDeviceWaitIntervalIfRequired(aTimeToDistract);
                }
            }
        }

        /// <summary>
        /// Returns one socket per call, so the caller keeps calling until null, closing each result
        /// so the same socket is not returned again.
        /// </summary>
        public static SocketInfo GetTimedOutSocket()
        {
            SocketInfo socketInfo = null;

            lock (m_ClientSocketList)
            {
                socketInfo = GetTimedOutSocketInGivenList(m_ClientSocketList);
            }

            if (socketInfo == null)
            {
                lock (m_ServerSocketList)
                {
                    socketInfo = GetTimedOutSocketInGivenList(m_ServerSocketList);
                }
            }

            // sockets from the connection initiator are preferred to those from the receiver, so look those up first..
            return socketInfo;
        }

        private static SocketInfo GetTimedOutSocketInGivenList(List<SocketInfo> aList)
        {
            SocketInfo socketInfo = null;

            foreach (SocketInfo nextSocket in aList)
            {
                // Sockets owned by CMS are never closed for inactivity, however long their wait
                // interval has run out.
                if ((nextSocket.OwnedByCMS == false) && (nextSocket.DeviceWaitInterval <= 0))
                {
                    socketInfo = nextSocket;
                    break;
                }
            }

            return socketInfo;
        }

        #endregion
    }
}
