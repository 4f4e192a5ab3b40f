/*
 * Wraps one user-channel data row and turns property changes into events. Latched and Priority
 * raise UserChannelUpdate with a tag and value, and only when the stored value actually changes.
 * VoiceServiceID raises VoiceServiceRemoved for the old service and VoiceServiceAdded for the new
 * one. GroupTalk writes straight to the row with no event. Every event carries the row's UserID
 * and ChannelNumber, so handlers can find the channel without holding this object.
 */
using static Velrarix.CMS.Business.DataAccess.UserDataSet;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.BusinessModel
{
	public class UserChannel : IUserChannelUpdater
	{
		private UserChannelRow _row;

		public event EventHandler<UserChannelVoiceServiceUpdateEventArgs> VoiceServiceAdded;

		public event EventHandler<UserChannelVoiceServiceUpdateEventArgs> VoiceServiceRemoved;

		public event EventHandler<UserChannelUpdateEventArgs> UserChannelUpdate;

		public int UserID => _row.UserID;

		public int ChannelNumber => _row.ChannelNumber;

		public bool Latched
		{
			get
			{
				return _row.Latched;
			}
			set
			{
				if (_row.Latched != value)
				{
					_row.Latched = value;
					// The "ucl" tag is sent with an empty value, so the new latch state is not
					// part of the event.
					OnUserChannelUpdate("ucl", string.Empty);
				}
			}
		}

		public SpeakerPriority Priority
		{
			get
			{
				return new SpeakerPriority((Priority)_row.Priority, (AutoLevelReduction)_row.ALR);
			}
			set
			{
				// Priority and auto level reduction are compared separately, so setting both to
				// new values raises two events, priority first.
				if (_row.Priority != (int)value.Priority)
				{
					_row.Priority = (int)value.Priority;
					OnUserChannelUpdate("PRIORITY_{0}", CommsValueAttribute.GetString(value.Priority));
				}
				if (_row.ALR != (int)value.AutoLevelReduction)
				{
					_row.ALR = (int)value.AutoLevelReduction;
					OnUserChannelUpdate("AUTO_LEV_RED_{0}", CommsValueAttribute.GetString(value.AutoLevelReduction));
				}
			}
		}

		public bool GroupTalk
		{
			get
			{
				return _row.GroupTalk;
			}
			set
			{
				_row.GroupTalk = value;
			}
		}

		public int? VoiceServiceID
		{
			get
			{
				if (!_row.IsVoiceServiceIDNull())
				{
					return _row.VoiceServiceID;
				}
				return null;
			}
			set
			{
				int? num = VoiceServiceID;
				if (num.GetValueOrDefault() == value.GetValueOrDefault() && num.HasValue == value.HasValue)
				{
					return;
				}
				// The old ID is read before the row is touched. Example: changing 4 to 7 raises
				// Removed(4) then Added(7); changing 4 to null raises only Removed(4); changing
				// null to 7 raises only Added(7).
				if (VoiceServiceID.HasValue)
				{
					OnVoiceServiceRemoved(VoiceServiceID.Value);
				}
				if (!value.HasValue)
				{
					_row.SetVoiceServiceIDNull();
					return;
				}
				_row.VoiceServiceID = value.Value;
				OnVoiceServiceAdded(value.Value);
			}
		}

		public string RowVersion => BaseObject.ConvertRowVersionToString(_row.rv);

		public UserChannel(UserChannelRow row)
		{
			_row = row;
		}

		private void OnVoiceServiceAdded(int voiceServiceId)
		{
			if (this.VoiceServiceAdded != null)
			{
				UserChannelVoiceServiceUpdateEventArgs e = new UserChannelVoiceServiceUpdateEventArgs(UserID, ChannelNumber, voiceServiceId);
				this.VoiceServiceAdded(this, e);
			}
		}

		private void OnVoiceServiceRemoved(int voiceServiceId)
		{
			if (this.VoiceServiceRemoved != null)
			{
				UserChannelVoiceServiceUpdateEventArgs e = new UserChannelVoiceServiceUpdateEventArgs(UserID, ChannelNumber, voiceServiceId);
				this.VoiceServiceRemoved(this, e);
			}
		}

		private void OnUserChannelUpdate(string tag, string value)
		{
			if (this.UserChannelUpdate != null)
			{
				UserChannelUpdateEventArgs e = new UserChannelUpdateEventArgs(UserID, ChannelNumber, tag, value);
				this.UserChannelUpdate(this, e);
			}
		}
	}
}
