/*
 * Wraps a user's settings row for one voice service and reports each changed setting as a
 * UserVoiceServiceUpdate event that carries a tag and a value. The voice service's mode is copied
 * at construction and used only to limit which ring durations are allowed. Every setter returns
 * early when the value is unchanged. The static converters translate between the detailed
 * RingVolume scale and the three-level iSeriesRingVolume scale.
 */
using System;
using static Velrarix.CMS.Business.DataAccess.UserDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	public class UserVoiceService : IUserVoiceServiceUpdater
	{
		private eVoiceServiceMode _voiceServiceMode;

		private UserVoiceServiceRow _row;

		public int UserID => _row.UserID;

		public int VoiceServiceID => _row.VoiceServiceID;

		public RingDuration RingDuration
		{
			get
			{
				return (RingDuration)_row.RingDuration;
			}
			set
			{
				if (RingDuration == value)
				{
					return;
				}
				// Outside ARD mode the 5s, 15s and 30s durations are refused before the row is
				// written, so a rejected set leaves the stored value as it was.
				if (_voiceServiceMode != eVoiceServiceMode.ARD)
				{
					switch (value)
					{
					case RingDuration.RingTime5s:
					case RingDuration.RingTime15s:
					case RingDuration.RingTime30s:
						throw new BadLogicException("RingDuration value only supported on ARD operation");
					}
				}
				_row.RingDuration = (int)value;
				OnUserVoiceServiceUpdate("RING_TIME_{0}", CommsValueAttribute.GetString((RingDuration)_row.RingDuration));
			}
		}

		public RingVolume RingVolume
		{
			get
			{
				return (RingVolume)_row.RingVolume;
			}
			set
			{
				if (RingVolume != value)
				{
					// Two events follow each change: first the volume reduced to its iSeries
					// level, then the "uvssrv" tag with an empty value. Example: Volume6 is sent
					// as Medium.
					_row.RingVolume = (int)value;
					OnUserVoiceServiceUpdate("RING_VOL_{0}", CommsValueAttribute.GetString(ConvertRingVolumeToiSeriesRingVolume((RingVolume)_row.RingVolume)));
					OnUserVoiceServiceUpdate("uvssrv", string.Empty);
				}
			}
		}

		public RingTone RingTone
		{
			get
			{
				return (RingTone)_row.RingTone;
			}
			set
			{
				if (RingTone != value)
				{
					_row.RingTone = (int)value;
					OnUserVoiceServiceUpdate("RING_TONE_{0}", CommsValueAttribute.GetString((RingTone)_row.RingTone));
				}
			}
		}

		public bool RDOnSpeaker
		{
			get
			{
				return _row.RDOnSpeaker;
			}
			set
			{
				if (RDOnSpeaker != value)
				{
					_row.RDOnSpeaker = value;
					OnUserVoiceServiceUpdate("ON_SPKR_{0}", (string)(OnOffBool)_row.RDOnSpeaker);
				}
			}
		}

		public string RowVersion => BaseObject.ConvertRowVersionToString(_row.rv);

		/// <summary>
		/// This is not the inverse of the conversion below, because each level maps back to the
		/// first numbered volume of its band. Example: Volume6 becomes Medium, which converts back
		/// to Volume4.
		/// </summary>
		public static RingVolume ConvertiSeriesRingVolumeToRingVolume(iSeriesRingVolume volume)
		{
			return volume switch
			{
				iSeriesRingVolume.Low => RingVolume.Volume1, 
				iSeriesRingVolume.Medium => RingVolume.Volume4, 
				iSeriesRingVolume.High => RingVolume.Volume8, 
				_ => throw new BadLogicException("Invalid iSeriesRingVolume detected when trying to convert to RingVolume"), 
			};
		}

		public static iSeriesRingVolume ConvertRingVolumeToiSeriesRingVolume(RingVolume ringVolume)
		{
			switch (ringVolume)
			{
			// RingOff falls in the Low band, so an off ringer is reported as Low.
			case RingVolume.RingOff:
			case RingVolume.Volume1:
			case RingVolume.Volume2:
			case RingVolume.Volume3:
				return iSeriesRingVolume.Low;
			case RingVolume.Volume4:
			case RingVolume.Volume5:
			case RingVolume.Volume6:
			case RingVolume.Volume7:
				return iSeriesRingVolume.Medium;
			case RingVolume.Volume8:
			case RingVolume.Volume9:
			case RingVolume.Volume10:
				return iSeriesRingVolume.High;
			default:
				throw new BadLogicException("Invalid RingVolume detected when trying to convert to iSeriesRingVolume");
			}
		}

		public UserVoiceService(VoiceService voiceService, UserVoiceServiceRow row)
		{
			_voiceServiceMode = voiceService.Mode;
			_row = row;
		}

		public event EventHandler<UserVoiceServiceUpdateEventArgs> UserVoiceServiceUpdate;

		private void OnUserVoiceServiceUpdate(string tag, string value)
		{
			if (this.UserVoiceServiceUpdate != null)
			{
				UserVoiceServiceUpdateEventArgs e = new UserVoiceServiceUpdateEventArgs(UserID, VoiceServiceID, tag, value);
				this.UserVoiceServiceUpdate(this, e);
			}
		}
	}
}
