/*
 * Turns requests for devices and iCB servers (firmware, certificate and profile downloads, feature
 * keys, log on/off, log upload) into compressed XML comms request rows. The public and internal
 * Create methods do not write at once: they wrap the parameters in a nested Request object and
 * StoreRequest queues it in one of two lists. During Update, UpdateRequests makes each queued
 * object call back into the matching private New method. That method hands an XML-building
 * delegate to NewRequest, which creates the row, fills in the request text and raises
 * CommsRequestAdded. The Update* overrides fix the order in which request builders, data access
 * and queued requests run within a transaction, and clear builder state after commit or rollback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Collections.ObjectModel;
using System.Data.Common;

using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.RequestBuilding;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;

namespace Velrarix.CMS.BusinessProcess
{
	/// <summary>
	/// Business process for comms requests; keeps two per-instance queues of pending Request
	/// objects that are only written to the database when Update runs UpdateRequests.
	/// </summary>
	public class CommsRequest : BusinessProcessUpdater
	{
		#region Fields
		
		/// <summary>
		/// Root element wrapped around every request message, so each built request starts with
		/// &lt;M&gt; and ends with &lt;/M&gt;.
		/// </summary>
		public const string kStartTag = "M";
		/// <summary>
		/// Element wrapped around profile content by AddProfileTag and stripped by
		/// RemoveProfileTag, whose length arithmetic depends on this string.
		/// </summary>
		public const string kProfileTag = "M_PROFILE";

		/// <summary>
		/// Action names written into the &lt;M_ACTION&gt; element of the message header by
		/// BuildRequestMessageHeader.
		/// </summary>
		public const string kFirmwareDownloadAction = "FirmwareDownload";
		public const string kFeatureKeyAction = "FeatureKey";
		public const string kLogOffSyncAction = "LogOffSync";
		public const string kLogOffAction = "LogOff";
		public const string kLogOnAction = "LogOn";
		public const string kProfileDownloadAction = "ProfileDownload";
		public const string kLogUploadAction = "LogUpload";
		public const string kCertificateDownloadAction = "CertificateDownload";

		/// <summary>
		/// Data access object bound to this process's connection; it creates, updates, lists and
		/// deletes the comms request rows.
		/// </summary>
		private Business.DataAccess.CommsRequest _dataAccess;
		/// <summary>
		/// Queue of device requests accepted by StoreRequest; emptied by UpdateRequests after every
		/// entry has been processed.
		/// </summary>
		private List<Request> _requests = new List<Request>();
		/// <summary>
		/// Separate queue for requests whose DeviceDetails report IsiCB; UpdateRequests processes
		/// it before _requests.
		/// </summary>
		private List<Request> _iCBRequests = new List<Request>();

		/// <summary>
		/// A delegate used for creating new Comms requests.  This allows a function to be composed
		/// of various components and passed into a common 'NewRequest' function to be created.
		/// This is only used internally.
		/// </summary>
		/// <param name="requestId"></param>
		/// <returns></returns>
		private delegate string BuildRequestDelegate(int requestId);

		// Request builders.
		private RequestBuilderHandler _requestBuilder;
		/// <summary>
		/// Request builders are filled by the factory through the lazy properties at the end of the
		/// class and stay null until first read.
		/// </summary>
		private LogonHandler _logonRequestBuilder;
		private ThinClientLogonHandler _thinClientLogonRequestBuilder;
		private ThinClientLogoffHandler _thinClientLogoffRequestBuilder;

		#endregion

		#region Request classes

		/// <summary>
		/// Base of the deferred request objects: each one stores the device details plus its own
		/// parameters, and UpdateRequest later replays them into the owning CommsRequest. Being
		/// nested lets the subclasses call the private New methods.
		/// </summary>
		internal abstract class Request
		{
			/// <summary>
			/// Details captured when the request is queued; the request XML is built from these
			/// later, inside UpdateRequests.
			/// </summary>
			private DeviceDetails deviceDetails;

			protected DeviceDetails Details
			{
				get { return deviceDetails; }
			}

			protected Request(DeviceDetails deviceDetails)
			{
				this.deviceDetails = deviceDetails;
			}

			/// <summary>
			/// Called once per queued request by UpdateRequests; implementations create the
			/// database row by calling one New method on requestDomain.
			/// </summary>
			public abstract void UpdateRequest(CommsRequest requestDomain);
		}

		/// <summary>
		/// Holds server, port, credentials and optional file name shared by the SFTP firmware, log
		/// upload and certificate requests.
		/// </summary>
		internal abstract class SFTPRequest : Request
		{
			private string sftpServer;
			private int sftpServerPort;
			private string sftpFilename;
			private string sftpUsername;
			private string sftpPassword;

			protected string SftpServer
			{
				get { return sftpServer; }
			}

			protected int SftpServerPort
			{
				get { return sftpServerPort; }
			}

			protected string SftpFilename
			{
				get { return sftpFilename; }
			}

			protected string SftpUsername
			{
				get { return sftpUsername; }
			}

			protected string SftpPassword
			{
				get { return sftpPassword; }
			}

			protected SFTPRequest(DeviceDetails deviceDetails, string sftpServer, int sftpPort, string sftpFilename, string sftpUsername, string sftpPassword) : base(deviceDetails)
			{
				this.sftpServer = sftpServer;
				this.sftpServerPort = sftpPort;
				this.sftpFilename = sftpFilename;
				this.sftpUsername = sftpUsername;
				this.sftpPassword = sftpPassword;
			}

			/// <summary>
			/// Overload for requests with no file to name, such as log upload; the file name is set
			/// to an empty string rather than left null.
			/// </summary>
			protected SFTPRequest(DeviceDetails deviceDetails, string sftpServer, int sftpPort, string sftpUsername, string sftpPassword) : base(deviceDetails)
			{
				this.sftpServer = sftpServer;
				this.sftpServerPort = sftpPort;
				this.sftpUsername = sftpUsername;
				this.sftpPassword = sftpPassword;
				this.sftpFilename = string.Empty;
			}
		}

		/// <summary>
		/// Deferred SFTP firmware download; the SFTP support check runs only when the request is
		/// replayed in NewFirmwareDownloadRequest, not when it is queued.
		/// </summary>
		internal class SFTPFirmwareDownloadRequest : SFTPRequest
		{
			public SFTPFirmwareDownloadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpPort, string sftpFilename, string sftpUsername, string sftpPassword) : base(deviceDetails, sftpServer, sftpPort, sftpFilename, sftpUsername, sftpPassword)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewFirmwareDownloadRequest(Details, SftpServer, SftpServerPort, SftpFilename, SftpUsername, SftpPassword);
			}

			#endregion
		}

		/// <summary>
		/// Holds the TFTP server address, port and optional file name for the TFTP firmware, log
		/// upload and certificate requests.
		/// </summary>
		internal abstract class TFTPRequest : Request
		{
			private IPAddress tftpServer;
			private int tftpServerPort;
			private string tftpFileName;

			protected IPAddress TftpServer
			{
				get { return tftpServer; }
			}

			protected int TftpServerPort
			{
				get { return tftpServerPort; }
			}

			protected string TftpFileName
			{
				get { return tftpFileName; }
			}

			protected TFTPRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpPort, string tftpFileName) : base(deviceDetails)
			{
				this.tftpServer = tftpServer;
				this.tftpFileName = tftpFileName;
				this.tftpServerPort = tftpPort;
			}

			/// <summary>
			/// Overload without a file name; tftpFileName becomes an empty string.
			/// </summary>
			protected TFTPRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpPort) : base(deviceDetails)
			{
				this.tftpServer = tftpServer;
				this.tftpFileName = string.Empty;
				this.tftpServerPort = tftpPort;
			}
		}

		/// <summary>
		/// Deferred TFTP firmware download, replayed into the IPAddress overload of
		/// NewFirmwareDownloadRequest.
		/// </summary>
		internal class TFTPFirmwareDownloadRequest : TFTPRequest
		{
			public TFTPFirmwareDownloadRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpPort, string tftpFileName) : base(deviceDetails, tftpServer, tftpPort, tftpFileName)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewFirmwareDownloadRequest(Details, TftpServer, TftpServerPort, TftpFileName);
			}

			#endregion
		}

		/// <summary>
		/// Deferred feature key request; the key code ends up inside
		/// &lt;M_PROFILE&gt;&lt;FEATURE_KEY_CODE&gt; in the message.
		/// </summary>
		private class FeatureKeyRequest : Request
		{
			private string featureKey;

			protected string FeatureKey
			{
				get { return featureKey; }
			}

			public FeatureKeyRequest(DeviceDetails deviceDetails, string featureKey) : base(deviceDetails)
			{
				this.featureKey = featureKey;
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewFeatureKeyRequest(Details, FeatureKey);
			}

			#endregion
		}

		/// <summary>
		/// Deferred log on carrying a profile XML fragment and the status written into
		/// &lt;M_STATUS&gt;.
		/// </summary>
		private class LogOnRequest : Request
		{
			private string _profile;
			private LogOnOffStatus _status;

			public string Profile
			{
				get { return _profile; }
			}

			public LogOnOffStatus Status
			{
				get { return _status; }
			}

			public LogOnRequest(DeviceDetails deviceDetails, string xmlProfile, LogOnOffStatus status) : base(deviceDetails)
			{
				_profile = xmlProfile;
				_status = status;
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewLogOnRequest(Details, Profile, Status);
			}

			#endregion
		}

		/// <summary>
		/// Deferred log off; its replay passes no synchronising flag, so the LogOff action is used.
		/// </summary>
		private class LogOffRequest : Request
		{
			private LogOnOffStatus status;

			public LogOnOffStatus Status
			{
				get { return status; }
			}

			public LogOffRequest(DeviceDetails deviceDetails, LogOnOffStatus status) : base(deviceDetails)
			{
				this.status = status;
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewLogOffRequest(Details, Status);
			}

			#endregion
		}

		/// <summary>
		/// Same data as LogOffRequest, but its replay passes synchronising = true, so the message
		/// action becomes LogOffSync instead of LogOff.
		/// </summary>
		private class LogOffSyncRequest : LogOffRequest
		{
			public LogOffSyncRequest(DeviceDetails deviceDetails, LogOnOffStatus status) : base(deviceDetails, status)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewLogOffRequest(Details, Status, true);
			}

			#endregion
		}

		/// <summary>
		/// Deferred profile download; the profile string is appended to the message verbatim, so it
		/// must already carry its own tags.
		/// </summary>
		internal class ProfileDownloadRequest : Request
		{
			private string profile;

			public string Profile
			{
				get { return profile; }
			}

			public ProfileDownloadRequest(DeviceDetails deviceDetails, string xmlProfile) : base(deviceDetails)
			{
				this.profile = xmlProfile;
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewProfileDownloadRequest(Details, Profile);
			}

			#endregion
		}

		/// <summary>
		/// Profile download aimed at an iCB server; its replay creates the row keyed by the iCB
		/// server id instead of the device id.
		/// </summary>
		internal class iCBProfileDownloadRequest : Request
		{
			private string profile;

			public string Profile
			{
				get { return profile; }
			}

			public iCBProfileDownloadRequest(DeviceDetails deviceDetails, string xmlProfile) : base(deviceDetails)
			{
				// Rejects non-iCB details at construction, so the wrong kind of details never
				// reaches the queue.
				if (!deviceDetails.IsiCB)
				{
					throw new BadLogicException("Can't create iCB profile download request for non-iCB device.");
				}
				this.profile = xmlProfile;
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewiCBProfileDownloadRequest(Details, Profile);
			}

			#endregion
		}

		/// <summary>
		/// Deferred TFTP log upload; it carries no file name, so only server and port reach the
		/// message.
		/// </summary>
		internal class TFTPLogUploadRequest : TFTPRequest
		{
			public TFTPLogUploadRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpPort) : base(deviceDetails, tftpServer, tftpPort)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewLogUploadRequest(Details, TftpServer, TftpServerPort);
			}

			#endregion
		}

		/// <summary>
		/// Deferred SFTP log upload; username and password are written into the message as
		/// &lt;TFTP_UN&gt; and &lt;TFTP_UP&gt;.
		/// </summary>
		internal class SFTPLogUploadRequest : SFTPRequest
		{
			public SFTPLogUploadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpPort, string sftpUsername, string sftpPassword) : base(deviceDetails, sftpServer, sftpPort, sftpUsername, sftpPassword)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewLogUploadRequest(Details, SftpServer, SftpServerPort, SftpUsername, SftpPassword);
			}

			#endregion
		}

		/// <summary>
		/// Deferred TFTP certificate download; the certificate file name is kept in the base
		/// class's file name slot.
		/// </summary>
		internal class TFTPCertificateDownloadRequest : TFTPRequest
		{
			public TFTPCertificateDownloadRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpPort, string certificateFilename) : base(deviceDetails, tftpServer, tftpPort, certificateFilename)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewCertificateDownloadRequest(Details, TftpServer, TftpServerPort, TftpFileName);
			}

			#endregion
		}

		/// <summary>
		/// The constructor takes the certificate file name last but passes it to the base in the
		/// file name position, ahead of username and password, so SftpFilename holds the
		/// certificate name.
		/// </summary>
		internal class SFTPCertificateDownloadRequest : SFTPRequest
		{
			public SFTPCertificateDownloadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpServerPort, string sftpUsername, string sftpPassword, string certificateFilename) : base(deviceDetails, sftpServer, sftpServerPort, certificateFilename, sftpUsername, sftpPassword)
			{
			}

			#region Context Overrides

			public override void UpdateRequest(CommsRequest requestDomain)
			{
				requestDomain.NewCertificateDownloadRequest(Details, SftpServer, SftpServerPort, SftpUsername, SftpPassword, SftpFilename);
			}

			#endregion
		}

		/// <summary>
		/// Adds no behaviour of its own: it replays as an ordinary ProfileDownload whose profile is
		/// the web interface unlock fragment built in CreateEnableIG330WebInterface.
		/// </summary>
		internal class EnableIG330WebInterface : ProfileDownloadRequest
		{
			public EnableIG330WebInterface(DeviceDetails deviceDetails, string xmlRequest) : base(deviceDetails, xmlRequest)
			{
			}
		}

		#endregion

		#region Construction and Finalisation

		/// <summary>
		/// Fetches the data access object for this process's connection once; every later read and
		/// write goes through it.
		/// </summary>
		internal CommsRequest(BusinessProcessHandler handler) : base(handler)
		{
			_dataAccess = this.Handler.DataAccess.GetCommsRequest(this.Connection);
		}

		#endregion
		
		#region Public methods

		/// <summary>
		/// Loads one comms request by id; any failure is logged at error level and rethrown
		/// unchanged.
		/// </summary>
		public BusinessModel.CommsRequest LoadRequest(int requestId)
		{
			try
			{
				return _dataAccess.Load(requestId);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Error("LoadRequest failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Lists new requests for one CMS server by id and hostname; unlike most of the loaders,
		/// failures here are logged at debug level before being rethrown.
		/// </summary>
		public ReadOnlyCollection<BusinessModel.CommsRequest> ListNewRequests(int cmsServerId, string cmsServerHostname)
		{
			try
			{
				return _dataAccess.ListNewRequests(cmsServerId, cmsServerHostname);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Debug("ListNewRequests failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Lists failed requests for one CMS server; logs at debug level and rethrows.
		/// </summary>
		public ReadOnlyCollection<BusinessModel.CommsRequest> ListFailedRequests(int cmsServerId, string cmsServerHostname)
		{
			try
			{
				return _dataAccess.ListFailedRequests(cmsServerId, cmsServerHostname);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Debug("ListFailedRequests failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Returns only requests in Stored status that belong to the given cloud base server.
		/// </summary>
		public ReadOnlyCollection<BusinessModel.CommsRequest> ListStoredRequestsByCloudBaseServer(int serverId)
		{
			try
			{
				return _dataAccess.ListByCloudBaseServerAndStatus(serverId, CommsRequestStatus.Stored);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Error("ListStoredRequestsByCloudBaseServer failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Returns only requests in Stored status for the given device.
		/// </summary>
		public ReadOnlyCollection<BusinessModel.CommsRequest> ListStoredRequestsByDevice(int deviceId)
		{
			try
			{
				return _dataAccess.ListByDeviceAndStatus(deviceId, CommsRequestStatus.Stored);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Error("ListStoredRequestsByDevice failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Outstanding requests for a device, as chosen by the data access layer; logged and
		/// rethrown on failure.
		/// </summary>
		public ReadOnlyCollection<BusinessModel.CommsRequest> ListOutstandingRequests(int deviceId)
		{
			try
			{
				return _dataAccess.ListByDeviceAndOutstandingRequests(deviceId);
			}
			catch (Exception ex)
			{
				CMSBusinessLogger.Log.Error("ListOutstandingRequests failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Passed straight to data access with no logging or exception wrapping.
		/// </summary>
		public void DeleteRequest(int requestId)
		{
			_dataAccess.DeleteRequest(requestId);
		}

		/// <summary>
		/// Deletes every comms request through data access, with no filter and no logging.
		/// </summary>
		public void DeleteAllRequests()
		{
			_dataAccess.DeleteAllRequests();
		}

		#endregion

		#region Request Handling

		/// <summary>
		/// Creates one comms request row in two updates: the first writes the new row and gives it
		/// an Id, and only then can buildRequest embed that Id in &lt;M_ID&gt;. The built XML is
		/// compressed into Request and saved by a second update that uses the request-only
		/// procedure. Exactly one of deviceId and iCBServerId is used; deviceId wins if both are
		/// set.
		/// </summary>
		private void NewRequest(int? deviceId, int? iCBServerId, BuildRequestDelegate buildRequest)
		{
			try
			{
				BusinessModel.CommsRequest commsRequest;

				if (deviceId != null)
				{
					commsRequest = _dataAccess.New(deviceId.Value, null);
				}
				else if (iCBServerId != null)
				{
					commsRequest = _dataAccess.New(null, iCBServerId.Value);
				}
				else
				{
					// Neither id supplied: this is thrown inside the try, so it is logged and
					// surfaces as the generic VelrarixException below.
					throw new BadLogicException("No device Id or iCB server Id for new comms request.");
				}

				// First save, needed so that commsRequest.Id exists before buildRequest runs.
				_dataAccess.Update(ConnectionHelper.Transaction);

				// Builds the XML with the new Id and stores it in compressed form; for example, a
				// request with Id 42 gets <M_ID>42</M_ID> in its header.
				commsRequest.Request = CompressionHelper.CompressString(buildRequest(commsRequest.Id));
				// Switches data access to the update procedure that saves the request column,
				// before the second save.
				_dataAccess.SetUpdateProcedureToUpdateRequest();
				_dataAccess.Update(ConnectionHelper.Transaction);

				// NOTE: IF YOU ADD AN UPDATE AFTER THIS POINT, YOU MUST UNDO THE SetUpdateProcedureToUpdateRequest

				OnCommsRequestAdded(commsRequest);
			}
			catch (Exception ex)
			{
				// Every failure, the missing-id case included, is logged with the original
				// exception and replaced by a VelrarixException carrying only the resource
				// message.
				CMSBusinessLogger.Log.Error("NewRequest failed", ex);
				throw new VelrarixException(Business.Properties.Resources.CommsRequestFailed);
			}
		}

		#region Utility methods

		/// <summary>
		/// Delegates the SFTP decision to FirmwareCompatability, using device type and firmware
		/// version.
		/// </summary>
		private bool DoesDeviceSupportSFTPProtocol(DeviceDetails deviceDetails)
		{
			return FirmwareCompatability.DoesDeviceSupportSFTPProtocol(deviceDetails.DeviceType, deviceDetails.FirmwareVersion);
		}

		/// <summary>
		/// Both conditions must hold: the device must be an ID924 and its firmware must report
		/// HTTPS certificate download support.
		/// </summary>
		private bool DoesDeviceSupportCertificateDownloadRequest(DeviceDetails deviceDetails)
		{
			return (deviceDetails.DeviceType == DeviceType.ID924 &&
			        FirmwareCompatability.DoesDeviceSupportHttpsCertificateDownload(deviceDetails.DeviceType, deviceDetails.FirmwareVersion));
		}

		/// <summary>
		/// Device types that receive a &lt;TFTP_PROT&gt; element from BuildServerDetailHeader; any
		/// other type gets no protocol tag.
		/// </summary>
		private bool DoesDeviceSupportProtocolTag(DeviceDetails deviceDetails)
		{
			switch (deviceDetails.DeviceType)
			{
				case DeviceType.SE708:
				case DeviceType.ID712:
				case DeviceType.ID704:
				case DeviceType.ID808:
				case DeviceType.ID908:
				case DeviceType.ID914:
				case DeviceType.ID924:
				case DeviceType.IG330:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Inverse list: only the six older types named here lose &lt;TFTP_PORT&gt;; any other
		/// type, including ones added later to DeviceType, gets the port tag.
		/// </summary>
		private bool DoesDeviceSupportTFTPPortTag(DeviceDetails deviceDetails)
		{
			switch (deviceDetails.DeviceType)
			{
				// Older devices should never even get here but just in case return false.
				case DeviceType.ID100:
				case DeviceType.ID101:
				case DeviceType.ID114:
				case DeviceType.IG214:
				case DeviceType.IG124:
				case DeviceType.IG114:
					return false;

				default:
					return true;
			}
		}

		#endregion
		
		/// <summary>
		/// Rejects devices without SFTP support before anything is queued for the database,
		/// throwing a VelrarixException that names the device type.
		/// </summary>
		private void NewFirmwareDownloadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpServerPort, string sftpFileName, string sftpUsername, string sftpPassword)
		{
			if (!DoesDeviceSupportSFTPProtocol(deviceDetails))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportSFTP, deviceDetails.DeviceType.ToString()));
			}

			// Unlike the TFTP overload, this builder writes the server tags itself rather than
			// calling BuildServerDetailHeader. It therefore always emits
			// <TFTP_PROT>sftp</TFTP_PROT> whatever DoesDeviceSupportProtocolTag would return, and
			// adds username and password before the file name.
			BuildRequestDelegate builder = delegate (int requestId) {

				           // Resolved inside the delegate, so an unsupported device type throws
				           // during NewRequest and reaches the caller as NewRequest's generic
				           // failure.
				           string filenameTag = GetCommsTagForTftpFileName(deviceDetails);

				           string xmlRequest = "<" + kStartTag + ">";
				           xmlRequest += this.BuildRequestMessageHeader(kFirmwareDownloadAction, requestId, deviceDetails);
				           xmlRequest += string.Format("<TFTP_SERVER>{0}</TFTP_SERVER>", sftpServer);
				           // The port element is left out for the older device types, matching
				           // BuildServerDetailHeader.
				           if (DoesDeviceSupportTFTPPortTag(deviceDetails))
				           {
					           xmlRequest += string.Format("<TFTP_PORT>{0}</TFTP_PORT>", sftpServerPort);
				           }
				           xmlRequest += "<TFTP_PROT>sftp</TFTP_PROT>";
				           xmlRequest += string.Format("<TFTP_UN>{0}</TFTP_UN>", sftpUsername);
				           xmlRequest += string.Format("<TFTP_UP>{0}</TFTP_UP>", sftpPassword);
				           xmlRequest += string.Format("<{0}>{1}</{0}>", filenameTag, sftpFileName);
				           xmlRequest += "</" + kStartTag + ">";
				           return xmlRequest;
			           };

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// TFTP firmware download: header, server details marked as TFTP, then the file name under
		/// the tag that GetCommsTagForTftpFileName picks for the device type.
		/// </summary>
		private void NewFirmwareDownloadRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpServerPort, string tftpFileName)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string filenameTag = GetCommsTagForTftpFileName(deviceDetails);

				string xmlRequest = "<" + kStartTag + ">" + BuildRequestMessageHeader(kFirmwareDownloadAction, requestId, deviceDetails);
				xmlRequest += BuildServerDetailHeader(deviceDetails, tftpServer.ToString(), tftpServerPort, DeviceFileTransferProtocol.TFTP);
				xmlRequest += string.Format("<{0}>{1}</{0}>", filenameTag, tftpFileName);
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Builds the server part of a message. For an ID808 with port 69 this yields
		/// &lt;TFTP_SERVER&gt;, then &lt;TFTP_PORT&gt;69&lt;/TFTP_PORT&gt;, then &lt;TFTP_PROT&gt;
		/// holding the protocol's comms value in lower case. For an ID100 only &lt;TFTP_SERVER&gt;
		/// is produced.
		/// </summary>
		private string BuildServerDetailHeader(DeviceDetails deviceDetails, string server, int serverPort, DeviceFileTransferProtocol protocol)
		{
			var header = new StringBuilder("<TFTP_SERVER>" + server + "</TFTP_SERVER>");
			if (DoesDeviceSupportTFTPPortTag(deviceDetails))
			{
				header.Append($"<TFTP_PORT>{serverPort}</TFTP_PORT>");
			}

			if (DoesDeviceSupportProtocolTag(deviceDetails))
			{
				// The protocol name comes from the enum's CommsValueAttribute string, lowered, so
				// the wire value follows that attribute and not the enum member name.
				header.Append($"<TFTP_PROT>{CommsValueAttribute.GetString(protocol).ToLower()}</TFTP_PROT>");
			}

			return header.ToString();
		}

		/// <summary>
		/// SFTP certificate download. Both the ID924 and HTTPS firmware check and the SFTP check
		/// throw VelrarixException before any row is created. The message carries
		/// &lt;CERT_FILENAME&gt;, followed by credentials.
		/// </summary>
		private void NewCertificateDownloadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpServerPort, string sftpUsername,
		                                           string sftpPassword, string certificateFilename)
		{
			if (!DoesDeviceSupportCertificateDownloadRequest(deviceDetails))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportCertificateDownloads,
				                                            UIDescriptionAttribute.GetString(deviceDetails.DeviceType)));
			}

			if (!DoesDeviceSupportSFTPProtocol(deviceDetails))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportSFTP, deviceDetails.DeviceType.ToString()));
			}

			NewRequest(deviceDetails.CommsClientId, null, delegate (int requestId) {

				           // This tag value is never written into the message below; it still
				           // throws for device types that GetCommsTagForTftpFileName does not
				           // list.
				           string certFilenameTag = GetCommsTagForTftpFileName(deviceDetails);

				           var xmlRequest = new StringBuilder("<" + kStartTag + ">");
				           xmlRequest.Append(this.BuildRequestMessageHeader(kCertificateDownloadAction, requestId, deviceDetails));
				           xmlRequest.Append(BuildServerDetailHeader(deviceDetails, sftpServer.ToString(), sftpServerPort, DeviceFileTransferProtocol.SFTP));
				           xmlRequest.Append($"<CERT_FILENAME>{certificateFilename}</CERT_FILENAME>");
				           xmlRequest.Append(string.Format("<TFTP_UN>{0}</TFTP_UN>", sftpUsername));
				           xmlRequest.Append(string.Format("<TFTP_UP>{0}</TFTP_UP>", sftpPassword));
				           xmlRequest.Append("</" + kStartTag + ">");
				           return xmlRequest.ToString();
			           });
		}

		/// <summary>
		/// TFTP certificate download; it repeats the ID924 and firmware check, which the public
		/// Create method only partly performs when queuing.
		/// </summary>
		private void NewCertificateDownloadRequest(DeviceDetails deviceDetails, IPAddress fileServer, int fileServerPort, string certificateFilename)
		{
			if (!DoesDeviceSupportCertificateDownloadRequest(deviceDetails))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportCertificateDownloads,
				                                            UIDescriptionAttribute.GetString(deviceDetails.DeviceType)));
			}

			NewRequest(deviceDetails.CommsClientId, null, delegate (int requestId) {
				           var xmlRequest = new StringBuilder("<" + kStartTag + ">");
				           xmlRequest.Append(this.BuildRequestMessageHeader(kCertificateDownloadAction, requestId, deviceDetails));
				           xmlRequest.Append(BuildServerDetailHeader(deviceDetails, fileServer.ToString(), fileServerPort, DeviceFileTransferProtocol.TFTP));
				           xmlRequest.Append($"<CERT_FILENAME>{certificateFilename}</CERT_FILENAME>");
				           xmlRequest.Append("</" + kStartTag + ">");
				           return xmlRequest.ToString();
			           });
		}

		/// <summary>
		/// Feature key message: header, then the key code nested in
		/// &lt;M_PROFILE&gt;&lt;FEATURE_KEY_CODE&gt;.
		/// </summary>
		private void NewFeatureKeyRequest(DeviceDetails deviceDetails, string keyCode)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kFeatureKeyAction, requestId, deviceDetails);
				xmlRequest += string.Format("<{0}><FEATURE_KEY_CODE>{1}</FEATURE_KEY_CODE></{0}>", kProfileTag, keyCode);
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Plain log off; the same as passing synchronising = false.
		/// </summary>
		private void NewLogOffRequest(DeviceDetails deviceDetails, LogOnOffStatus status)
		{
			NewLogOffRequest(deviceDetails, status, false);
		}

		/// <summary>
		/// Shared by log off and log off sync; the flag only changes the action name, and the body
		/// always carries &lt;M_STATUS&gt;.
		/// </summary>
		private void NewLogOffRequest(DeviceDetails deviceDetails, LogOnOffStatus status, bool synchronising)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string action = (synchronising) ? kLogOffSyncAction : kLogOffAction;

				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(action, requestId, deviceDetails);
				// The status text is the CommsValueAttribute string of the LogOnOffStatus value,
				// not its enum name.
				xmlRequest += "<" + "M_STATUS" + ">" + CommsValueAttribute.GetString(status) + "</" + "M_STATUS" + ">";
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Log on message: header, the caller's profile fragment verbatim, then &lt;M_STATUS&gt;.
		/// CreateNewLogOnRequest calls this directly, so its row is created at once instead of
		/// being queued.
		/// </summary>
		private void NewLogOnRequest(DeviceDetails deviceDetails, string xmlProfile, LogOnOffStatus status)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kLogOnAction, requestId, deviceDetails);
				xmlRequest += xmlProfile;
				xmlRequest += "<" + "M_STATUS" + ">" + CommsValueAttribute.GetString(status) + "</" + "M_STATUS" + ">";
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Profile download message: header followed by the profile verbatim; callers pass profiles
		/// that already carry the &lt;M_PROFILE&gt; wrapper, such as the one from AddProfileTag.
		/// </summary>
		private void NewProfileDownloadRequest(DeviceDetails deviceDetails, string xmlProfile)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kProfileDownloadAction, requestId, deviceDetails);
				xmlRequest += xmlProfile;
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Builds the same XML as NewProfileDownloadRequest, but passes CommsClientId as the iCB
		/// server id, so the row is linked to the server rather than a device.
		/// </summary>
		private void NewiCBProfileDownloadRequest(DeviceDetails deviceDetails, string xmlProfile)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kProfileDownloadAction, requestId, deviceDetails);
				xmlRequest += xmlProfile;
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create an iCB request.
			NewRequest(null, deviceDetails.CommsClientId, builder);
		}

		/// <summary>
		/// TFTP log upload: header plus server details only, with no file name element.
		/// </summary>
		private void NewLogUploadRequest(DeviceDetails deviceDetails, IPAddress tftpServer, int tftpServerPort)
		{
			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kLogUploadAction, requestId, deviceDetails);
				xmlRequest += BuildServerDetailHeader(deviceDetails, tftpServer.ToString(), tftpServerPort, DeviceFileTransferProtocol.TFTP);
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// SFTP log upload; the SFTP check is repeated here after CreateLogUploadRequest has made
		/// it, and this one throws VelrarixException instead of BadLogicException.
		/// </summary>
		private void NewLogUploadRequest(DeviceDetails deviceDetails, string sftpServer, int sftpServerPort, string sftpUsername,
		                                 string sftpPassword)
		{
			if (!DoesDeviceSupportSFTPProtocol(deviceDetails))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportSFTP, deviceDetails.DeviceType.ToString()));
			}

			BuildRequestDelegate builder = delegate (int requestId) {
				string xmlRequest = "<" + kStartTag + ">" + this.BuildRequestMessageHeader(kLogUploadAction, requestId, deviceDetails);
				xmlRequest += BuildServerDetailHeader(deviceDetails, sftpServer, sftpServerPort, DeviceFileTransferProtocol.SFTP);
				xmlRequest += string.Format("<TFTP_UN>{0}</TFTP_UN>", sftpUsername);
				xmlRequest += string.Format("<TFTP_UP>{0}</TFTP_UP>", sftpPassword);
				xmlRequest += "</" + kStartTag + ">";
				return xmlRequest;
			};

			// Create a device request.
			NewRequest(deviceDetails.CommsClientId, null, builder);
		}

		/// <summary>
		/// Common header for every message. For action LogOff and id 42 it gives
		/// &lt;M_ACTION&gt;LogOff&lt;/M_ACTION&gt;&lt;M_DIRECTION&gt;Request&lt;/M_DIRECTION&gt;&lt;M_ID&gt;42&lt;/M_ID&gt;.
		/// DEVICE_TYPE and MAC1_ADDRESS follow only when the firmware accepts device details in the
		/// header.
		/// </summary>
		private string BuildRequestMessageHeader(string requestAction, int requestId, DeviceDetails deviceDetails)
		{
			string header = string.Format("<M_ACTION>{0}</M_ACTION>", requestAction);
			header += string.Format("<M_DIRECTION>{0}</M_DIRECTION>", "Request");
			header += string.Format("<M_ID>{0}</M_ID>", requestId);

			if (FirmwareCompatability.CanSendDeviceDetailsInHeader(deviceDetails))
			{
				header += string.Format("<DEVICE_TYPE>{0}</DEVICE_TYPE>", CommsValueAttribute.GetString(deviceDetails.DeviceType));
				// The MAC is reformatted by MacAddress.ReformatForDevice before it is written, not
				// used as stored.
				header += string.Format("<MAC1_ADDRESS>{0}</MAC1_ADDRESS>", MacAddress.ReformatForDevice(deviceDetails.MacAddress));
			}

			return header;
		}

		/// <summary>
		/// Picks the element name for the file name: TFTP_FILENAME for the older types and
		/// TFTP_UPGRADER for the newer ones.
		/// </summary>
		private static string GetCommsTagForTftpFileName(DeviceDetails deviceDetails)
		{
			switch (deviceDetails.DeviceType)
			{
				case DeviceType.ID100:
				case DeviceType.ID101:
				case DeviceType.ID114:
				case DeviceType.IG214:
				case DeviceType.IG124:
				case DeviceType.IG114:
					return "TFTP_FILENAME";

				case DeviceType.ID704:
				case DeviceType.ID712:
				case DeviceType.ID808:
				case DeviceType.ID924:
				case DeviceType.IG330:
				case DeviceType.SE708:
					return "TFTP_UPGRADER";
			}

			// Types in neither list, for example ID908, ID914 or IDUCX, reach this throw.
			throw new BadLogicException("Unexpected device type in GetCommsTagForTftpFileName");
		}

		#endregion

		#region Public request creators

		/// <summary>
		/// Adds an Profile tag to the start and end of the given profile.
		/// </summary>
		/// <param name="profile"></param>
		/// <returns></returns>
		public static string AddProfileTag(string profile)
		{
			// For a profile "<A>1</A>" this returns "<M_PROFILE><A>1</A></M_PROFILE>"; the content
			// is not escaped or checked.
			return string.Format("<{0}>{1}</{0}>", kProfileTag, profile);
		}

		/// <summary>
		/// Removes an Profile tag from the start and end of the given profile
		/// </summary>
		/// <param name="profile"></param>
		/// <returns></returns>
		public static string RemoveProfileTag(string profile, DeviceType deviceType)
		{
			// The opening "<M_PROFILE>" is 9 + 2 = 11 characters, and startPosition = 12 matches
			// the closing "</M_PROFILE>". subLength is therefore the length minus 23. For
			// "<M_PROFILE>ab</M_PROFILE>" (25 characters) it returns Substring(11, 2) = "ab". The
			// tag text itself is not checked; only the length is used.
			var tagLength = kProfileTag.Length + 2;
			var startPosition = tagLength + 1;
			var subLength = profile.Length - (tagLength + startPosition);
			// An input of 23 characters or fewer, such as an empty wrapped profile, lands here:
			// IDUCX devices get an empty string and every other type throws.
			if (subLength <= 0)
			{
				if (deviceType == DeviceType.IDUCX)
				{
					return string.Empty;
				}

				// Added to catch Mantis 3710.
				throw new BadLogicException(string.Format("RemoveProfileTag has unexpected profile: {0}", profile));
			}

			return profile.Substring(tagLength, subLength);
		}

		/// <summary>
		/// Creates a new log on request for the specified device.
		/// </summary>
		/// <param name="device"></param>
		internal void CreateNewLogOnRequest(BusinessModel.Device device, string xmlProfile)
		{
			// Creates the log on row immediately instead of queuing it, and only when
			// FirmwareCompatability allows a device request for these details; otherwise nothing
			// happens and no error is raised.
			var deviceDetails = new DeviceDetails(device);
			if (FirmwareCompatability.CanSendDeviceRequest(deviceDetails))
			{
				NewLogOnRequest(deviceDetails, xmlProfile, LogOnOffStatus.Success);
			}
		}

		/// <summary>
		/// Immediate profile download, skipped silently when the device cannot accept requests; it
		/// does not go through the queue.
		/// </summary>
		internal void CreateNewProfileDownloadRequest(DeviceDetails deviceDetails, string xmlProfile)
		{
			if (FirmwareCompatability.CanSendDeviceRequest(deviceDetails))
			{
				NewProfileDownloadRequest(deviceDetails, xmlProfile);
			}
		}

		/// <summary>
		/// Creates a new profile download request for the specified device.
		/// </summary>
		/// <param name="device"></param>
		public void CreateProfileDownloadRequest(BusinessModel.Device device, string xmlProfile)
		{
			// Queued profile download using a profile supplied by the caller.
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new ProfileDownloadRequest(deviceDetails, xmlProfile), deviceDetails);
		}

		/// <summary>
		/// Creates a new details download request using the profile stored in the database for this device.
		/// </summary>
		/// <param name="device"></param>
		public void CreateProfileDownloadRequest(BusinessModel.Device device)
		{
			// Builds the full profile for the device id from the database through
			// CommsProfileBuilder before queuing it.
			var profile = Domains.CommsProfileBuilder.BuildProfile(device.Id);

			// Add the profile to the request.  The function needs to be treaded lightly because only devices
			// that are supported by the current firmware version and protocol revision should be added to
			// the commsRequest.
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new ProfileDownloadRequest(deviceDetails, profile), deviceDetails);
		}

		public void CreatePartialProfileDownloadRequest(BusinessModel.Device device)
		{
			// Same as the full profile download, but the content comes from BuildPartialProfile.
			var profile = Domains.CommsProfileBuilder.BuildPartialProfile(device.Id);
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new ProfileDownloadRequest(deviceDetails, profile), deviceDetails);
		}

		/// <summary>
		/// Queues a TFTP firmware download and then blanks the firmware versions on the in-memory
		/// device object.
		/// </summary>
		public void CreateFirmwareDownloadRequest(int deviceId, IPAddress tftpServer, int tftpPort, string tftpFileName)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);
			var request = new TFTPFirmwareDownloadRequest(deviceDetails, tftpServer, tftpPort, tftpFileName);
			StoreRequest(request, deviceDetails);

			ClearFirmwareVersions(device);
		}

		public void CreateFirmwareDownloadRequest(int deviceId, string sftpServer, int sftpPort, string sftpFileName, string userName,
		                                          string password)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);
			var request = new SFTPFirmwareDownloadRequest(deviceDetails, sftpServer, sftpPort, sftpFileName, userName, password);
			StoreRequest(request, deviceDetails);

			ClearFirmwareVersions(device);
		}

		/// <summary>
		/// Like the SFTP overload above, but the DeviceDetails are built with the supplied
		/// firmwareVersion.
		/// </summary>
		public void CreateFirmwareDownloadRequest(int deviceId, string sftpServer, int sftpPort, string sftpFileName, string userName,
		                                          string password, string firmwareVersion)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device, firmwareVersion);
			var request = new SFTPFirmwareDownloadRequest(deviceDetails, sftpServer, sftpPort, sftpFileName, userName, password);
			StoreRequest(request, deviceDetails);

			ClearFirmwareVersions(device);
		}

		/// <summary>
		/// Clear the stored firmware versions on the device object.
		/// </summary>
		/// <param name="device"></param>
		private static void ClearFirmwareVersions(BusinessModel.Device device)
		{
			device.FirmwareVersion = string.Empty;
			if (device is iSeriesDevice)
			{
				(device as iSeriesDevice).LoaderVersion = string.Empty;
			}
		}

		/// <summary>
		/// Queues a feature key request for the device loaded by id.
		/// </summary>
		public void CreateFeatureKeyRequest(int deviceId, string keyCode)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new FeatureKeyRequest(deviceDetails, keyCode), deviceDetails);
		}

		/// <summary>
		/// A device id that loads as null is skipped without error; the other id-based Create
		/// methods do not check for null.
		/// </summary>
		internal void CreateLogOffRequest(int deviceId)
		{
			var device = Domains.Device.LoadByID(deviceId);
			if (device != null)
			{
				CreateLogOffRequest(device);
			}
		}

		internal void CreateLogOffRequest(BusinessModel.Device device)
		{
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new LogOffRequest(deviceDetails, LogOnOffStatus.Success), deviceDetails);
		}

		/// <summary>
		/// Queued log off whose action becomes LogOffSync when replayed.
		/// </summary>
		internal void CreateLogOffSyncRequest(BusinessModel.Device device)
		{
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new LogOffSyncRequest(deviceDetails, LogOnOffStatus.Success), deviceDetails);
		}

		/// <summary>
		/// Queued log on with an explicit status, unlike CreateNewLogOnRequest, which writes at
		/// once.
		/// </summary>
		internal void CreateLogOnRequest(BusinessModel.Device device, string xmlProfile, LogOnOffStatus status)
		{
			var deviceDetails = new DeviceDetails(device);
			StoreRequest(new LogOnRequest(deviceDetails, xmlProfile, status), deviceDetails);
		}

		internal void CreateLogOnRequest(BusinessModel.Device device, string xmlProfile)
		{
			CreateLogOnRequest(device, xmlProfile, LogOnOffStatus.Success);
		}

		/// <summary>
		/// Only the seven listed device types may upload logs; any other type throws
		/// BadLogicException before anything is queued.
		/// </summary>
		public void CreateLogUploadRequest(int deviceId, IPAddress tftpServer, int tftpPort)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);

			switch (deviceDetails.DeviceType)
			{
				case DeviceType.ID808:
				case DeviceType.IDUCX:
				case DeviceType.SE708:
				case DeviceType.ID712:
				case DeviceType.ID704:
				case DeviceType.IG330:
				case DeviceType.ID924:
					break;

				default:
					throw new BadLogicException(string.Format("Log Upload Request requested for a device type that doesn't support it (device id: {0})",
					                                          deviceId));
			}

			StoreRequest(new TFTPLogUploadRequest(deviceDetails, tftpServer, tftpPort), deviceDetails);
		}

		/// <summary>
		/// Same type list as the TFTP overload, plus an SFTP capability check; both failures throw
		/// BadLogicException naming the device id.
		/// </summary>
		public void CreateLogUploadRequest(int deviceId, string sftpServer, int sftpPort, string sftpUsername, string sftpPassword)
		{
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);

			switch (deviceDetails.DeviceType)
			{
				case DeviceType.ID808:
				case DeviceType.IDUCX:
				case DeviceType.SE708:
				case DeviceType.ID712:
				case DeviceType.ID704:
				case DeviceType.IG330:
				case DeviceType.ID924:
					break;

				default:
					throw new BadLogicException(string.Format("Log Upload Request requested for a device type that doesn't support it (device id: {0})",
					                                          deviceId));
			}

			if (!DoesDeviceSupportSFTPProtocol(deviceDetails))
			{
				throw new BadLogicException(string.Format("Log Upload SFTP Request requested for a device type that doesn't support SFTP (device id: {0})",
				                                          deviceId));
			}

			StoreRequest(new SFTPLogUploadRequest(deviceDetails, sftpServer, sftpPort, sftpUsername, sftpPassword), deviceDetails);
		}

		/// <summary>
		/// Checks only HTTPS certificate support here. The ID924 type requirement in
		/// DoesDeviceSupportCertificateDownloadRequest is applied later, when the queued request is
		/// replayed during Update.
		/// </summary>
		public void CreateCertificateDownloadRequest(int deviceID, string sftpServer, int sftpPort, string sftpUsername, string sftpPassword, string certificateFilename)
		{
			var device = Domains.Device.LoadByID(deviceID);
			var deviceDetails = new DeviceDetails(device);
			if (!FirmwareCompatability.DoesDeviceSupportHttpsCertificateDownload(deviceDetails.DeviceType, deviceDetails.FirmwareVersion))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportCertificateDownloads, UIDescriptionAttribute.GetString(deviceDetails.DeviceType)));
			}

			if (!DoesDeviceSupportSFTPProtocol(deviceDetails))
			{
				throw new BadLogicException(string.Format("SFTP Certificate Download Request requested for a device type that doesn't support SFTP (device id: {0})", deviceID));
            }

            StoreRequest(new SFTPCertificateDownloadRequest(deviceDetails, sftpServer, sftpPort, sftpUsername, sftpPassword, certificateFilename), deviceDetails);
		}

		/// <summary>
		/// Same check as the SFTP overload; the device type check is again left to
		/// NewCertificateDownloadRequest.
		/// </summary>
		public void CreateCertificateDownloadRequest(int deviceID, IPAddress fileServer, int port, string certificateFilename)
		{
			var device = Domains.Device.LoadByID(deviceID);
			var deviceDetails = new DeviceDetails(device);
			if (!FirmwareCompatability.DoesDeviceSupportHttpsCertificateDownload(deviceDetails.DeviceType, deviceDetails.FirmwareVersion))
			{
				throw new VelrarixException(string.Format(Business.Properties.Resources.DeviceDoesntSupportCertificateDownloads,
				                                            UIDescriptionAttribute.GetString(deviceDetails.DeviceType)));
			}

			StoreRequest(new TFTPCertificateDownloadRequest(deviceDetails, fileServer, port, certificateFilename), deviceDetails);
		}

		/// <summary>
		/// Queues a profile download for an IG330 containing
		/// &lt;M_PROFILE&gt;&lt;WEB_INTERFACE_LOCKED&gt;FALSE&lt;/WEB_INTERFACE_LOCKED&gt;&lt;/M_PROFILE&gt;;
		/// any other device type throws.
		/// </summary>
		public void CreateEnableIG330WebInterface(int deviceId)
		{
			const string kWebInterfaceLockedTag = "WEB_INTERFACE_LOCKED";
			var device = Domains.Device.LoadByID(deviceId);
			var deviceDetails = new DeviceDetails(device);
			if (deviceDetails.DeviceType != DeviceType.IG330)
			{
				throw new BadLogicException("Enable iG330 web interface called for non-iG330 device.");
			}

			var xmlRequest = AddProfileTag(string.Format("<{0}>{1}</{0}>", kWebInterfaceLockedTag, "FALSE"));
			StoreRequest(new EnableIG330WebInterface(deviceDetails, xmlRequest), deviceDetails);
		}

		#region iCB CREATION

		/// <summary>
		/// Creates a new profile download request for the specified iCB server.
		/// </summary>
		/// <param name="server"></param>
		public void CreateiCBProfileDownloadRequest(CloudBaseServer server)
		{
			// Skips the request silently when FirmwareCompatability says the iCB server cannot
			// take one.
			if (FirmwareCompatability.CanSendiCBServerRequest(server))
			{
				var profile = Domains.CommsProfileBuilder.BuildiCBProfile(server.Id);
				// Details built from the server; iCBProfileDownloadRequest throws if they do not
				// report IsiCB.
				var deviceDetails = new DeviceDetails(server);

				StoreRequest(new iCBProfileDownloadRequest(deviceDetails, profile), deviceDetails);
			}
		}

		/// <summary>
		/// Queues the cloud base server's default profile, built from the server object, as an iCB
		/// profile download.
		/// </summary>
		public void CreateCloudBaseServerDefaultProfileDownloadRequest(CloudBaseServer server)
		{
			if (FirmwareCompatability.CanSendDefaultCloudBaseServerRequest(server))
			{
				var profile = Domains.CommsProfileBuilder.BuildCloudBaseServerDefaultProfile(server);
				var deviceDetails = new DeviceDetails(server);

				StoreRequest(new iCBProfileDownloadRequest(deviceDetails, profile), deviceDetails);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Places a request into the correct storage area, if it is compatible with the device type and
		/// firmware version.
		/// </summary>
		/// <param name="request"></param>
		/// <param name="deviceDetails"></param>
		private void StoreRequest(Request request, DeviceDetails deviceDetails)
		{
			// Requests for iCB devices go into their own pot because they may have different requirements
			// and might change the make up of the other request profiles.
			if (deviceDetails.IsiCB)
			{
				_iCBRequests.Add(request);
				return;
			}

			// If the device firmware version and protocol version support the device request.
			if (FirmwareCompatability.CanSendDeviceRequest(request, deviceDetails))
			{
				_requests.Add(request);
			}
		}

		/// <summary>
		/// Replays every queued request, iCB ones first, each making its own NewRequest call and
		/// database row. The queues are cleared only after all succeed; an exception from a replay
		/// leaves both lists as they were.
		/// </summary>
		private void UpdateRequests()
		{			
			// Process the iCB requests first, just to make sure the iCB has the correct firmware initially.  Otherwise the profiles might
			// get changed because the iCB can't understand them at the time.
			foreach (var request in _iCBRequests)
			{
				request.UpdateRequest(this);
			}

			// Process all the device requests.
			foreach (var request in _requests)
			{
				request.UpdateRequest(this);
			}

			// Clear the transaction lists.
			_iCBRequests.Clear();
			_requests.Clear();
		}

		#region Events

		/// <summary>
		/// Raised once per row created by NewRequest, after both saves.
		/// </summary>
		public event EventHandler<CommsRequestEventArgs> CommsRequestAdded;

		/// <summary>
		/// Does nothing when there are no subscribers; otherwise it passes the saved model request
		/// in the event args.
		/// </summary>
		protected void OnCommsRequestAdded(BusinessModel.CommsRequest request)
		{
			if (CommsRequestAdded != null)
			{
				var e = new CommsRequestEventArgs(request);
				CommsRequestAdded(this, e);
			}
		}

		#endregion

		/// <summary>
		/// This is an optimisation function, it's purpose is to minimise the amount of data transfered from the database when
		/// a comms request is saved.  By default the request does an update and loads all the columns from the comms request table.
		/// When it loads the comms request header it looks for any attachments, and if any are found then it will load those too
		/// (including the contents of the files).  This leads obviously to a large data packet.
		/// 
		/// Calling this function will alter the stored procedure used to update so that only the request header column is loaded back.
		/// This is fine since an updated response header is never used in CMS Server (because the response is handled by the CMS infinite loop)
		/// and therefore this function can be used safely within the CMS Server where CMS Server never needs the response header.
		/// 
		/// NOTE: This function should only be used in the context of CMS Server.
		/// </summary>
		public void SetUpdateProcedureToUpdateResponse()
		{
			// Forwards to data access; see the summary above for when this is allowed.
			_dataAccess.SetUpdateProcedureToUpdateResponse();
		}

		#region IBusinessProcess Update Methods

		/// <summary>
		/// Nothing to do before the transaction for this process.
		/// </summary>
		public override void UpdatePreTransaction()
		{
		}

		/// <summary>
		/// Order matters here: backup device profiles are synchronised and ICS requests generated
		/// before the data access update. Queued requests are replayed last. Their NewRequest calls
		/// save through ConnectionHelper.Transaction, not the transaction parameter.
		/// </summary>
		public override void Update(DbTransaction transaction)
		{
			// Synchornise the profiles of specified as being a backup HSP.
			RedundancyHandler.SynchroniseBackupDevices();

			// Handle any new logon requests.
			ICSRequestBuilder.GenerateCommsRequests(transaction);

			// Update the requests in the database.
			_dataAccess.Update(transaction);

			// Process the stored requests.
			UpdateRequests();
		}

		/// <summary>
		/// Just before commit, it loads device details for the builders, runs out-of-sync handling,
		/// then asks the logon, thin client logon, thin client logoff and general request builders
		/// in turn to generate their comms requests.
		/// </summary>
		public override void UpdatePreTransactionCommit(DbTransaction transaction)
		{
			// Load the device details for this comms request.
			RequestBuilder.LoadDeviceDetailsForCommsRequests(transaction);

			// Check for hsp default profile out of syncs - Originally added for Mantis 4843.
			OutOfSyncHandler.PerformOutOfSyncHandling(transaction);

			// Build any logon requests.
			LogonRequestBuilder.GenerateCommsRequests();

			// Build any thin client logon requests.
			ThinClientLogonRequestBuilder.GenerateCommsRequests();

			// Build any thin client logoff requests.
			ThinClientLogoffRequestBuilder.GenerateCommsRequests();

			// Build required requests from any outstanding state updates.
			RequestBuilder.GenerateCommsRequests();
		}

		/// <summary>
		/// Builder state is cleared after a commit and after a rollback alike.
		/// </summary>
		public override void UpdatePostTransactionCommit()
		{
			ReinitialiseRequestBuilderSubsystem();
		}

		/// <summary>
		/// After a rollback, the same clearing as after a commit.
		/// </summary>
		public override void UpdatePostTransactionRollback()
		{
			ReinitialiseRequestBuilderSubsystem();
		}

		/// <summary>
		/// Once the transaction is committed or rolledback, we need to ensure that all of the request builders have had any database
		/// reliant states removed to ensure all subsequent calls access the correct data.
		/// </summary>
		private void ReinitialiseRequestBuilderSubsystem()
		{
			if (_requestBuilder != null)
			{
				_requestBuilder.ClearData();
			}
			if (_logonRequestBuilder != null)
			{
				_logonRequestBuilder.ClearData();
			}

			if (_thinClientLogonRequestBuilder != null)
			{
				_thinClientLogonRequestBuilder.ClearData();
			}

			if (_thinClientLogoffRequestBuilder != null)
			{
				_thinClientLogoffRequestBuilder.ClearData();
			}
		}

		/// <summary>
		/// Enlists data access and all four request builders in the transaction; reading the
		/// builder properties here goes through the factory, so the builders exist before Update
		/// and UpdatePreTransactionCommit use them.
		/// </summary>
		public override void AddToTransaction(DbTransaction transaction)
		{
			_dataAccess.AddToTransaction(transaction);
			RequestBuilder.AddToTransaction(transaction);
			LogonRequestBuilder.AddToTransaction(transaction);
			ThinClientLogonRequestBuilder.AddToTransaction(transaction);
			ThinClientLogoffRequestBuilder.AddToTransaction(transaction);
		}

		#endregion

		#region Private member methods

		/// <summary>
		/// The backing field is passed by reference so the factory can store the builder in it; the
		/// ICS, out-of-sync, redundancy, comms request and XML file builders are all reached
		/// through this one instance.
		/// </summary>
		private RequestBuilderHandler RequestBuilder
		{
			get { return Handler.Factory.CreateBusinessProcessBase<RequestBuilderHandler>(ref _requestBuilder); }
		}

		internal CommsRequestBuilder CommsRequestBuilder
		{
			get { return RequestBuilder.CommsRequestBuilder; }
		}

		internal XmlFileBuilder XmlFileBuilder
		{
			get { return RequestBuilder.XmlFileBuilder; }
		}

		internal LogonHandler LogonRequestBuilder
		{
			// Same lazy pattern for the logon handler, stored in _logonRequestBuilder.
			get { return Handler.Factory.CreateBusinessProcessBase<LogonHandler>(ref _logonRequestBuilder); }
		}

		internal ThinClientLogonHandler ThinClientLogonRequestBuilder
		{
			// Same lazy pattern for the thin client logon handler.
			get { return Handler.Factory.CreateBusinessProcessBase<ThinClientLogonHandler>(ref _thinClientLogonRequestBuilder); }
		}

		internal ThinClientLogoffHandler ThinClientLogoffRequestBuilder
		{
			// Same lazy pattern for the thin client logoff handler.
			get { return Handler.Factory.CreateBusinessProcessBase<ThinClientLogoffHandler>(ref _thinClientLogoffRequestBuilder); }
		}

		internal ICSRequestBuilder ICSRequestBuilder
		{
			// Not a separate field: taken from RequestBuilder each time, as are OutOfSyncHandler
			// and RedundancyHandler below.
			get { return RequestBuilder.ICSRequestBuilder; }
		}

		internal OutOfSyncHandler OutOfSyncHandler
		{
			get { return RequestBuilder.OutOfSyncHandler; }
		}

		internal RedundancyHandler RedundancyHandler
		{
			get { return RequestBuilder.RedundancyHandler; }
		}
		
		#endregion
	}
}
