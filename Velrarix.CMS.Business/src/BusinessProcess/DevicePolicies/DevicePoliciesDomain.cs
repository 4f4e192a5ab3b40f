/*
 * Creates, loads, updates, deletes and copies every kind of device policy, and assigns policies to
 * devices and to CloudBase collections. Create methods ask the data-access object for a new named
 * policy, copy the parameters onto it and call Update. Update methods load the policy, check the
 * caller's row version and wire up the request, file and out-of-sync builders from Domains before
 * assigning values. Delete methods notify those builders before removing the row. LoadPolicy,
 * DeletePolicy and CopyPolicy dispatch on DevicePolicyType to the per-kind methods. Recording
 * changes run in a manual transaction that regenerates voice-recorder port overrides, using an
 * instance dictionary that carries changed address ids from UpdateRecording to that regeneration.
 */
namespace Velrarix.CMS.BusinessProcess.DevicePolicies;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.DevicePolicies;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using DevicePolicy = Velrarix.CMS.BusinessModel.DevicePolicies;
using Business = Velrarix.CMS.Business;

/// <summary>
/// Domain class for all device policy kinds. It derives from BusinessProcessUpdater and routes
/// persistence through one data-access object, which its Update and AddToTransaction overrides
/// forward to.
/// </summary>
public class DevicePoliciesDomain : BusinessProcessUpdater, IDevicePolicyDomain
{
	/// <summary>
	/// Data-access object for every policy kind handled here, bound in the constructor to the
	/// handler's Connection; each Create, Load, Delete and Copy call goes through it.
	/// </summary>
	private Business.DataAccess.DevicePoliciesDataAccess _dataAccess;
	
	/// <summary>
	/// Maps a recording policy id to the voice-recorder address ids newly assigned to it by
	/// UpdateRecording. Each entry stays until GenerateDevicePortOverridesOnRecordingUpdate
	/// consumes and removes it.
	/// </summary>
	private IDictionary<int, ISet<int>> _addressIdsAssignedToRecordingTracker = new Dictionary<int, ISet<int>>();

	/// <summary>
	/// Internal, so instances are built only inside this assembly from a BusinessProcessHandler;
	/// the data access is obtained once here and reused for the object's lifetime.
	/// </summary>
	internal DevicePoliciesDomain(BusinessProcessHandler handler)
		: base(handler)
	{
		_dataAccess = Handler.DataAccess.GetDevicePolicies(Connection);
	}

	#region CMS Connection

	/// <summary>
	/// A new policy has no devices yet, so unlike UpdateCMSConnection no builders are wired up
	/// before the values are set; requestAttempts is stored as RetryCount.
	/// </summary>
	public DevicePolicy.CMSConnection CreateCMSConnection(string name,
		int connectTimeout, int disconnectTimeout, int receiveTimeout, int requestAttempts, int pollingInterval)
	{
		DevicePolicy.CMSConnection cmsConn = _dataAccess.CreateCMSConnection(name);
		cmsConn.ConnectTimeout = connectTimeout;
		cmsConn.DisconnectTimeout = disconnectTimeout;
		cmsConn.ReceiveTimeout = receiveTimeout;
		cmsConn.RetryCount = requestAttempts;
		cmsConn.PollingInterval = pollingInterval;
		Update();

		return cmsConn;
	}

	internal DevicePolicy.CMSConnection LoadCMSConnection(int id)
	{
		return _dataAccess.LoadCMSConnection(id);
	}

	public DevicePolicy.CMSConnection UpdateCMSConnection(int id, string name, string rowVersion,
		int connectTimeout, int disconnectTimeout, int receiveTimeout, int requestAttempts, int pollingInterval)
	{
		// Loads the stored policy first so its RowVersion can be compared with the version the
		// caller last read.
		DevicePolicy.CMSConnection cmsConn = LoadCMSConnection(id);
		// Runs before any wire-up or assignment, so a version mismatch leaves the loaded object
		// unchanged.
		BaseObject.CheckRowVersionsEqual(rowVersion, cmsConn.RowVersion);
		// Both builders are attached before the new values are assigned, so the assignments that
		// follow happen while they are attached.
		Domains.RequestBuilder.WireUpCMSConnectionUpdate(cmsConn);
		Domains.OutOfSyncHandler.WireUpCMSConnectionUpdate(cmsConn);

		cmsConn.Name = name;
		cmsConn.ConnectTimeout = connectTimeout;
		cmsConn.DisconnectTimeout = disconnectTimeout;
		cmsConn.ReceiveTimeout = receiveTimeout;
		cmsConn.RetryCount = requestAttempts;
		cmsConn.PollingInterval = pollingInterval;
		Update();

		return cmsConn;
	}

	/// <summary>
	/// Private: reached only through DeletePolicy. The builders are told about the deletion while
	/// the policy row still exists, and only then is it removed and Update called.
	/// </summary>
	private void DeleteCMSConnection(int id)
	{
		Domains.RequestBuilder.SendRequestsWhenCMSConnectionDeleted(id);
		Domains.OutOfSyncHandler.OnCMSConnectionDeleted(id);
		_dataAccess.DeleteCMSConnection(id);
		Update();
	}

	private DevicePolicy.CMSConnection CopyCMSConnection(int id)
	{
		return _dataAccess.CopyCMSConnection(id);
	}
	#endregion

	#region MediaSbRtp

	/// <summary>
	/// Copies every parameter, including PacketSize and VoiceActivityDetection, whatever the
	/// iSeries compatibility version; UpdateMediaSbRtp copies those two only for Version30.
	/// </summary>
	public DevicePolicy.MediaSbRtp CreateMediaSbRtp(MediaSbRtpParams mediaSbRtpParams)
	{
		DevicePolicy.MediaSbRtp mediaSbRtp = _dataAccess.CreateMediaSbRtp(mediaSbRtpParams.Name);
		mediaSbRtp.RtpPayloadCode = mediaSbRtpParams.RtpPayloadCode;
		mediaSbRtp.RtpDscp = mediaSbRtpParams.RtpDscp;
		mediaSbRtp.RtcpDscp = mediaSbRtpParams.RtcpDscp;
		mediaSbRtp.TimeToLive = mediaSbRtpParams.Ttl;
		mediaSbRtp.LostPacketTolerance = mediaSbRtpParams.LostPacketTolerance;
		mediaSbRtp.SampleSlipTolerance = mediaSbRtpParams.SampleSlipTolerance;
		mediaSbRtp.VoiceActivityDetection = mediaSbRtpParams.Vad;
		mediaSbRtp.SbRtpBandwidth = mediaSbRtpParams.Bandwidth;
		mediaSbRtp.iSeriesCompatibility = mediaSbRtpParams.IseriesCompatibility;
		mediaSbRtp.PacketSize = mediaSbRtpParams.PacketSize;
		mediaSbRtp.SbRTPInactivityTimeout = mediaSbRtpParams.SbRTPInactivityTimeout;
		mediaSbRtp.RTCPKeepAlive = mediaSbRtpParams.RTCPKeepAlive;
		Update();

		return mediaSbRtp;
	}

	internal DevicePolicy.MediaSbRtp LoadMediaSbRtp(int id)
	{
		return _dataAccess.LoadMediaSbRtp(id);
	}

	public DevicePolicy.MediaSbRtp UpdateMediaSbRtp(int id, string rowVersion, MediaSbRtpParams mediaSbRtpParams)
	{
		// Load, row-version check, wire-up and assignment follow the same order as the other media
		// policy updates.
		DevicePolicy.MediaSbRtp mediaSbRtp = LoadMediaSbRtp(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, mediaSbRtp.RowVersion);

		// Attaches the request, file, ICS file and out-of-sync builders together via the shared
		// media helper before any property changes.
		WireUpMediaPolicyUpdater(mediaSbRtp);

		mediaSbRtp.Name = mediaSbRtpParams.Name;
		mediaSbRtp.RtpPayloadCode = mediaSbRtpParams.RtpPayloadCode;
		mediaSbRtp.RtpDscp = mediaSbRtpParams.RtpDscp;
		mediaSbRtp.RtcpDscp = mediaSbRtpParams.RtcpDscp;
		mediaSbRtp.TimeToLive = mediaSbRtpParams.Ttl;
		mediaSbRtp.LostPacketTolerance = mediaSbRtpParams.LostPacketTolerance;
		mediaSbRtp.SampleSlipTolerance = mediaSbRtpParams.SampleSlipTolerance;
		mediaSbRtp.SbRtpBandwidth = mediaSbRtpParams.Bandwidth;
		mediaSbRtp.iSeriesCompatibility = mediaSbRtpParams.IseriesCompatibility;
		mediaSbRtp.SbRTPInactivityTimeout = mediaSbRtpParams.SbRTPInactivityTimeout;

		// Values are only present for iSeries V3.
		if (mediaSbRtpParams.IseriesCompatibility == DevicePolicy.SbRTPVersion.Version30)
		{
			// For any other compatibility version the stored packet size and VAD keep their
			// previous values instead of being overwritten.
			mediaSbRtp.PacketSize = mediaSbRtpParams.PacketSize;
			mediaSbRtp.VoiceActivityDetection = mediaSbRtpParams.Vad;
		}

		mediaSbRtp.RTCPKeepAlive = mediaSbRtpParams.RTCPKeepAlive;
		Update();

		return mediaSbRtp;
	}

	/// <summary>
	/// The media-deletion helper notifies all four builders with the SbRtp type, then the row is
	/// deleted and the change persisted.
	/// </summary>
	private void DeleteMediaSbRtp(int id)
	{
		OnMediaPolicyDeleted(DevicePolicy.MediaPolicyType.SbRtp, id);
		_dataAccess.DeleteMediaSbRtp(id);
		Update();
	}

	private DevicePolicy.MediaSbRtp CopyMediaSbRtp(int id)
	{
		return _dataAccess.CopyMediaSbRtp(id);
	}
	#endregion

	#region Media Rtp SIP

	/// <summary>
	/// Same create pattern as the other media policies; codec preferences for normal, intercom and
	/// the other named streams are copied one to one from the parameter object.
	/// </summary>
	public DevicePolicy.MediaRtpSip CreateMediaRtpSip(MediaRtpSipParams mediaRtpSipParams)
	{
		DevicePolicy.MediaRtpSip mediaSipRtp = _dataAccess.CreateMediaRtpSip(mediaRtpSipParams.Name);
		mediaSipRtp.TimeToLive = mediaRtpSipParams.TimeToLive;
		mediaSipRtp.RtpDscp = mediaRtpSipParams.RtpDscp;
		mediaSipRtp.RtcpDscp = mediaRtpSipParams.RtcpDscp;
		mediaSipRtp.VoiceActivityDetection = mediaRtpSipParams.Vad;
		mediaSipRtp.PreferredCodec = mediaRtpSipParams.CodecPreference;
		mediaSipRtp.PreferredIntercomCodec = mediaRtpSipParams.IntercomCodecPreference;
		mediaSipRtp.PreferredAriaCodec = mediaRtpSipParams.AriaCodecPreference;
		mediaSipRtp.AyreCodec = mediaRtpSipParams.AyreCodec;
		mediaSipRtp.AyreVad = mediaRtpSipParams.AyreVad;
		mediaSipRtp.UdpSipSignallingEnabled = mediaRtpSipParams.UdpSipSignalling;
		mediaSipRtp.SipDscp = mediaRtpSipParams.SipDscp;
		Update();

		return mediaSipRtp;
	}

