/*
 * Wraps one CMS connection row and guards its numeric timing and retry settings. Each numeric
 * setter returns early when the value is unchanged. It throws ArgumentException with a range
 * message when the new value lies outside its k-constant bounds. Otherwise it writes the row and
 * raises the update event with a policy tag and the value as text. The event is private and
 * reachable only through ICMSConnectionUpdater, and Name changes are stored without raising it.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class CMSConnection : ICMSConnectionUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// Inclusive bounds checked by the setters and inserted into the error messages. Every
        /// range starts at 1 and tops out at 255, except polling, which goes up to 9999.
        /// </summary>
        public const int kMinConnectTimeout = 1;
        public const int kMaxConnectTimeout = 255;
        public const int kMinDisconnectTimeout = 1;
        public const int kMaxDisconnectTimeout = 255;
        public const int kMinReceiveTimeout = 1;
        public const int kMaxReceiveTimeout = 255;
        public const int kMinNumberRequestAttempts = 1;
        public const int kMaxNumberRequestAttempts = 255;
        public const int kMinDevicePollingInterval = 1;
        public const int kMaxDevicePollingInterval = 9999;

        /// <summary>
        /// The wrapped row is the only storage; the properties never cache a value.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionRow _row;

        /// <summary>
        /// Built on each read from the resource text and the matching min and max, so a changed
        /// constant also shows up in the message.
        /// </summary>
        public static string InvalidConnectTimeoutMessage { get { return string.Format(Resources.BadConnectTimeout, kMinConnectTimeout, kMaxConnectTimeout); } }
        public static string InvalidDisconnectTimeoutMessage { get { return string.Format(string.Format(Resources.BadDisconnectTimeout, kMinDisconnectTimeout, kMaxDisconnectTimeout)); } }
        public static string InvalidReceiveTimeoutMessage { get { return string.Format(string.Format(Resources.BadReceiveTimeout, kMinReceiveTimeout, kMaxReceiveTimeout)); } }
        public static string InvalidNumberRequestAttemptsMessage { get { return string.Format(string.Format(Resources.BadRequestAttempts, kMinNumberRequestAttempts, kMaxNumberRequestAttempts)); } }
        public static string InvalidDevicePollingIntervalMessage { get { return string.Format(string.Format(Resources.BadDevicePollingInterval, kMinDevicePollingInterval, kMaxDevicePollingInterval)); } }

        public CMSConnection(Business.DataAccess.DevicePoliciesDataSet.CMSConnectionRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                if (Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        public string RowVersion { get { return _row.rv.ConvertRowVersionToString(); } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "ConnectTimeoutColumn")]
        public int ConnectTimeout
        {
            get { return _row.ConnectTimeout; }
            internal set
            {
                // The equality check comes first, so assigning the value already stored neither
                // validates nor raises the event. Example: 0 or 256 throws and leaves the row
                // untouched, while 1 or 255 is written and sent as "1" or "255".
                if (ConnectTimeout != value)
                {
                    if (value < kMinConnectTimeout || value > kMaxConnectTimeout)
                    {
                        throw new ArgumentException(InvalidConnectTimeoutMessage);
                    }
                    _row.ConnectTimeout = value;
                    OnCMSConnectionUpdate(PolicyTags.CMS_CONNECT_TIMEOUT, value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "DisconnectTimeoutColumn")]
        public int DisconnectTimeout
        {
            get { return _row.DisconnectTimeout; }
            internal set
            {
                if (DisconnectTimeout != value)
                {
                    if (value < kMinDisconnectTimeout || value > kMaxDisconnectTimeout)
                    {
                        throw new ArgumentException(InvalidDisconnectTimeoutMessage);
                    }
                    _row.DisconnectTimeout = value;
                    // The disconnect timeout is reported under the link-inactivity tag, not a
                    // disconnect-named one.
                    OnCMSConnectionUpdate(PolicyTags.CMS_LINK_INACTIVITY, value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "ReceiveTimeoutColumn")]
        public int ReceiveTimeout
        {
            get { return _row.ReceiveTimeout; }
            internal set
            {
                if (ReceiveTimeout != value)
                {
                    if (value < kMinReceiveTimeout || value > kMaxReceiveTimeout)
                    {
                        throw new ArgumentException(InvalidReceiveTimeoutMessage);
                    }
                    _row.ReceiveTimeout = value;
                    OnCMSConnectionUpdate(PolicyTags.CMS_RECEIVE_TIMEOUT, value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "RetryCountColumn")]
        public int RetryCount
        {
            get { return _row.RetryCount; }
            internal set
            {
                if (RetryCount != value)
                {
                    // RetryCount is checked against the request-attempts bounds, 1..255, and
                    // reported under the request-attempts tag.
                    if (value < kMinNumberRequestAttempts || value > kMaxNumberRequestAttempts)
                    {
                        throw new ArgumentException(InvalidNumberRequestAttemptsMessage);
                    }
                    _row.RetryCount = value;
                    OnCMSConnectionUpdate(PolicyTags.CMS_REQUEST_ATTEMPTS, value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CMSConnectionDataTable), "PollingIntervalColumn")]
        public int PollingInterval
        {
            get { return _row.PollingInterval; }
            internal set
            {
                if (PollingInterval != value)
                {
                    // The polling interval accepts the wider range 1..9999, so 10000 throws
                    // ArgumentException.
                    if (value < kMinDevicePollingInterval || value > kMaxDevicePollingInterval)
                    {
                        throw new ArgumentException(InvalidDevicePollingIntervalMessage);
                    }
                    _row.PollingInterval = value;
                    OnCMSConnectionUpdate(PolicyTags.CMS_POLL_INTERVAL, value.ToString());
                }
            }
        }

        /// <summary>
        /// Explicit interface event that forwards to the private event, so handlers can subscribe
        /// only through an ICMSConnectionUpdater reference.
        /// </summary>
        event EventHandler<CMSConnectionUpdateEventArgs> ICMSConnectionUpdater.CMSConnectionUpdate { add { CMSConnectionUpdate += value; } remove { CMSConnectionUpdate -= value; } }

        private event EventHandler<CMSConnectionUpdateEventArgs> CMSConnectionUpdate;

        /// <summary>
        /// Builds no event args when nobody is subscribed. Each call carries this row's Id so a
        /// listener can tell connections apart.
        /// </summary>
        private void OnCMSConnectionUpdate(string tag, string value)
        {
            if (CMSConnectionUpdate != null)
            {
                CMSConnectionUpdate(this, new CMSConnectionUpdateEventArgs(Id, tag, value));
            }
        }
    }
}
