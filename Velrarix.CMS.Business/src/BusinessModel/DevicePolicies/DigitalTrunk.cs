using System;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Base for digital trunk policies; subclasses supply Id and DigitalTrunkType, which are
    /// stamped on every update event this class raises.
    /// </summary>
    public abstract class DigitalTrunk : IDigitalTrunkPolicyUpdater
    {
        #region Constants
        #region public
        /// <summary>
        /// These are the minimum and maximum Line Idle Codes that can appear in the DevicePolicies dataset
        /// </summary>
        public const int kMinLineIdleCode = 1;
        public const int kMaxLineIdleCode = 255;

        /// <summary>
        /// The minimum and maximum Ring Indication Volume that can appear in the Devices Policies dataset
        /// </summary>
        public const int kMinRingIndicationVolume = 0;
        /// <summary>
        /// Ring indication volume is inclusive at both ends, so 0 and 163 are both accepted.
        /// </summary>
        public const int kMaxRingIndicationVolume = 163;

        /// <summary>
        /// The minimum and maximum allowed values of the MRD Transmit Ring Duration
        /// </summary>
        public const int kMinMRD_TxRingDuration = 0;
        /// <summary>
        /// Transmit ring duration range, inclusive; 0 through 10000 are accepted.
        /// </summary>
        public const int kMaxMRD_TxRingDuration = 10000;

        /// <summary>
        /// The minimum and maximum allowed values of the MRD Receive Ring Duration
        /// </summary>
        public const int kMinMRD_RxRingDuration = 0;
        /// <summary>
        /// Receive ring duration range, inclusive; 0 through 60 are accepted.
        /// </summary>
        public const int kMaxMRD_RxRingDuration = 60;

        #endregion
        #endregion // Constants

        #region Properties
        public abstract int Id { get; }

        public abstract eTrunkType DigitalTrunkType { get; }

        /// <summary>
        /// Message text is built from the same constants the setters check, so changing a bound
        /// updates the message too.
        /// </summary>
        public static string InvalidLineIdleCodeMessage
        {
            get
            {
                return string.Format(Resources.BadLineIdleCode, kMinLineIdleCode, kMaxLineIdleCode);
            }
        }
        public static string InvalidRingIndicationVolume
        {
            get
            {
                return string.Format(Resources.BadRingIndicationVolume, kMinRingIndicationVolume, kMaxRingIndicationVolume);
            }
        }
        public static string InvalidMRD_MinTxRingDuration
        {
            get
            {
                return string.Format(Resources.BadMRD_MinTxRingDuration, kMinMRD_TxRingDuration, kMaxMRD_TxRingDuration);
            }
        }
        public static string InvalidMRD_MinRxRingDuration
        {
            get
            {
                return string.Format(Resources.BadMRD_MinRxRingDuration, kMinMRD_RxRingDuration, kMaxMRD_RxRingDuration);
            }
        }

        #endregion // Properties

        #region IDigitalTrunkPolicyUpdater
        /// <summary>
        /// Explicit implementation, so subscribers must hold the object as
        /// IDigitalTrunkPolicyUpdater to attach.
        /// </summary>
        event EventHandler<DigitalTrunkPolicyUpdateArgs> IDigitalTrunkPolicyUpdater.DigitalTrunkPolicyUpdate
        {
            add { _evtDigitalTrunkPolicyUpdate += value; }
            remove { _evtDigitalTrunkPolicyUpdate -= value; }
        }

        /// <summary>
        /// Raises nothing when no handler is attached; the row change made by the caller still
        /// stands.
        /// </summary>
        internal void OnDigitalTrunkUpdate(string tag, string value)
        {
            if (_evtDigitalTrunkPolicyUpdate != null)
            {
                // Each event carries one configuration tag and its string value for this trunk.
                _evtDigitalTrunkPolicyUpdate(this, new DigitalTrunkPolicyUpdateArgs(DigitalTrunkType, Id, tag, value));
            }
        }
        #endregion

        #region EventHandlers
        private EventHandler<DigitalTrunkPolicyUpdateArgs> _evtDigitalTrunkPolicyUpdate;
        #endregion // EventHandlers

        #region Constructors

        protected DigitalTrunk()
        {
        }

        #endregion // Constructors

    }
}