	internal DevicePolicy.MediaRtpSip LoadMediaRtpSip(int id)
	{
		return _dataAccess.LoadMediaRtpSip(id);
	}

	/// <summary>
	/// Unlike the other update methods, the id and row version come from the parameter object
	/// rather than separate arguments.
	/// </summary>
	public DevicePolicy.MediaRtpSip UpdateMediaRtpSip(MediaRtpSipParams mediaRtpSipParams)
	{
		DevicePolicy.MediaRtpSip mediaSipRtp = LoadMediaRtpSip(mediaRtpSipParams.Id);
		BaseObject.CheckRowVersionsEqual(mediaRtpSipParams.RowVersion, mediaSipRtp.RowVersion);

		WireUpMediaPolicyUpdater(mediaSipRtp);

		mediaSipRtp.Name = mediaRtpSipParams.Name;
		mediaSipRtp.TimeToLive = mediaRtpSipParams.TimeToLive;
		mediaSipRtp.RtpDscp = mediaRtpSipParams.RtpDscp;
		mediaSipRtp.RtcpDscp = mediaRtpSipParams.RtcpDscp;
		mediaSipRtp.VoiceActivityDetection = mediaRtpSipParams.Vad;
		mediaSipRtp.PreferredCodec = mediaRtpSipParams.CodecPreference;
		mediaSipRtp.PreferredIntercomCodec = mediaRtpSipParams.IntercomCodecPreference;
		mediaSipRtp.PreferredAriaCodec = mediaRtpSipParams.AriaCodecPreference;
		mediaSipRtp.AyreCodec = mediaRtpSipParams.AyreCodec;
		mediaSipRtp.AyreVad = mediaRtpSipParams.AyreVad;
		mediaSipRtp.UdpSipSignallingEnabled = mediaRtpSipParams.UdpSipSignalling;
		mediaSipRtp.SipDscp = mediaRtpSipParams.SipDscp;
		Update();

		return mediaSipRtp;
	}

	private void DeleteMediaRtpSip(int id)
	{
		OnMediaPolicyDeleted(DevicePolicy.MediaPolicyType.RtpSip, id);
		_dataAccess.DeleteMediaRtpSip(id);
		Update();
	}

	private DevicePolicy.MediaRtpSip CopyMediaRtpSip(int id)
	{
		return _dataAccess.CopyMediaRtpSip(id);
	}
	#endregion

	#region Media Rtp Gateway
	/// <summary>
	/// Parameters after rtcpDscp are grouped by iSeries version: the first group applies to V3, the
	/// iG330 pair to V2, and both groups are stored on the same policy.
	/// </summary>
	public DevicePolicy.MediaRtpGateway CreateMediaRtpGateway(string name, byte ttl, byte rtpDscp, byte rtcpDscp,
		// i-Series V3 parameters.
		int packetSize, DevicePolicy.AudioCodingMode txAudioCodec, DevicePolicy.eJitterBufferSize jitterBuffer, DevicePolicy.KeepAlive keepAlive, bool vad, bool rxWANSquelch, int wanRecoveryPeriod,
		// i-Series V2 parameters
		DevicePolicy.AudioCodingMode iG330TxAudioCodec, int iG330PacketSize)
	{
		// Validated before the data access creates the row, so an invalid packet size throws
		// before any policy exists.
		EnsureValidPacketSizeForCodec(packetSize, txAudioCodec);

		DevicePolicy.MediaRtpGateway mediaGateway = _dataAccess.CreateMediaRtpGateway(name);
		mediaGateway.TimeToLive = ttl;
		mediaGateway.RtpDscp = rtpDscp;
		mediaGateway.RtcpDscp = rtcpDscp;

		mediaGateway.AudioPacketSize = packetSize;
		mediaGateway.TransmitAudioCodec = txAudioCodec;
		mediaGateway.JitterBufferSize = jitterBuffer;
		mediaGateway.KeepAlive = keepAlive;
		mediaGateway.VoiceActivityDetection = vad;
		mediaGateway.ReceiveWanSquelch = rxWANSquelch;
		mediaGateway.WanRecoveryPeriod = wanRecoveryPeriod;

		mediaGateway.iG330TransmitAudioCodec = iG330TxAudioCodec;
		mediaGateway.iG330AudioPacketSize = iG330PacketSize;

		Update();

		return mediaGateway;
	}

	internal DevicePolicy.MediaRtpGateway LoadMediaRtpGateway(int id)
	{
		return _dataAccess.LoadMediaRtpGateway(id);
	}

	public DevicePolicy.MediaRtpGateway UpdateMediaRtpGateway(int id, string name, string rowVersion, byte ttl, byte rtpDscp, byte rtcpDscp,
		// i-Series V3 parameters.
		int packetSize, DevicePolicy.AudioCodingMode txAudioCodec, DevicePolicy.eJitterBufferSize jitterBuffer, DevicePolicy.KeepAlive keepAlive, bool vad, bool rxWANSquelch, int wanRecoveryPeriod,
		// i-Series V2 parameters
		DevicePolicy.AudioCodingMode iG330TxAudioCodec, int iG330PacketSize)
	{
		// Validated before loading, so bad input is rejected before any builder is wired to the
		// loaded policy.
		EnsureValidPacketSizeForCodec(packetSize, txAudioCodec);

		DevicePolicy.MediaRtpGateway mediaGateway = LoadMediaRtpGateway(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, mediaGateway.RowVersion);

		WireUpMediaPolicyUpdater(mediaGateway);

		mediaGateway.Name = name;
		mediaGateway.TimeToLive = ttl;
		mediaGateway.RtpDscp = rtpDscp;
		mediaGateway.RtcpDscp = rtcpDscp;

		mediaGateway.AudioPacketSize = packetSize;
		mediaGateway.TransmitAudioCodec = txAudioCodec;
		mediaGateway.JitterBufferSize = jitterBuffer;
		mediaGateway.KeepAlive = keepAlive;
		mediaGateway.VoiceActivityDetection = vad;
		mediaGateway.ReceiveWanSquelch = rxWANSquelch;
		mediaGateway.WanRecoveryPeriod = wanRecoveryPeriod;

		mediaGateway.iG330TransmitAudioCodec = iG330TxAudioCodec;
		mediaGateway.iG330AudioPacketSize = iG330PacketSize;

		Update();

		return mediaGateway;
	}

	private void DeleteMediaRtpGateway(int id)
	{
		OnMediaPolicyDeleted(DevicePolicy.MediaPolicyType.RtpGateway, id);
		_dataAccess.DeleteMediaRtpGateway(id);
		Update();
	}

	private DevicePolicy.MediaRtpGateway CopyMediaRtpGateway(int id)
	{
		return _dataAccess.CopyMediaRtpGateway(id);
	}
	#endregion

	#region Recording

	/// <summary>
	/// Always creates the policy as RecordingPolicyType.Device. No port overrides are regenerated
	/// here because no device or user uses the new policy yet.
	/// </summary>
	public DevicePolicy.Recording CreateRecording(DeviceRecordingParams recordingParameters)
	{
		DevicePolicy.Recording recording = _dataAccess.CreateRecording(recordingParameters.Name, DevicePolicy.RecordingPolicyType.Device);
		recording.PrimaryVoiceRecorderAddressId = recordingParameters.PrimaryVoiceRecorderAddressId;
		recording.PrimaryStartingPort = recordingParameters.PrimaryStartingPort;
		recording.SecondaryVoiceRecorderAddressId = recordingParameters.SecondaryVoiceRecorderAddressId;
		recording.SecondaryStartingPort = recordingParameters.SecondaryStartingPort;
		recording.Codec = recordingParameters.Codec;
		recording.IntercomCodec = recordingParameters.IntercomCodec;
		recording.PacketSize = recordingParameters.PacketSize;
		recording.Rtcp = recordingParameters.Rtcp;
		recording.Vad = recordingParameters.Vad;
		// A null warning tone volume from the caller falls back to ToneLevel4 via
		// SetWarningToneVolume.
		recording.UserRecordingWarningToneVolume = SetWarningToneVolume(recordingParameters.UserRecordingWarningToneVolume);
		recording.TransmitRecordingWarningToneVolume = SetWarningToneVolume(recordingParameters.TransmitRecordingWarningToneVolume);
		Update();
		return recording;
	}

	/// <summary>
	/// Returns the default ToneLevel4 when no value is supplied; otherwise the integer is cast
	/// straight to the enum, and a C# enum cast does not check that the number names a defined
	/// member.
	/// </summary>
	private static DevicePolicy.RecordingWarningToneVolume SetWarningToneVolume(int? recordingWarningToneVolumeToAssign)
	{
		return recordingWarningToneVolumeToAssign.HasValue
			? (DevicePolicy.RecordingWarningToneVolume) recordingWarningToneVolumeToAssign.Value
			: DevicePolicy.RecordingWarningToneVolume.ToneLevel4;
	}

	internal DevicePolicy.Recording LoadRecording(int id)
	{
		return _dataAccess.LoadRecording(id);
	}

	/// <summary>
	/// Pass-through to the data access, returning the recording policies associated with the given
	/// voice recorder.
	/// </summary>
	public IEnumerable<DevicePolicy.Recording> ListRecordingByVoiceRecorder(int voiceRecorderId)
	{
		return _dataAccess.ListRecordingByVoiceRecorder(voiceRecorderId);
	}

