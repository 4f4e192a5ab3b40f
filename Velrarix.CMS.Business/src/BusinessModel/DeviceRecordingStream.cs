/*
 * Wraps one DeviceRecordingStream row, exposing the voice recorders and ports for a device's
 * stream and letting callers change the primary and secondary ports. A port setter that actually
 * changes a value writes the row and then raises DeviceRecordingStreamUpdate with the device id.
 * Subscribers reach that event only through IDeviceRecordingStreamUpdater. IsDataStale reports
 * when the row has been detached from its table.
 */
using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.DevicePolicies;

namespace Velrarix.CMS.BusinessModel;

public class DeviceRecordingStream : IDeviceRecordingStreamUpdater
{
	private DeviceDataSet.DeviceRecordingStreamRow _row;

	public int DeviceId => _row.DeviceID;

	public byte StreamNumber => _row.StreamNumber;

	public byte[] RowVersion => _row.rv;

	public int? PrimaryVoiceRecorderId
	{
		get
		{
			if (!_row.IsPrimaryVoiceRecorderIDNull())
			{
				return _row.PrimaryVoiceRecorderID;
			}
			return null;
		}
	}

	public int? PrimaryPort
	{
		get
		{
			if (!_row.IsPortNull())
			{
				return _row.Port;
			}
			return null;
		}
		set
		{
			// Setting the current value does nothing and raises no event. Null clears the column.
			// Any other value must lie in 1024–65534, or ArgumentException is thrown before the
			// row changes; for example, 5060 is stored, while 80 and 65535 are rejected.
			if (PrimaryPort == value)
			{
				return;
			}
			if (!value.HasValue)
			{
				_row.SetPortNull();
				OnDeviceRecordingStreamUpdate();
				return;
			}
			if (value < 1024 || value > 65534)
			{
				throw new ArgumentException("Primary Port is out of range.");
			}
			_row.Port = value.Value;
			OnDeviceRecordingStreamUpdate();
		}
	}

	public int? SecondaryVoiceRecorderId
	{
		get
		{
			if (!_row.IsSecondaryVoiceRecorderIDNull())
			{
				return _row.SecondaryVoiceRecorderID;
			}
			return null;
		}
	}

	public int? SecondaryPort
	{
		get
		{
			if (!_row.IsSecondaryPortNull())
			{
				return _row.SecondaryPort;
			}
			return null;
		}
		set
		{
			// Same rules as PrimaryPort, applied to the SecondaryPort column.
			if (SecondaryPort == value)
			{
				return;
			}
			if (!value.HasValue)
			{
				_row.SetSecondaryPortNull();
				OnDeviceRecordingStreamUpdate();
				return;
			}
			if (value < 1024 || value > 65534)
			{
				throw new ArgumentException("Secondary Port is out of range.");
			}
			_row.SecondaryPort = value.Value;
			OnDeviceRecordingStreamUpdate();
		}
	}

	private event EventHandler<DeviceRecordingStreamUpdateEventArgs> DeviceRecordingStreamUpdate;

	event EventHandler<DeviceRecordingStreamUpdateEventArgs> IDeviceRecordingStreamUpdater.DeviceRecordingStreamUpdate
	{
		add
		{
			this.DeviceRecordingStreamUpdate += value;
		}
		remove
		{
			DeviceRecordingStreamUpdate -= value;
		}
	}

	internal DeviceRecordingStream(DeviceDataSet.DeviceRecordingStreamRow row)
	{
		_row = row;
	}

	internal bool IsDataStale()
	{
		return _row.RowState == DataRowState.Detached;
	}

	private void OnDeviceRecordingStreamUpdate()
	{
		if (this.DeviceRecordingStreamUpdate != null)
		{
			DeviceRecordingStreamUpdateEventArgs e = new DeviceRecordingStreamUpdateEventArgs(DeviceId);
			this.DeviceRecordingStreamUpdate(this, e);
		}
	}
}
