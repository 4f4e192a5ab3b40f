/*
 * Keeps an in-memory record of comms requests still in progress, keyed by request id, with the
 * client id, client type and primary CMS server id of each. The default constructor tracks every
 * CommsClientType, while the params constructor limits tracking to the types given. Requests for
 * other types are ignored. Lookups find entries by request id or by client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    class RequestTracker
    {
        private Dictionary<int, ITrackedRequest> _requests = new Dictionary<int, ITrackedRequest>();
        /// <summary>
        /// With the params constructor and no arguments this list is empty, so no type is tracked
        /// and TrackRequest does nothing.
        /// </summary>
        private readonly IList<CommsClientType> _trackedCommsClientTypes;

        internal RequestTracker()
        {
            _trackedCommsClientTypes = (CommsClientType[])Enum.GetValues(typeof(CommsClientType));
        }

        internal RequestTracker(params CommsClientType[] commsClientTypes)
        {
            _trackedCommsClientTypes = commsClientTypes;
        }

        public bool IsTrackingCommsClientType(CommsClientType commsClientType)
        {
            return _trackedCommsClientTypes.Contains(commsClientType);
        }

        /// <summary>
        /// If a request id is already tracked, the first entry is kept and later calls for that id
        /// are ignored.
        /// </summary>
        public void TrackRequest(CommsRequest request, int commsClientId, CommsClientType commsClientType)
        {
            if (!IsTrackingCommsClientType(commsClientType)) return;

            if (!_requests.ContainsKey(request.Id))
            {
                _requests.Add(request.Id, new TrackedRequest
                                              {
                                                  CommsClientId = commsClientId,
                                                  CommsClientType = commsClientType,
                                                  PrimaryCmsServerId = request.CMSServerID
                                              });
            }
        }

        /// <summary>
        /// Scans every tracked entry and returns true as soon as one matches both client id and
        /// client type.
        /// </summary>
        public bool TrackingRequest(int commsClientId, CommsClientType commsClientType)
        {
            foreach (ITrackedRequest request in _requests.Values)
            {
                if (request.CommsClientId == commsClientId && 
                    request.CommsClientType == commsClientType) 
                    return true;
            }

            return false;
        }

        public bool TrackingRequest(int requestId, out ITrackedRequest trackedRequest)
        {
            return _requests.TryGetValue(requestId, out trackedRequest);
        }

        /// <summary>
        /// Removing an id that is not tracked does nothing.
        /// </summary>
        public void UntrackRequest(int requestId)
        {
            if (_requests.ContainsKey(requestId))
            {
                _requests.Remove(requestId);
            }
        }

        private class TrackedRequest : ITrackedRequest
        {
            public int CommsClientId { get; set; }
            public CommsClientType CommsClientType { get; set; }
            public int? PrimaryCmsServerId { get; set; }
        }
    }
}
