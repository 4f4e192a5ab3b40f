/*
 * Tracks comms requests whose decompressed profile contains the default tag, together with the
 * device or server id each one targets, in a private RequestTracker looked up by request id. A
 * later ProcessDefaultRequest call with that id removes the entry and asks ClientStatusThread to
 * purge the matching device or server. ProcessDefaultRequestImmediately does both steps in one
 * call. Requests without the tag are never tracked, so processing them does nothing and returns
 * false.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    class ClientDefaulter
    {
        #region private_data

        private RequestTracker _requestTracker = new RequestTracker();

        private const string kDefaultTag = "<DEFAULT>";

        #endregion //private_data

        #region public_methods

        public void TrackDefaultRequest(CommsRequest request)
        {
            string clientProfile = CompressionHelper.DecompressString(request.Request);

            // The check is a plain substring search over the whole decompressed profile, so the
            // tag anywhere in the text counts as a default request.
            if (clientProfile.Contains(ClientDefaulter.kDefaultTag))
            {
                if (request.IsRequestForDevice)
                {
                    _requestTracker.TrackRequest(request, request.DeviceId, 
                        CommsClientType.Device);
                }
                else if (request.IsRequestForServer)
                {
                    _requestTracker.TrackRequest(request, request.CloudBaseServerId,
                        CommsClientType.Server);
                }
                else
                {
                    // Only reached for a tagged request that targets neither a device nor a
                    // server; untagged requests never get here.
                    throw new BadLogicException("Cannot determine the comms client for the default request.");
                }
            }
        }

        public bool IsTrackingDefaultRequest(int requestId)
        {
            ITrackedRequest trackedRequest;

            return _requestTracker.TrackingRequest(requestId, out trackedRequest);
        }

        public void UntrackDefaultRequest(int requestId)
        {
            _requestTracker.UntrackRequest(requestId);
        }

        public bool ProcessDefaultRequestImmediately(CommsRequest request)
        {
            this.TrackDefaultRequest(request);
            // Returns false when the profile had no default tag, because nothing was tracked for
            // this id.
            return this.ProcessDefaultRequest(request.Id);
        }

        public bool ProcessDefaultRequest(int requestId)
        {
            ITrackedRequest trackedRequest;

            bool isTrackedRequest = _requestTracker.TrackingRequest(requestId, out trackedRequest);

            if (isTrackedRequest)
            {
                // The entry is removed before purging, so a second call with the same id returns
                // false and does not purge again.
                _requestTracker.UntrackRequest(requestId);

                if (trackedRequest.CommsClientType == CommsClientType.Device)
                {
                    //device registered with default logon profile, trigger a device status
                    ClientStatusThread.PurgeDevice(trackedRequest.CommsClientId);
                }
                else if (trackedRequest.CommsClientType == CommsClientType.Server)
                {
                    //server registered with default init profile, trigger a server status
                    ClientStatusThread.PurgeServer(trackedRequest.CommsClientId);
                }
            }

            // True means a tracked entry was found and consumed, whether or not its client type
            // matched one of the two purge branches.
            return isTrackedRequest;
        }

        #endregion //public_methods
    }
}