	/// <summary>
	/// Updates a recording policy and regenerates device port overrides for any voice-recorder
	/// address newly assigned to it. A port-exhaustion failure is committed and rethrown as a soft
	/// warning when no always-record seated user uses the policy.
	/// </summary>
	public DevicePolicy.Recording UpdateRecording(int id, string rowVersion, DeviceRecordingParams recordingParameters)
	{
		DevicePolicy.Recording recording = LoadRecording(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, recording.RowVersion);
		// Three builders are wired before any value changes, so the new addresses, codecs and tone
		// volumes are assigned after they are attached.
		Domains.RequestBuilder.WireUpRecordingTagUpdate(recording);
		Domains.FileBuilder.WireUpRecordingUpdate(recording);
		Domains.OutOfSyncHandler.WireUpRecordingUpdate(recording);

		// Must run before the assignments below, since it compares the incoming address with the
		// stored one. Example: stored primary 3, incoming 5 gives tracker[id] = {5}; incoming 3 or
		// null tracks nothing.
		if (recordingParameters.PrimaryVoiceRecorderAddressId.HasValue && recording.PrimaryVoiceRecorderAddressId != recordingParameters.PrimaryVoiceRecorderAddressId)
		{
			TrackVoiceRecorderAddressAssignedToRecording(recording.Id, recordingParameters.PrimaryVoiceRecorderAddressId.Value);
		}
		
		if (recordingParameters.SecondaryVoiceRecorderAddressId.HasValue && recording.SecondaryVoiceRecorderAddressId != recordingParameters.SecondaryVoiceRecorderAddressId)
		{
			TrackVoiceRecorderAddressAssignedToRecording(recording.Id, recordingParameters.SecondaryVoiceRecorderAddressId.Value);
		}

		recording.PrimaryVoiceRecorderAddressId = recordingParameters.PrimaryVoiceRecorderAddressId;
		recording.PrimaryStartingPort = recordingParameters.PrimaryStartingPort;
		recording.SecondaryVoiceRecorderAddressId = recordingParameters.SecondaryVoiceRecorderAddressId;
		recording.SecondaryStartingPort = recordingParameters.SecondaryStartingPort;
		recording.Codec = recordingParameters.Codec;
		recording.IntercomCodec = recordingParameters.IntercomCodec;
		recording.PacketSize = recordingParameters.PacketSize;
		recording.Rtcp = recordingParameters.Rtcp;
		recording.Vad = recordingParameters.Vad;
		// Unlike CreateRecording, there is no default here: both tone volumes must have values, or
		// reading Value on the empty nullable throws InvalidOperationException.
		recording.UserRecordingWarningToneVolume = (DevicePolicy.RecordingWarningToneVolume) recordingParameters.UserRecordingWarningToneVolume!.Value;
		recording.TransmitRecordingWarningToneVolume = (DevicePolicy.RecordingWarningToneVolume) recordingParameters.TransmitRecordingWarningToneVolume!.Value;
		recording.Name = recordingParameters.Name;
		// Validates the newly assigned values against users seated under this policy, before any
		// transaction starts, so a failure here leaves nothing to roll back.
		EnsureRecordingHasVoiceRecorderConfiguredForAlwayRecordUsers(recording);

		try
		{
			// The save and the port-override regeneration share one manual transaction so they can
			// be committed or rolled back together.
			BeginManualTransaction();
			Update();

			// Consumes the tracker entry filled in above; with no changed addresses it does
			// nothing.
			GenerateDevicePortOverridesOnRecordingUpdate(id);
			CommitManualTransaction();
		}
		catch (Exception ex)
		{
			// The count is taken through the same connection and open transaction, so it reflects
			// the changes just saved. Only this exception type with a zero count takes the
			// commit-and-warn path.
			if (ex is PortOverrideAllocationOutOfPortsException &&
			    CountAlwaysRecordSeatedUsersByDeviceRecordingPolicy(id) == 0)
			{
				// If we have no always record users when we fail
				// the port ranges, we can continue with the change.
				// In this case we can just commit the transaction
				// since there is nothing else to rollback.
				CommitManualTransaction();

				// Convert this exception to a "Soft Warning"
				// so our page errors handle it differently.
				// Because we move forward and generate soft override,
				// we need to warn the user that they are now out of port
				// ranges.
				throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(
					Business.Properties.Resources.GeneratePortOverrideOnApplyWarning, 
					ex.Message));
			}
			
			// Every other failure, including port exhaustion with always-record users present,
			// undoes the save and rethrows the original exception.
			RollbackManualTransaction();
			throw;
		}
		return recording;
	}
	
	/// <summary>
	/// Passes the domain's connection and current transaction to the data access so the count runs
	/// inside the manual transaction opened by the caller.
	/// </summary>
	private int CountAlwaysRecordSeatedUsersByDeviceRecordingPolicy(int deviceRecordingId)
	{
		return _dataAccess.CountAlwaysRecordSeatedUsersByDeviceRecordingPolicy(Connection, ConnectionHelper.Transaction as System.Data.SqlClient.SqlTransaction, deviceRecordingId);
	}
	
	/// <summary>
	/// Private: reached through DeletePolicy. Devices and seated users of the deleted policy fall
	/// back to the default recording policy, whose fitness is checked before anything is changed.
	/// </summary>
	private void DeleteRecording(int id)
	{
		// The default recording policy id comes from the device defaults and is checked against
		// the users seated on the policy being deleted.
		DeviceDefaultsModel defaults = Domains.DeviceDefaults.LoadDeviceDefaults();
		EnsureDeviceRecordingPolicyChangeCanUseDefaultPolicy(defaults.RecordingId, id);
		// Collected before the transaction so the catch block can count always-record seated users
		// on these devices even after the deletion.
		IEnumerable<int> devicesUsingDeviceRecordingPolicy = Domains.Device.ListDevicesByRecordingPolicy(id);

		try
		{
			BeginManualTransaction();
			
			/*
			 *	Complex port override regeneration logic within this method. There are two different scenarios that can occur here.
			 *	Scenario 1 is no devices are affected (for example if a device is not set to record), but users could be seated or logged in. In this case, regeneration should be done at the user level.
			 *	Scenario 2 is when devices are set to record - in that case the collection of users associated to that device should be used to regenerate for device, even if those users aren't
			 *	logged into that device and are rather just using the recorder policy associated to the device. Port overrides should still be regenerated for every user here because changing
			 *	the recorder Policy for the device changes the port overrides for every associated user.
			 */
			ReadOnlyCollection<DeviceRecordingStream> deviceRecordingStreamsToUpdate = Domains.Device.ListDeviceRecordingStreamsByRecordingWithSeatedUser(id);


			/*
			 *	Now send all requests, etc. to devices (we have syncId's driving this)
			 */
			Domains.RequestBuilder.OnRecordingDeleted(id);
			// All notifications are issued before the data-access delete, while rows that
			// reference the policy id can still be found.
			Domains.FileBuilder.OnRecordingPolicyUpdate(id);
			Domains.OutOfSyncHandler.OnRecordingDeleted(id);
			
			/*
			 * Action Deletion.
			 */
			_dataAccess.DeleteRecording(id);
			// Persists the deletion inside the manual transaction; nothing is committed until port
			// overrides have been regenerated.
			Update();

			// Push to devices.		
			Domains.Device.RegenerateDevicePortOverridesOnDeviceRecordingDeleted(id, deviceRecordingStreamsToUpdate);
			// Reached only if regeneration for the streams captured before the deletion succeeds.
			CommitManualTransaction();
		}
		catch (Exception ex)
		{
			// Same soft-warning rule as UpdateRecording, but the always-record count is taken over
			// the devices that used the policy before it was deleted.
			if (ex is PortOverrideAllocationOutOfPortsException &&
				Domains.Device.CountAlwaysRecordSeatedUsersByDeviceList(devicesUsingDeviceRecordingPolicy) == 0)
			{
				// If we have no always record users when we fail
				// the port ranges, we can continue with the change.
				// In this case we can just commit the transaction
				// since there is nothing else to rollback.
				CommitManualTransaction();

				// Convert this exception to a "Soft Warning"
				// so our page errors handle it differently.
				// Because we move forward and generate soft override,
				// we need to warn the user that they are now out of port
				// ranges.
				throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(
					Business.Properties.Resources.GeneratePortOverrideOnDeleteWarning, 
					ex.Message));
			}
			
			RollbackManualTransaction();
			throw;
		}
	}

	/// <summary>
	/// Builds a RecordingValidator and hands it an action that checks one recording for a
	/// configured voice recorder, given whether IPv6 applies. The action creates a fresh exception
	/// carrying the always-record message on each call.
	/// </summary>
	private void EnsureRecordingHasVoiceRecorderConfiguredForAlwayRecordUsers(DevicePolicy.Recording deviceRecordingPolicy)
	{
		RecordingValidator recordingValidator = new RecordingValidator(Domains);
		System.Action<DevicePolicy.Recording, bool> ipVersionSpecificValidationAction = (recording, ipV6Support) => RecordingValidator.EnsureRecordingHasVoiceRecorderConfigured(
			Domains, 
			recording, 
			ipV6Support,
			new UserRecordingValidationException(Business.Properties.Resources.VR_AlwayRecordUserWouldNotBeRecorded_Policy));

		// Checks the policy being saved against the users currently seated under its own id.
		recordingValidator.EnsureValidRecordingConfigurationForAlwayRecordUsers(
			deviceRecordingPolicy,
			Domains.User.ListSeatedUserIdsByDeviceRecordingPolicy(deviceRecordingPolicy.Id),
			ipVersionSpecificValidationAction);
	}

	/// <summary>
	/// Same validation as the previous method, but applies the default policy to the users seated
	/// under the policy about to be deleted, since those users move to the default.
	/// </summary>
	private void EnsureDeviceRecordingPolicyChangeCanUseDefaultPolicy(int defaultRecordingId, int deletedRecordingId)
	{
		// Loads the default policy by id; the deleted policy's own settings play no part in this
		// check.
		DevicePolicy.Recording defaultRecordingPolicy = LoadRecording(defaultRecordingId);
		RecordingValidator recordingValidator = new RecordingValidator(Domains);
		System.Action<DevicePolicy.Recording, bool> ipVersionSpecificValidationAction = (recording, ipV6Support) => RecordingValidator.EnsureRecordingHasVoiceRecorderConfigured(
			Domains, 
			recording, 
			ipV6Support,
			new UserRecordingValidationException(Business.Properties.Resources.VR_AlwayRecordUserWouldNotBeRecorded_Policy));

		recordingValidator.EnsureValidRecordingConfigurationForAlwayRecordUsers(
			defaultRecordingPolicy,
			Domains.User.ListSeatedUserIdsByDeviceRecordingPolicy(deletedRecordingId),
			ipVersionSpecificValidationAction);
	}
	
	private DevicePolicy.Recording CopyRecording(int id)
	{
		return _dataAccess.CopyRecording(id);
	}

	/// <summary>
	/// Regenerates port overrides only for recordings with a tracker entry, then removes that entry
	/// so a later call does nothing. Example: tracker {7: {5, 9}} regenerates policy 7 for
	/// addresses 5 and 9 and leaves the tracker empty.
	/// </summary>
	public void GenerateDevicePortOverridesOnRecordingUpdate(int recordingId)
	{
		if (_addressIdsAssignedToRecordingTracker.ContainsKey(recordingId))
		{
			Domains.Device.RegenerateDevicePortOverridesOnDeviceRecordingUpdate(recordingId, _addressIdsAssignedToRecordingTracker[recordingId]);
			_addressIdsAssignedToRecordingTracker.Remove(recordingId);
		}
	}
	
	/// <summary>
	/// Devices that do not implement IRecordingCapable are skipped silently; for the others the
	/// device's own recording policy id is checked.
	/// </summary>
	public void EnsureRecordingHasVoiceRecorderConfigured(Device device, System.Exception ex = null)
	{
		if (device is IRecordingCapable recordingCapable)
		{
			int recordingId = recordingCapable.RecordingId;
			EnsureRecordingHasVoiceRecorderConfigured(recordingId, device, ex);
		}
	}

	/// <summary>
	/// Loads the policy by id and lets RecordingValidator decide using IPv6 support derived from
	/// the device's type, firmware version and IPv6 address; ex is passed through to the validator
	/// unchanged.
	/// </summary>
	public void EnsureRecordingHasVoiceRecorderConfigured(int deviceRecordingId, Device device, System.Exception ex = null)
	{
		DevicePolicy.Recording recording = LoadRecording(deviceRecordingId);
		RecordingValidator.EnsureRecordingHasVoiceRecorderConfigured(
			Domains, 
			recording,
			FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(device.Type, device.FirmwareVersion, device.IP6Address),
			ex);
	}
	#endregion

	#region Ethernet / Turret Ethernet

	/// <summary>
	/// Passes false for the spanning-tree flag because a new policy has no earlier setting to
	/// compare against.
	/// </summary>
	public DevicePolicy.Ethernet CreateEthernet(string name, DevicePolicy.EthernetPortsPolicyType type, int mtu, bool spanningTreeEnabled, bool enableIPv6, IEnumerable<EthernetPortParams> portList)
	{
		DevicePolicy.Ethernet ethernet = _dataAccess.CreateEthernet(name, type);
		ethernet.MTU = mtu;
		ethernet.SpanningTreeEnabled = spanningTreeEnabled;
		ethernet.EnableIPv6 = enableIPv6;
		UpdateEthernetPorts(portList, ethernet, false);

		Update();
		return ethernet;
	}

	internal DevicePolicy.Ethernet LoadEthernet(int id)
	{
		return _dataAccess.LoadEthernet(id);
	}

	public DevicePolicy.Ethernet UpdateEthernet(int id, string name, int mtu, bool spanningTreeEnabled, bool enableIPv6, string rowVersion, IEnumerable<EthernetPortParams> portList)
	{
		DevicePolicy.Ethernet ethernet = LoadEthernet(id);

		// Must be computed before SpanningTreeEnabled is reassigned below, or both sides would
		// always be equal.
		bool spanningTreeEnabledChanged = ethernet.SpanningTreeEnabled != spanningTreeEnabled;

		BaseObject.CheckRowVersionsEqual(rowVersion, ethernet.RowVersion);
		// Only the request builder is wired up for Ethernet policies; there is no out-of-sync or
		// file builder call here.
		Domains.RequestBuilder.WireUpEthernetUpdate(ethernet);

		ethernet.Name = name;
		ethernet.MTU = mtu;
		ethernet.SpanningTreeEnabled = spanningTreeEnabled;
		ethernet.EnableIPv6 = enableIPv6;
		// Passes the change flag so port 2 is resent when spanning tree flips, even if its own
		// settings did not change.
		UpdateEthernetPorts(portList, ethernet, spanningTreeEnabledChanged);

		Update();
		return ethernet;
	}

	/// <summary>
	/// The request builder is notified before the row is removed; DeletePolicy routes both Ethernet
	/// and TurretEthernet here.
	/// </summary>
	private void DeleteEthernet(int id)
	{
		Domains.RequestBuilder.SendRequestsWhenEthernetPolicyDeleted(id);
		_dataAccess.DeleteEthernet(id);
		Update();
	}

	private DevicePolicy.Ethernet CopyEthernet(int id)
	{
		return _dataAccess.CopyEthernet(id);
	}

	/// <summary>
	/// Applies each listed port's settings to the matching port of the policy; ports not in the
	/// list keep their values. A request is sent per port only when that port changed, or for port
	/// 2 when spanning tree changed.
	/// </summary>
	private void UpdateEthernetPorts(IEnumerable<EthernetPortParams> portList, DevicePolicy.Ethernet ethernet, bool hasSpanningTreeEnabledChanged)
	{
		foreach (EthernetPortParams ethernetPortParams in portList)
		{
			// Looked up before validation; the port's properties are not touched until
			// EnsureValidateEthernetPort has passed.
			DevicePolicy.EthernetPort ethernetPort = ethernet.GetEthernetPort(ethernetPortParams.PortNumber);
			// Rejects port 1 disabled and loop-through on any port other than 2, throwing
			// ArgumentException before the mode is stored.
			EnsureValidateEthernetPort(ethernetPortParams.PortNumber, ethernetPortParams.Mode);
			ethernetPort.Mode = ethernetPortParams.Mode;
			ethernetPort.AutoNegotiate = ethernetPortParams.AutoNegotiate;
			ethernetPort.Speed = ethernetPortParams.Speed;
			ethernetPort.DuplexMode = ethernetPortParams.DuplexMode;

			// HasChanged is read after the four assignments, so it reflects whether any of them
			// changed the port. Example: spanning tree toggled and port 2 unchanged still sends a
			// request for port 2.
			if (ethernetPort.HasChanged || (hasSpanningTreeEnabledChanged && ethernetPort.PortNumber == 2))
			{
				Domains.RequestBuilder.SendRequestsWhenEthernetPortUpdated(ethernetPort, ethernet.SpanningTreeEnabled);
			}
		}
	}
	#endregion

	#region VLAN
	/// <summary>
	/// Create pattern with no wire-up; VLAN id and both priorities are copied as given.
	/// </summary>
	public DevicePolicy.VLAN CreateVLAN(string name, int vLanId, int voicePriority, int dataPriority)
	{
		DevicePolicy.VLAN vlan = _dataAccess.CreateVLAN(name);
		vlan.VLANID = vLanId;
		vlan.VoicePriority = voicePriority;
		vlan.DataPriority = dataPriority;

		Update();
		return vlan;
	}

	internal DevicePolicy.VLAN LoadVLAN(int id)
	{
		return _dataAccess.LoadVLAN(id);
	}

	public DevicePolicy.VLAN UpdateVLAN(int id, string name, int vLanId, int voicePriority, int dataPriority, string rowVersion)
	{
		DevicePolicy.VLAN vlan = LoadVLAN(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, vlan.RowVersion);
		// Request and out-of-sync builders are attached before the name, VLAN id and priorities
		// are reassigned.
		Domains.RequestBuilder.WireUpVLANUpdate(vlan);
		Domains.OutOfSyncHandler.WireUpVLANUpdate(vlan);

		vlan.Name = name;
		vlan.VLANID = vLanId;
		vlan.VoicePriority = voicePriority;
		vlan.DataPriority = dataPriority;

		Update();
		return vlan;
	}

	/// <summary>
	/// Builders are told first, then the row is removed and Update persists the deletion.
	/// </summary>
	private void DeleteVLAN(int id)
	{
		Domains.RequestBuilder.SendRequestsWhenVLANDeleted(id);
		Domains.OutOfSyncHandler.OnVLANDeleted(id);
		_dataAccess.DeleteVLAN(id);

		Update();
	}

	private DevicePolicy.VLAN CopyVLAN(int id)
	{
		return _dataAccess.CopyVLAN(id);
	}

	/// <summary>
	/// Enables VLAN and sets both the primary and auxiliary VLAN of each device to the same policy.
	/// There is no manual transaction; a device without VLAN support throws before Update is
	/// called.
	/// </summary>
	public void AssignVlanPolicyToDevices(int policyId, ICollection<int> deviceIds)
	{
		foreach (int deviceId in deviceIds)
		{
			Device device = Domains.Device.LoadByID(deviceId);
			EnsureVlanSupportForDevice(device);
			((IDeviceVLAN) device).SetVLAN(true, policyId, policyId);
		}
		Update();
	}

	/// <summary>
	/// Turns VLAN off while passing back the device's current primary and auxiliary ids, so those
	/// references are kept rather than cleared.
	/// </summary>
	public void DisableVlanOnDevices(ICollection<int> deviceIds)
	{
		foreach (int deviceId in deviceIds)
		{
			Device device = Domains.Device.LoadByID(deviceId);
			EnsureVlanSupportForDevice(device);
			IDeviceVLAN vlanDevice = (IDeviceVLAN) device;
			vlanDevice.SetVLAN(false, vlanDevice.PrimaryVLAN, vlanDevice.AuxiliaryVLAN);
		}
		Update();
	}

	/// <summary>
	/// Replaces only the primary VLAN and keeps the auxiliary. ID808 turrets must already have VLAN
	/// enabled; other VLAN-capable devices are switched on by SetVLAN(true, ...).
	/// </summary>
	public void ChangePrimaryVlanPolicyOnDevices(int policyId, ICollection<int> deviceIds)
	{
		foreach (int deviceId in deviceIds)
		{
			Device device = Domains.Device.LoadByID(deviceId);
			EnsureVlanSupportForDevice(device);
			if (device.Type == DeviceType.ID808)
			{
				EnsureVlanEnabledOnITurret((ID808) device);
			}
			IDeviceVLAN vlanDevice = (IDeviceVLAN) device;
			vlanDevice.SetVLAN(true, policyId, vlanDevice.AuxiliaryVLAN);
		}
		Update();
	}

	/// <summary>
	/// Mirror of the primary change: replaces only the auxiliary VLAN, with the same ID808
	/// requirement.
	/// </summary>
	public void ChangeAuxiliaryVlanPolicyOnDevices(int policyId, ICollection<int> deviceIds)
	{
		foreach (int deviceId in deviceIds)
		{
			Device device = Domains.Device.LoadByID(deviceId);
			EnsureVlanSupportForDevice(device);
			if (device.Type == DeviceType.ID808)
			{
				EnsureVlanEnabledOnITurret((ID808) device);
			}
			IDeviceVLAN vlanDevice = (IDeviceVLAN) device;
			vlanDevice.SetVLAN(true, vlanDevice.PrimaryVLAN, policyId);
		}
		Update();
	}
	#endregion

	#region Snmp
	
	/// <summary>
	/// Internal loader used by the SNMP update methods and by LoadPolicy.
	/// </summary>
	internal SnmpPolicy LoadSnmp(int policyId)
	{
		return _dataAccess.LoadSnmpPolicy(policyId);
	}

	/// <summary>
	/// The SNMP policy type is fixed at creation from the parameters; UpdateSnmp does not change
	/// it.
	/// </summary>
	public SnmpPolicy CreateSnmp(string name, SnmpPolicyParams snmpParams)
	{
		SnmpPolicy snmp = _dataAccess.CreateSnmpPolicy(name, snmpParams.PolicyType);
		snmp.Version = snmpParams.Version;
		snmp.Contact = snmpParams.Contact;
		snmp.AuthenticationName = snmpParams.AuthenticationName;
		snmp.AuthenticationPassword = snmpParams.AuthenticationPassword;
		snmp.AuthenticationScheme = snmpParams.AuthenticationScheme;
		snmp.EncryptionPassword = snmpParams.EncryptionPassword;
		snmp.EncryptionScheme = snmpParams.EncryptionScheme;
		// Address links are applied through the policy's own setter rather than assigned field by
		// field.
		snmp.SetSNMPAddressIds(snmpParams.AddressLinksParams);

		Update();

		return snmp;
	}

	public SnmpPolicy UpdateSnmp(int policyId, string name, string rowVersion, SnmpPolicyParams snmpParams)
	{
		SnmpPolicy snmp = LoadSnmp(policyId);
		BaseObject.CheckRowVersionsEqual(rowVersion, snmp.RowVersion);
		// Attaches request, out-of-sync and ICS file builders before any value is changed.
		WireUpSnmpCommsEvents(snmp);

		snmp.Name = name;
		snmp.Version = snmpParams.Version;
		snmp.Contact = snmpParams.Contact;
		snmp.AuthenticationName = snmpParams.AuthenticationName;
		snmp.AuthenticationPassword = snmpParams.AuthenticationPassword;
		snmp.AuthenticationScheme = snmpParams.AuthenticationScheme;
		snmp.EncryptionPassword = snmpParams.EncryptionPassword;
		snmp.EncryptionScheme = snmpParams.EncryptionScheme;
		snmp.SetSNMPAddressIds(snmpParams.AddressLinksParams);

		Update();

		return snmp;
	}

	/// <summary>
	/// Three builders are notified, including the ICS file builder that media and SNMP policies
	/// share, before the row is removed.
	/// </summary>
	private void DeleteSnmp(int id)
	{
		Domains.RequestBuilder.SendRequestWhenSnmpPolicyIsDeleted(id);
		Domains.OutOfSyncHandler.OnSnmpDeleted(id);
		Domains.ICSFileBuilder.OnSnmpPolicyDeleted(id);
		_dataAccess.DeleteSnmp(id);
		Update();
	}

	private SnmpPolicy CopySnmp(int id)
	{
		return _dataAccess.CopySnmpPolicy(id);
	}

	/// <summary>
	/// Changes only the authentication password, with no row-version check. Builders are wired
	/// before the check, and a policy without authentication throws ArgumentException before any
	/// change or Update.
	/// </summary>
	public void UpdateSnmpAuthenticationPassword(int policyId, string authenticationPassword)
	{
		SnmpPolicy snmp = LoadSnmp(policyId);
		WireUpSnmpCommsEvents(snmp);
		if (!snmp.HasSnmpAuthentication)
		{
			throw new ArgumentException("SNMP authentication has been disabled on the policy.");
		}
		snmp.AuthenticationPassword = authenticationPassword;
		Update();
	}

	/// <summary>
	/// Encryption counterpart of the authentication password update: throws ArgumentException if
	/// the policy has no encryption, otherwise sets the password and persists it.
	/// </summary>
	public void UpdateSnmpEncryptionPassword(int policyId, string encyptionPassword)
	{
		SnmpPolicy snmp = LoadSnmp(policyId);
		WireUpSnmpCommsEvents(snmp);
		if (!snmp.HasEncryption)
		{
			throw new ArgumentException("SNMP encryption has been disabled on the policy.");
		}
		snmp.EncryptionPassword = encyptionPassword;
		Update();
	}

	/// <summary>
	/// Shared by every SNMP change path so each attaches the same three builders in the same order.
	/// </summary>
	private void WireUpSnmpCommsEvents(SnmpPolicy snmpPolicy)
	{
		Domains.RequestBuilder.WireUpSnmpPolicyUpdate(snmpPolicy);
		Domains.OutOfSyncHandler.WireUpSnmpPolicyUpdate(snmpPolicy);
		Domains.ICSFileBuilder.WireUpSnmpPolicyUpdate(snmpPolicy);
	}
	#endregion

	#region Call Logging
	internal Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging LoadCallLogging(int id)
	{
		return _dataAccess.LoadCallLogging(id);
	}

	/// <summary>
	/// Each supplied CDS address is validated as a configured CDSServer network service before the
	/// policy row is created; null addresses are stored as null without a check.
	/// </summary>
	public Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging CreateCallLogging(string name, Velrarix.CMS.BusinessModel.DevicePolicies.CDRProtocol cdrProtocolVersion, int? primaryCdsAddressId, int? secondaryCdsAddressId, bool logRingEvents)
	{
		if (primaryCdsAddressId.HasValue)
		{
			Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(DeviceNetworkServiceType.CDSServer, primaryCdsAddressId.Value);
		}
		if (secondaryCdsAddressId.HasValue)
		{
			Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(DeviceNetworkServiceType.CDSServer, secondaryCdsAddressId.Value);
		}

		Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging callLogging = _dataAccess.CreateCallLogging(name);
		callLogging.CdrProtocolVersion = cdrProtocolVersion;
		callLogging.PrimaryCdsServerId = primaryCdsAddressId;
		callLogging.SecondaryCdsServerId = secondaryCdsAddressId;
		callLogging.LogRingEvents = logRingEvents;
		Update();
		return callLogging;
	}

	public Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging UpdateCallLogging(int id, string rowVersion, string name, Velrarix.CMS.BusinessModel.DevicePolicies.CDRProtocol cdrProtocolVersion, int? primaryCdsAddressId, int? secondaryCdsAddressId, bool logRingEvents)
	{
		// Address checks run before the policy is loaded, so an unconfigured address throws before
		// the row-version check.
		if (primaryCdsAddressId.HasValue)
		{
			Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(DeviceNetworkServiceType.CDSServer, primaryCdsAddressId.Value);
		}
		if (secondaryCdsAddressId.HasValue)
		{
			Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(DeviceNetworkServiceType.CDSServer, secondaryCdsAddressId.Value);
		}

		Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging callLogging = LoadCallLogging(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, callLogging.RowVersion);
		Domains.RequestBuilder.WireUpCallLoggingUpdate(callLogging);
		Domains.OutOfSyncHandler.WireUpCallLoggingUpdate(callLogging);

		callLogging.Name = name;
		callLogging.CdrProtocolVersion = cdrProtocolVersion;
		callLogging.PrimaryCdsServerId = primaryCdsAddressId;
		callLogging.SecondaryCdsServerId = secondaryCdsAddressId;
		callLogging.LogRingEvents = logRingEvents;
		Update();
		return callLogging;
	}

	/// <summary>
	/// Request and out-of-sync builders are notified before the row is removed.
	/// </summary>
	private void DeleteCallLogging(int id)
	{
		Domains.RequestBuilder.SendRequestsWhenCallLoggingDeleted(id);
		Domains.OutOfSyncHandler.OnCallLoggingDeleted(id);
		_dataAccess.DeleteCallLogging(id);
		Update();
	}
	
	private Velrarix.CMS.BusinessModel.DevicePolicies.CallLogging CopyCallLogging(int id)
	{
		return _dataAccess.CopyCallLogging(id);
	}
	#endregion

	#region Custom Turret Audio

	internal CustomTurretAudio LoadCustomTurretAudio(int id)
	{
		return _dataAccess.LoadCustomTurretAudio(id);
	}

	/// <summary>
	/// Uses the shared copy helper so create and update copy exactly the same four audio settings.
	/// </summary>
	public CustomTurretAudio CreateCustomTurretAudio(string name, CustomTurretAudioParams createParams)
	{
		CustomTurretAudio policy = _dataAccess.CreateCustomTurretAudio(name);
		CopyParamsToCustomTurretAudio(policy, createParams);
		Update();
		return policy;
	}

	public CustomTurretAudio UpdateCustomTurretAudio(int id, string rowVersion, string name, CustomTurretAudioParams updateParams)
	{
		CustomTurretAudio policy = LoadCustomTurretAudio(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, policy.RowVersion);
		// Only the request builder is wired for this policy kind before the name and audio values
		// are assigned.
		Domains.RequestBuilder.WireUpCustomTurretAudioUpdate(policy);
		policy.Name = name;
		CopyParamsToCustomTurretAudio(policy, updateParams);
		Update();
		return policy;
	}

	/// <summary>
	/// Copies the speaker boost, both gooseneck microphone attenuations and microphone sensitivity;
	/// the name is set by the caller, not here.
	/// </summary>
	private static void CopyParamsToCustomTurretAudio(CustomTurretAudio customTurretAudio, CustomTurretAudioParams policyParams)
	{
		customTurretAudio.SpeakerDigitalBoost = policyParams.SpeakerDigitalBoost;
		customTurretAudio.GooseneckMicAttenuationNormal = policyParams.GooseneckMicAttenuationNormal;
		customTurretAudio.GooseneckMicAttenuationHigh = policyParams.GooseneckMicAttenuationHigh;
		customTurretAudio.MicrophoneSensitivity = policyParams.MicrophoneSensitivity;
	}

	/// <summary>
	/// The request builder is notified, then the row is deleted and the change persisted.
	/// </summary>
	private void DeleteCustomTurretAudio(int id)
	{
		Domains.RequestBuilder.SendRequestsWhenCustomTurretAudioDeleted(id);
		_dataAccess.DeleteCustomTurretAudio(id);
		Update();
	}

	private CustomTurretAudio CopyCustomTurretAudio(int id)
	{
		return _dataAccess.CopyCustomTurretAudio(id);
	}

	#endregion

	#region - Custom ID712 Audio -

	internal CustomID712Audio LoadCustomID712Audio(int id)
	{
		return _dataAccess.LoadCustomID712Audio(id);
	}

	/// <summary>
	/// Same pattern as the custom turret audio policy, with a two-field parameter copy.
	/// </summary>
	public CustomID712Audio CreateCustomID712Audio(string name, CustomID712AudioParams createParams)
	{
		CustomID712Audio policy = _dataAccess.CreateCustomID712Audio(name);
		CopyParamsToCustomID712Audio(policy, createParams);
		Update();
		return policy;
	}

	public CustomID712Audio UpdateCustomID712Audio(int id, string rowVersion, string name, CustomID712AudioParams updateParams)
	{
		CustomID712Audio policy = LoadCustomID712Audio(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, policy.RowVersion);
		// Wires the request builder only, before the new name and values are assigned.
		Domains.RequestBuilder.WireUpCustomID712AudioUpdate(policy);
		policy.Name = name;
		CopyParamsToCustomID712Audio(policy, updateParams);
		Update();
		return policy;
	}

	/// <summary>
	/// Copies only the speaker and gooseneck microphone digital boosts.
	/// </summary>
	private static void CopyParamsToCustomID712Audio(CustomID712Audio customID712Audio, CustomID712AudioParams policyParams)
	{
		customID712Audio.SpeakerDigitalBoost = policyParams.SpeakerDigitalBoost;
		customID712Audio.GooseneckMicDigitalBoost = policyParams.GooseneckMicDigitalBoost;
	}

	/// <summary>
	/// Notifies the request builder first, then deletes and persists.
	/// </summary>
	private void DeleteCustomID712Audio(int id)
	{
		Domains.RequestBuilder.SendRequestWhenCustomID712AudioDeleted(id);
		_dataAccess.DeleteCustomID712Audio(id);
		Update();
	}

	private CustomID712Audio CopyCustomID712Audio(int id)
	{
		return _dataAccess.CopyCustomID712Audio(id);
	}

	#endregion

	#region T1_Trunk

	/// <summary>
	/// Copies every argument onto the new T1 trunk policy; BuildOut is specific to T1, while the E1
	/// policy stores CAS_Alarm instead.
	/// </summary>
	public T1_Trunk CreateT1_Trunk(string name, TrunkNetworkMode networkMasteringMode, TrunkNetworkClock networkMasteringClock, T1_Framing framing, TrunkCodec codec, T1_BuildOut buildOut, bool ringIndicationTone, int ringIndicationVolume, int mrd_MinTxRingDuration, int mrd_MinRxRingDuration, bool hootTxIdleCasPattern, bool farEndAnswerSupervisionSupported, int lineIdleCode)
	{
		T1_Trunk t1Trunk = _dataAccess.CreateT1_Trunk(name);
		t1Trunk.NetworkMasteringMode = networkMasteringMode;
		t1Trunk.NetworkMasteringClock = networkMasteringClock;
		t1Trunk.Framing = framing;
		t1Trunk.Codec = codec;
		t1Trunk.BuildOut = buildOut;
		t1Trunk.RingIndicationTone = ringIndicationTone;
		t1Trunk.RingIndicationVolume = ringIndicationVolume;
		t1Trunk.MRD_MinTxRingDuration = mrd_MinTxRingDuration;
		t1Trunk.MRD_MinRxRingDuration = mrd_MinRxRingDuration;
		t1Trunk.HootTxIdleCasPattern = hootTxIdleCasPattern;
		t1Trunk.FarEndAnswerSupervisionSupported = farEndAnswerSupervisionSupported;
		t1Trunk.LineIdleCode = lineIdleCode;
		Update();

		return t1Trunk;
	}

	internal T1_Trunk LoadT1_Trunk(int id)
	{
		return _dataAccess.LoadT1_Trunk(id);
	}

	public T1_Trunk UpdateT1_Trunk(int id, string name, string rowVersion, TrunkNetworkMode networkMasteringMode, TrunkNetworkClock networkMasteringClock, T1_Framing framing, TrunkCodec codec, T1_BuildOut buildOut, bool ringIndicationTone, int ringIndicationVolume, int mrd_MinTxRingDuration, int mrd_MinRxRingDuration, bool hootTxIdleCasPattern, bool farEndAnswerSupervisionSupported, int lineIdleCode)
	{
		T1_Trunk t1Trunk = LoadT1_Trunk(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, t1Trunk.RowVersion);
		// The same digital-trunk wire-up is used for T1 and E1 policies.
		Domains.RequestBuilder.WireUpDigitalTrunkPolicyUpdater(t1Trunk);

		t1Trunk.Name = name;
		t1Trunk.NetworkMasteringMode = networkMasteringMode;
		t1Trunk.NetworkMasteringClock = networkMasteringClock;
		t1Trunk.Framing = framing;
		t1Trunk.Codec = codec;
		t1Trunk.BuildOut = buildOut;
		t1Trunk.RingIndicationTone = ringIndicationTone;
		t1Trunk.RingIndicationVolume = ringIndicationVolume;
		t1Trunk.MRD_MinTxRingDuration = mrd_MinTxRingDuration;
		t1Trunk.MRD_MinRxRingDuration = mrd_MinRxRingDuration;
		t1Trunk.HootTxIdleCasPattern = hootTxIdleCasPattern;
		t1Trunk.FarEndAnswerSupervisionSupported = farEndAnswerSupervisionSupported;
		t1Trunk.LineIdleCode = lineIdleCode;
		Update();

		return t1Trunk;
	}

	/// <summary>
	/// Sends digital-trunk deletion requests tagged with the T1 type before removing the row.
	/// </summary>
	private void DeleteT1_Trunk(int id)
	{
		OnDigitalTrunkPolicyDeleted(Velrarix.CMS.BusinessModel.eTrunkType.T1, id);
		_dataAccess.DeleteT1_Trunk(id);
		Update();
	}

	private T1_Trunk CopyT1_Trunk(int id)
	{
		return _dataAccess.CopyT1_Trunk(id);
	}

	#endregion

	#region E1_Trunk

	/// <summary>
	/// Same field set as the T1 create, except CAS_Alarm replaces BuildOut.
	/// </summary>
	public E1_Trunk CreateE1_Trunk(string name, TrunkNetworkMode networkMasteringMode, TrunkNetworkClock networkMasteringClock, E1_Framing framing, TrunkCodec codec, bool casAlarm, bool ringIndicationTone, int ringIndicationVolume, int mrd_MinTxRingDuration, int mrd_MinRxRingDuration, bool hootTxIdleCasPattern, bool farEndAnswerSupervisionSupported, int lineIdleCode)
	{
		E1_Trunk e1Trunk = _dataAccess.CreateE1_Trunk(name);
		e1Trunk.NetworkMasteringMode = networkMasteringMode;
		e1Trunk.NetworkMasteringClock = networkMasteringClock;
		e1Trunk.Framing = framing;
		e1Trunk.Codec = codec;
		e1Trunk.CAS_Alarm = casAlarm;
		e1Trunk.RingIndicationTone = ringIndicationTone;
		e1Trunk.RingIndicationVolume = ringIndicationVolume;
		e1Trunk.MRD_MinTxRingDuration = mrd_MinTxRingDuration;
		e1Trunk.MRD_MinRxRingDuration = mrd_MinRxRingDuration;
		e1Trunk.HootTxIdleCasPattern = hootTxIdleCasPattern;
		e1Trunk.FarEndAnswerSupervisionSupported = farEndAnswerSupervisionSupported;
		e1Trunk.LineIdleCode = lineIdleCode;
		Update();

		return e1Trunk;
	}

	internal E1_Trunk LoadE1_Trunk(int id)
	{
		return _dataAccess.LoadE1_Trunk(id);
	}

	public E1_Trunk UpdateE1_Trunk(int id, string name, string rowVersion, TrunkNetworkMode networkMasteringMode, TrunkNetworkClock networkMasteringClock, E1_Framing framing, TrunkCodec codec, bool casAlarm, bool ringIndicationTone, int ringIndicationVolume, int mrd_MinTxRingDuration, int mrd_MinRxRingDuration, bool hootTxIdleCasPattern, bool farEndAnswerSupervisionSupported, int lineIdleCode)
	{
		E1_Trunk e1Trunk = LoadE1_Trunk(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, e1Trunk.RowVersion);
		// Shares the digital-trunk wire-up with UpdateT1_Trunk.
		Domains.RequestBuilder.WireUpDigitalTrunkPolicyUpdater(e1Trunk);

		e1Trunk.Name = name;
		e1Trunk.NetworkMasteringMode = networkMasteringMode;
		e1Trunk.NetworkMasteringClock = networkMasteringClock;
		e1Trunk.Framing = framing;
		e1Trunk.Codec = codec;
		e1Trunk.CAS_Alarm = casAlarm;
		e1Trunk.RingIndicationTone = ringIndicationTone;
		e1Trunk.RingIndicationVolume = ringIndicationVolume;
		e1Trunk.MRD_MinTxRingDuration = mrd_MinTxRingDuration;
		e1Trunk.MRD_MinRxRingDuration = mrd_MinRxRingDuration;
		e1Trunk.HootTxIdleCasPattern = hootTxIdleCasPattern;
		e1Trunk.FarEndAnswerSupervisionSupported = farEndAnswerSupervisionSupported;
		e1Trunk.LineIdleCode = lineIdleCode;
		Update();

		return e1Trunk;
	}

	/// <summary>
	/// Sends digital-trunk deletion requests tagged with the E1 type before removing the row.
	/// </summary>
	private void DeleteE1_Trunk(int id)
	{
		OnDigitalTrunkPolicyDeleted(Velrarix.CMS.BusinessModel.eTrunkType.E1, id);
		_dataAccess.DeleteE1_Trunk(id);
		Update();
	}

	private E1_Trunk CopyE1_Trunk(int id)
	{
		return _dataAccess.CopyE1_Trunk(id);
	}

	#endregion

	#region CAS_Signalling

	/// <summary>
	/// The CAS type is fixed at creation; UpdateCAS_Signalling has no parameter for it and keeps
	/// the stored value.
	/// </summary>
	public CAS_Signalling CreateCAS_Signalling(string name, CAS_Type cas_Type, CASFlags onHookTxFlags, CASFlags onHookRxFlags, CASFlags onHookRxMaskFlags, CASFlags offHookTxFlags, CASFlags offHookRxFlags, CASFlags offHookRxMaskFlags)
	{
		CAS_Signalling casSignalling = _dataAccess.CreateCAS_Signalling(name, cas_Type);
		casSignalling.OnHookTxFlags = onHookTxFlags;
		casSignalling.OnHookRxFlags = onHookRxFlags;
		casSignalling.OnHookRxMaskFlags = onHookRxMaskFlags;
		casSignalling.OffHookTxFlags = offHookTxFlags;
		casSignalling.OffHookRxFlags = offHookRxFlags;
		casSignalling.OffHookRxMaskFlags = offHookRxMaskFlags;
		Update();

		return casSignalling;
	}

	internal CAS_Signalling LoadCAS_Signalling(int id)
	{
		return _dataAccess.LoadCAS_Signalling(id);
	}

	/// <summary>
	/// Returns every CAS signalling policy from the data access as a read-only collection.
	/// </summary>
	public ReadOnlyCollection<CAS_Signalling> ListCAS_Signalling()
	{
		return _dataAccess.ListCAS_Signalling();
	}

	public CAS_Signalling UpdateCAS_Signalling(int id, string name, string rowVersion, CASFlags onHookTxFlags, CASFlags onHookRxFlags, CASFlags onHookRxMaskFlags, CASFlags offHookTxFlags, CASFlags offHookRxFlags, CASFlags offHookRxMaskFlags)
	{
		CAS_Signalling casSignalling = LoadCAS_Signalling(id);
		BaseObject.CheckRowVersionsEqual(rowVersion, casSignalling.RowVersion);
		// Attaches the CAS signalling request builder before the six flag sets and the name are
		// reassigned.
		Domains.RequestBuilder.WireUpCAS_SignallingPolicyUpdater(casSignalling);

		casSignalling.Name = name;
		casSignalling.OnHookTxFlags = onHookTxFlags;
		casSignalling.OnHookRxFlags = onHookRxFlags;
		casSignalling.OnHookRxMaskFlags = onHookRxMaskFlags;
		casSignalling.OffHookTxFlags = offHookTxFlags;
		casSignalling.OffHookRxFlags = offHookRxFlags;
		casSignalling.OffHookRxMaskFlags = offHookRxMaskFlags;
		Update();

		return casSignalling;
	}

	/// <summary>
	/// Channels using this policy are moved to the default CAS settings before the policy row is
	/// deleted.
	/// </summary>
	private void DeleteCAS_Signalling(int id)
	{
		OnCAS_SignallingPolicyDeleted(id);
		_dataAccess.DeleteCAS_Signalling(id);
		Update();
	}

	private CAS_Signalling CopyCAS_Signalling(int id)
	{
		return _dataAccess.CopyCAS_Signalling(id);
	}

	#endregion

	#region Generic Policy Actions

	/// <summary>
	/// Maps each policy type to its loader; TurretEthernet and Ethernet both load through
	/// LoadEthernet. Any other value throws BadLogicException.
	/// </summary>
	public IDevicePolicyBusinessModel LoadPolicy(int id, DevicePolicyType type)
	{
		switch (type)
		{
			case DevicePolicyType.CMSConnection:
				return LoadCMSConnection(id);
			case DevicePolicyType.MediaSbRTP:
				return LoadMediaSbRtp(id);
			case DevicePolicyType.MediaSIPRTP:
				return LoadMediaRtpSip(id);
			case DevicePolicyType.MediaGatewayRTP:
				return LoadMediaRtpGateway(id);
			case DevicePolicyType.DeviceRecording:
				return LoadRecording(id);
			case DevicePolicyType.TurretEthernet:
				return LoadEthernet(id);
			case DevicePolicyType.VLAN:
				return LoadVLAN(id);
			case DevicePolicyType.Snmp:
				return LoadSnmp(id);
			case DevicePolicyType.CallLogging:
				return LoadCallLogging(id);
			case DevicePolicyType.CustomTurretAudio:
				return LoadCustomTurretAudio(id);
			case DevicePolicyType.CustomID712Audio:
				return LoadCustomID712Audio(id);
			case DevicePolicyType.T1_Trunk:
				return LoadT1_Trunk(id);
			case DevicePolicyType.E1_Trunk:
				return LoadE1_Trunk(id);
			case DevicePolicyType.CAS_Signalling:
				return LoadCAS_Signalling(id);
			case DevicePolicyType.Ethernet:
				return LoadEthernet(id);
			default:
				throw new BadLogicException("Invalid DevicePolicyType specified in DevicePolicies.LoadPolicy method.");
		}
	}

	/// <summary>
	/// Dispatches to the private delete methods, which are reachable from outside only through
	/// here; TurretEthernet and Ethernet share DeleteEthernet, and unknown types throw
	/// BadLogicException.
	/// </summary>
	public void DeletePolicy(int id, DevicePolicyType type)
	{
		switch (type)
		{
			case DevicePolicyType.CMSConnection:
				DeleteCMSConnection(id);
				break;
			case DevicePolicyType.MediaSbRTP:
				DeleteMediaSbRtp(id);
				break;
			case DevicePolicyType.MediaSIPRTP:
				DeleteMediaRtpSip(id);
				break;
			case DevicePolicyType.MediaGatewayRTP:
				DeleteMediaRtpGateway(id);
				break;
			case DevicePolicyType.DeviceRecording:
				DeleteRecording(id);
				break;
			case DevicePolicyType.TurretEthernet:
			case DevicePolicyType.Ethernet:
				DeleteEthernet(id);
				break;
			case DevicePolicyType.VLAN:
				DeleteVLAN(id);
				break;
			case DevicePolicyType.Snmp:
				DeleteSnmp(id);
				break;
			case DevicePolicyType.CallLogging:
				DeleteCallLogging(id);
				break;
			case DevicePolicyType.CustomTurretAudio:
				DeleteCustomTurretAudio(id);
				break;
			case DevicePolicyType.CustomID712Audio:
				DeleteCustomID712Audio(id);
				break;
			case DevicePolicyType.T1_Trunk:
				DeleteT1_Trunk(id);
				break;
			case DevicePolicyType.E1_Trunk:
				DeleteE1_Trunk(id);
				break;
			case DevicePolicyType.CAS_Signalling:
				DeleteCAS_Signalling(id);
				break;
			default:
				throw new BadLogicException("Invalid DevicePolicyType specified in DevicePolicies.DeletePolicy method.");
		}
	}

	/// <summary>
	/// Dispatches to the per-kind copy methods with the same type mapping as DeletePolicy,
	/// returning the copy through the common interface.
	/// </summary>
	public IDevicePolicyBusinessModel CopyPolicy(int id, DevicePolicyType type)
	{
		switch (type)
		{
			case DevicePolicyType.CMSConnection:
				return CopyCMSConnection(id);
			case DevicePolicyType.MediaSbRTP:
				return CopyMediaSbRtp(id);
			case DevicePolicyType.MediaSIPRTP:
				return CopyMediaRtpSip(id);
			case DevicePolicyType.MediaGatewayRTP:
				return CopyMediaRtpGateway(id);
			case DevicePolicyType.DeviceRecording:
				return CopyRecording(id);
			case DevicePolicyType.TurretEthernet:
			case DevicePolicyType.Ethernet:
				return CopyEthernet(id);
			case DevicePolicyType.VLAN:
				return CopyVLAN(id);
			case DevicePolicyType.Snmp:
				return CopySnmp(id);
			case DevicePolicyType.CallLogging:
				return CopyCallLogging(id);
			case DevicePolicyType.CustomTurretAudio:
				return CopyCustomTurretAudio(id);
			case DevicePolicyType.CustomID712Audio:
				return CopyCustomID712Audio(id);
			case DevicePolicyType.T1_Trunk:
				return CopyT1_Trunk(id);
			case DevicePolicyType.E1_Trunk:
				return CopyE1_Trunk(id);
			case DevicePolicyType.CAS_Signalling:
				return CopyCAS_Signalling(id);
			default:
				throw new BadLogicException("Invalid DevicePolicyType specified in DevicePolicies.CopyPolicy method.");
		}
	}

	/// <summary>
	/// Assigns one policy to many devices inside one manual transaction, checking that each device
	/// type supports it. Any device that fails rolls back the whole batch, except the recording
	/// port-exhaustion case described in the catch.
	/// </summary>
	public void AssignPolicyToDevices(int id, DevicePolicyType type, ICollection<int> deviceIds)
	{
		try
		{
			// Opened before the first device is loaded, so a failure at any device undoes the
			// assignments already made.
			BeginManualTransaction();
		
			foreach (int deviceId in deviceIds)
			{
				Device device = Domains.Device.LoadByID(deviceId);

				switch (type)
				{
					case DevicePolicyType.Snmp:
						// Loaded again for each device through the domain registry; only SNMP
						// policies of type DevicePolicy may be assigned to devices.
						if ((Domains.DevicePolicies.LoadPolicy(id, type) as SnmpPolicy).PolicyType != PolicyType.DevicePolicy)
						{
							throw new BadLogicException("Attempting to assign devices to an SNMP policy that is not a device policy.");
						}
						device.SnmpId = id;
						break;

					case DevicePolicyType.MediaSbRTP:
						// IG330 devices are the only type rejected for SbRtp media; every other
						// device type is accepted.
						if (device is IG330)
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						device.MediaSbRtpId = id;
						break;
					case DevicePolicyType.MediaSIPRTP:
						// Only nGen desk stations and IG330 devices accept SIP RTP media; all
						// others throw with the unsupported-policy message.
						if (device is nGenDeskstationDevice or IG330)
						{
							device.MediaRtpSipId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.MediaGatewayRTP:
						// Requires the iSeries gateway capability; the id is set through that
						// interface rather than the base device.
						if (device is I_iSeriesGatewayCapable)
						{
							((I_iSeriesGatewayCapable) device).MediaRtpGatewayId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.CMSConnection:
						// IG330 devices must be in a configurable mode; then every device type
						// must pass the backup-device check before the connection is set.
						if (device is IG330)
						{
							BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330) device).ConfigurationMode);
						}
						BusinessProcess.Device.EnsureNotBackupDevice(device);
						device.CMSConnectionId = id;
						break;
					case DevicePolicyType.TurretEthernet:
						// The turret Ethernet policy applies only to ID808 devices.
						if (device is ID808)
						{
							((ID808) device).EthernetId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.DeviceRecording:
						// Goes through the device domain instead of setting the id directly; port
						// overrides for the affected devices are regenerated after Update below.
						if (device is IRecordingCapable)
						{
							Domains.Device.UpdateDeviceRecordingID(device, id);
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.Ethernet:
						// Accepts nGen desk stations that are also intercom devices, ID924
						// devices, and IG330 devices that are configurable and not backups; the
						// checks are tried in that order.
						if (device is IIntercomDevice and nGenDeskstationDevice)
						{
							((nGenDeskstationDevice) device).EthernetId = id;
						}
						else if (device is ID924)
						{
							((ID924) device).EthernetId = id;
						}
						else if (device is IG330)
						{
							BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330) device).ConfigurationMode);
							BusinessProcess.Device.EnsureNotBackupDevice(device);
							((IG330) device).EthernetId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.VLAN:
						// VLAN assignments are refused here in favour of the VLAN-specific
						// methods, which set primary and auxiliary ids separately.
						throw new BadLogicException("Use VLAN specific methods for a VLAN policy instead of AssignPolicyToDevices.");
						
					case DevicePolicyType.CallLogging:
						// Call logging is accepted only on devices implementing IRecordingCapable.
						if (device is IRecordingCapable)
						{
							((IRecordingCapable) device).CallLoggingId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.E1_Trunk:
						// IG330 only, and the device must be configurable, not a backup, and
						// already set to the E1 trunk type; the T1 case below mirrors this with
						// T1.
						if (device is IG330)
						{
							BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330) device).ConfigurationMode);
							BusinessProcess.Device.EnsureNotBackupDevice(device);
							EnsureValidDigitalTrunkType((IG330) device, eTrunkType.E1);
							((IG330) device).SetTrunkPolicy(eTrunkType.E1, id);
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.T1_Trunk:
						if (device is IG330)
						{
							BusinessProcess.Device.EnsureIG330CanBeConfigured(((IG330) device).ConfigurationMode);
							BusinessProcess.Device.EnsureNotBackupDevice(device);
							EnsureValidDigitalTrunkType((IG330) device, eTrunkType.T1);
							((IG330) device).SetTrunkPolicy(eTrunkType.T1, id);
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.CustomTurretAudio:
						// Custom turret audio applies to ID808 and ID924 devices only.
						if (device is ID808)
						{
							((ID808) device).CustomTurretAudioId = id;
						}
						else if (device is ID924)
						{
							((ID924) device).CustomTurretAudioId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					case DevicePolicyType.CustomID712Audio:
						// Custom ID712 audio applies only to ID712 devices.
						if (device is ID712)
						{
							((ID712) device).CustomID712AudioId = id;
						}
						else
						{
							throw new BadLogicException(GetUnsupportedPolicyErrorMessage(type, device.Type));
						}
						break;
					default:
						throw new BadLogicException("Unknown DevicePolicyType.");
				}
			}

			// Saves all device changes before port-override regeneration, so regeneration works
			// from the newly assigned recording ids.
			Update();

			// Only recording assignments affect voice-recorder port ranges; every other policy
			// type commits straight after Update.
			if (type == DevicePolicyType.DeviceRecording)
			{
				Domains.Device.GenerateDevicePortOverridesOnDeviceUpdate();
			}
			
			CommitManualTransaction();
		}
		catch (Exception ex)
		{
			// The soft-warning path needs all three: a recording assignment, a port-exhaustion
			// exception and no always-record seated users on the given devices.
			if (type == DevicePolicyType.DeviceRecording &&
				ex is PortOverrideAllocationOutOfPortsException &&
				Domains.Device.CountAlwaysRecordSeatedUsersByDeviceList(deviceIds) == 0)
			{
				// If we have no always record users when we fail
				// the port ranges, we can continue with the change.
				// In this case we can just commit the transaction
				// since there is nothing else to rollback.
				CommitManualTransaction();

				// Convert this exception to a "Soft Warning"
				// so our page errors handle it differently.
				// Because we move forward and generate soft override,
				// we need to warn the user that they are now out of port
				// ranges.
				throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, String.Format(
					Business.Properties.Resources.GeneratePortOverrideOnAssignWarning, 
					ex.Message));
			}
			
			// Undoes every device assignment made in this call before rethrowing the original
			// exception.
			RollbackManualTransaction();
			throw;
		}
	}

	/// <summary>
	/// Same transactional pattern as AssignPolicyToDevices, applied to CloudBase collections and
	/// accepting only six policy types.
	/// </summary>
	public void AssignPolicyToCollections(int id, DevicePolicyType type, ICollection<int> collectionIds)
	{
		try
		{
			BeginManualTransaction();
			
			foreach (int collectionId in collectionIds)
			{
				CloudBaseCollection collection = Domains.CloudBaseCollections.LoadCollection(collectionId);

				switch (type)
				{
					case DevicePolicyType.MediaSbRTP:
						collection.MediaSbRtpId = id;
						break;
					case DevicePolicyType.MediaSIPRTP:
						collection.MediaRtpSipId = id;
						break;
					case DevicePolicyType.CMSConnection:
						collection.CMSConnectionId = id;
						break;
					case DevicePolicyType.DeviceRecording:
						// Goes through the collection domain rather than setting the id directly;
						// regeneration for member devices follows after Update.
						Domains.CloudBaseCollections.UpdateCollectionRecordingId(collection, id);
						break;
					case DevicePolicyType.VLAN:
						// Enables VLAN with this policy as primary and clears the auxiliary VLAN
						// by passing null.
						collection.SetVLAN(true, id, null);
						break;
					case DevicePolicyType.CallLogging:
						collection.CallLoggingId = id;
						break;
					default:
						// Any other policy type fails on the first collection, and the catch then
						// rolls back the transaction.
						throw new BadLogicException(string.Format("Unknown DevicePolicyType {0}.", type));
				}
			}

			// All collection changes are saved before the recording-related regeneration below.
			Update();

			if (type == DevicePolicyType.DeviceRecording)
			{
				// Update/regenerate device port overrides for all Collection members.
				Domains.Device.GenerateDevicePortOverridesOnCloudBaseCollectionUpdate();
			}

			CommitManualTransaction();
		}
		catch (Exception ex)
		{
			// Same soft-warning condition as the device version, but always-record users are
			// counted across the given collections.
			if (type == DevicePolicyType.DeviceRecording &&
				ex is PortOverrideAllocationOutOfPortsException &&
				Domains.CloudBaseCollections.CountAlwaysRecordSeatedUsersByCloudBaseCollectionList(collectionIds) == 0)
			{
				// If we have no always record users when we fail
				// the port ranges, we can continue with the change.
				// In this case we can just commit the transaction
				// since there is nothing else to rollback.
				CommitManualTransaction();

				// Convert this exception to a "Soft Warning"
				// so our page errors handle it differently.
				// Because we move forward and generate soft override,
				// we need to warn the user that they are now out of port
				// ranges.
				throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, String.Format(
					Business.Properties.Resources.GeneratePortOverrideOnAssignWarning, 
					ex.Message));
			}
			
			RollbackManualTransaction();
			throw;
		}
	}
	
	/// <summary>
	/// No policy type may be assigned to CloudBase servers; every call throws BadLogicException
	/// without touching any data.
	/// </summary>
	public void AssignPolicyToCloudBaseServers(int id, DevicePolicyType type, ICollection<int> collectionIds)
	{
		throw new BadLogicException("Policy can not be assigned to CloudBase Servers.");
	}
	#endregion

	#region Supporting Methods
	/// <summary>
	/// Builds the shared error text from the enum names, for example "VLAN DevicePolicyType not
	/// supported on ID808 DeviceType."
	/// </summary>
	public static string GetUnsupportedPolicyErrorMessage(DevicePolicyType policyType, DeviceType deviceType)
	{
		return string.Format("{0} DevicePolicyType not supported on {1} DeviceType.", policyType.ToString(), deviceType.ToString());
	}

	/// <summary>
	/// Picks limits by codec: step 10, minimum 10 and maximum 60 by default, or step 30, minimum 30
	/// and maximum 480 for G723.
	/// </summary>
	private static void EnsureValidPacketSizeForCodec(int packetSize, DevicePolicy.AudioCodingMode txAudioCodec)
	{
		int iLBCStepValue = 10;
		int iLBCMinimumValue = 10;
		int iLBCMaximumValue = 60;

		if (txAudioCodec == DevicePolicy.AudioCodingMode.G723)
		{
			iLBCStepValue = 30;
			iLBCMinimumValue = 30;
			iLBCMaximumValue = 480;
		}

		// Example: 45 with G723 gives 45 % 30 = 15 and throws, while 40 with any other codec gives
		// 40 % 10 = 0 and passes this check.
		if (packetSize % iLBCStepValue != 0)
		{
			throw new ArgumentException("Packet size is not a correct multiple of the step value");
		}
		
		if (packetSize >= iLBCMinimumValue && packetSize > iLBCMaximumValue)
		{
			throw new ArgumentException("Packet size is not within the required range of values");
		}
	}

	/// <summary>
	/// Enforces two port rules: port 1 can never be disabled, and loop-through is allowed only on
	/// port 2.
	/// </summary>
	private static void EnsureValidateEthernetPort(int portNumber, EthernetOperation mode)
	{
		if (portNumber == 1 && EthernetOperation.Disabled == mode)
		{
			throw new ArgumentException("Ethernet Port 1 cannot be disabled");
		}
		if (portNumber != 2 && mode == EthernetOperation.LoopThrough)
		{
			throw new ArgumentException("Only Ethernet Port 2 can be configured for loop through operation");
		}
	}

	/// <summary>
	/// VLAN support is tested by whether the device implements IDeviceVLAN; callers cast to that
	/// interface only after this check passes.
	/// </summary>
	private static void EnsureVlanSupportForDevice(Device device)
	{
		if (!(device is IDeviceVLAN))
		{
			throw new BadLogicException(GetUnsupportedPolicyErrorMessage(DevicePolicyType.VLAN, device.Type));
		}
	}
	
	/// <summary>
	/// Used only for ID808 turrets in the primary and auxiliary VLAN changes; the message includes
	/// the turret's unit name.
	/// </summary>
	private static void EnsureVlanEnabledOnITurret(ID808 turret)
	{
		if (!turret.VLANEnabled)
		{
			throw new VlanNotEnabledException(string.Format(Business.Properties.Resources.VlanNotEnabledOnTurret, turret.UnitName));
		}
	}
	
	/// <summary>
	/// Throws when the IG330's configured digital trunk type differs from the policy's, naming the
	/// unit and the expected type's UI description.
	/// </summary>
	private static void EnsureValidDigitalTrunkType(IG330 device, eTrunkType expectedTrunkType)
	{
		if (device.DigitalTrunkType != expectedTrunkType)
		{
			throw new DigitalTrunkException(
				string.Format(Business.Properties.Resources.DeviceWrongDigitalTrunkType,
					device.UnitName, UIDescriptionAttribute.GetString(expectedTrunkType)));
		}
	}
	#endregion

	/// <summary>
	/// Forwards the supplied transaction to the data-access object so the policy changes tracked
	/// there are written within it.
	/// </summary>
	public override void Update(DbTransaction transaction)
	{
		_dataAccess.Update(transaction);
	}

	/// <summary>
	/// Enlists the data-access object in the given transaction.
	/// </summary>
	public override void AddToTransaction(DbTransaction transaction)
	{
		_dataAccess.AddToTransaction(transaction);
	}

	#region Utility

	/// <summary>
	/// Attaches all four builders to a media policy; used by the SbRtp, SIP RTP and gateway updates
	/// so they stay consistent.
	/// </summary>
	private void WireUpMediaPolicyUpdater(IMediaPolicyUpdater updater)
	{
		Domains.RequestBuilder.WireUpMediaPolicyUpdater(updater);
		Domains.FileBuilder.WireUpMediaPolicyUpdater(updater);
		Domains.ICSFileBuilder.WireUpMediaPolicyUpdater(updater);
		Domains.OutOfSyncHandler.WireUpMediaPolicyUpdater(updater);
	}

	/// <summary>
	/// Notifies the same four builders of a media policy deletion, tagged with the media type so
	/// they can tell which id space the id belongs to.
	/// </summary>
	private void OnMediaPolicyDeleted(MediaPolicyType type, int id)
	{
		Domains.RequestBuilder.SendRequestsWhenMediaPolicyDeleted(type, id);
		Domains.FileBuilder.OnMediaPolicyDeleted(type, id);
		Domains.ICSFileBuilder.OnMediaPolicyDeleted(type, id);
		Domains.OutOfSyncHandler.OnMediaPolicyDeleted(type, id);
	}

	/// <summary>
	/// Only the request builder is told about digital trunk deletions; the trunk type separates T1
	/// from E1 ids.
	/// </summary>
	private void OnDigitalTrunkPolicyDeleted(eTrunkType trunkType, int trunkId)
	{
		Domains.RequestBuilder.SendRequestsWhenDigitalTrunkPolicyDeleted(trunkType, trunkId);
	}

	/// <summary>
	/// Moves every digital channel that uses the deleted custom CAS policy to the default CAS mode
	/// and policy id, re-running CAS allocation for each channel's device.
	/// </summary>
	private void OnCAS_SignallingPolicyDeleted(int policyId)
	{
		ReadOnlyCollection<DigitalChannel> channels = Domains.Device.ListDigitalChannelsByCustomCAS(policyId);
		eCAS_SignallingMode mode = eCAS_SignallingMode.No_Signalling;
		int? policyIdParam = null;
		// The defaults are read once through the out parameters and applied to every affected
		// channel, replacing the initial values set above.
		CAS_Signalling.GetCasSignallingDefaults(out mode, out policyIdParam);
		foreach (DigitalChannel channel in channels)
		{
			DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(channel.ChannelGroupId);
			Domains.VoiceService.LoadVoiceService(channelGroup.VoiceServiceID);
			Domains.Device.DeviceCASAllocationAndDeallocation(channel, channelGroup.DeviceId, mode, policyIdParam, false);
			// A CAS mode request is sent only when the defaults differ from the channel's current
			// mode or custom policy id.
			if (mode != channel.CAS_Signalling || policyIdParam != channel.CustomCAS_SignallingId)
			{
				Domains.RequestBuilder.SendCASMode(channelGroup.DeviceId, channelGroup, channel.ChannelNumber, mode, policyIdParam);
			}
		}
	}
	#endregion

	/// <summary>
	/// Adds an address id to the set kept for the recording, creating the set on first use; the
	/// HashSet ignores duplicates, so tracking the same address twice has no extra effect.
	/// </summary>
	private void TrackVoiceRecorderAddressAssignedToRecording(int recordingId, int voiceRecorderAddressId)
	{
		ISet<int> addressIds;
		
		// TryGetValue avoids a second lookup when the set already exists; otherwise a new empty
		// set is stored and fetched back.
		if (!_addressIdsAssignedToRecordingTracker.TryGetValue(recordingId, out addressIds))
		{
			_addressIdsAssignedToRecordingTracker.Add(recordingId, new HashSet<int>());
			addressIds = _addressIdsAssignedToRecordingTracker[recordingId];
		}
		
		// Example: tracking primary 5 and secondary 9 for recording 7 leaves {7: {5, 9}} until
		// GenerateDevicePortOverridesOnRecordingUpdate(7) consumes it.
		addressIds.Add(voiceRecorderAddressId);
	}
}
