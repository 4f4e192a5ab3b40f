/*
 * Wraps one user's speed dial row, which targets either another user or a voice service. Setting a
 * target writes or clears its nullable column and raises the speed dial update with the owning
 * user id, but only when the value changes. UserId and KeyIndex are written without an event.
 * TargetType and TargetId come from whichever target column is set, checking the user target
 * first.
 */
using static Velrarix.CMS.Business.DataAccess.UserDataSet;
using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Represents a speed dial for user
    /// </summary>
    public class SpeedDial : ISpeedDialUpdater
    {
        /// <summary>
        /// 8 dials on each of 4 pages gives the 32 in kMaxSpeedDials.
        /// </summary>
        public const int kSpeedDialsPerPage = 8;
        public const int kSpeedDialPages = 4;
        public const int kMaxSpeedDials = 32;
        private SpeedDialRow _data;

        public SpeedDial(SpeedDialRow data)
        {
            _data = data;
        }

        public int UserId
        {
            get
            {
                return _data.UserID;
            }
            set
            {
                // Changing the owner writes the row without raising an update.
                _data.UserID = value;
            }
        }

        public int KeyIndex
        {
            get
            {
                return _data.KeyIndex;
            }
            set
            {
                _data.KeyIndex = value;
            }
        }

        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_data.rv);
            }
        }

        public int? TargetVoiceServiceId
        {
            get
            {
                if (!_data.IsTargetVoiceServiceIDNull())
                    return _data.TargetVoiceServiceID;
                else
                    return null;
            }
            set
            {
                // In a nullable comparison null equals null, so assigning null to a target that is
                // already null raises nothing.
                if (TargetVoiceServiceId != value)
                {
                    if (value != null)
                        _data.TargetVoiceServiceID = value.Value;
                    else
                        _data.SetTargetVoiceServiceIDNull();

                    OnSpeedDialUpdate();
                }
            }
        }

        public int? TargetUserId
        {
            get
            {
                if (!_data.IsTargetUserIDNull())
                    return _data.TargetUserID;
                else
                    return null;
            }
            set
            {
                if (TargetUserId != value)
                {
                    if (value != null)
                        _data.TargetUserID = value.Value;
                    else
                        _data.SetTargetUserIDNull();

                    OnSpeedDialUpdate();
                }
            }
        }

        public SpeedDialType TargetType
        {
            get
            {
                // When both targets are set, the user target wins; when neither is set, this
                // throws BadLogicException.
                if (TargetUserId != null)
                    return SpeedDialType.User;

                if (TargetVoiceServiceId != null)
                    return SpeedDialType.GroupCall;

                throw new Common.Exceptions.BadLogicException("Invalid target in speed dial.");
            }
        }
        public int TargetId
        {
            get
            {
                // Checks run in the same order as TargetType, so the id always matches the
                // reported type.
                if (TargetUserId != null)
                    return TargetUserId.Value;

                if (TargetVoiceServiceId != null)
                    return TargetVoiceServiceId.Value;

                throw new Common.Exceptions.BadLogicException("Invalid target in speed dial.");
            }
        }

        private void OnSpeedDialUpdate()
        {
            if (SpeedDialUpdateEvent != null)
            {
                // The args carry the owning user id as it is at the time of the change.
                var args = new SpeedDialUpdateEventArgs(UserId);
                SpeedDialUpdateEvent(this, args);
            }
        }

        /// <summary>
        /// Private backing event, reachable only by subscribing through ISpeedDialUpdater.
        /// </summary>
        private event EventHandler<SpeedDialUpdateEventArgs> SpeedDialUpdateEvent;
        event EventHandler<SpeedDialUpdateEventArgs> ISpeedDialUpdater.SpeedDialUpdate
        {
            add { SpeedDialUpdateEvent += value; }
            remove { SpeedDialUpdateEvent -= value; }
        }
    }
}
