/*
 * Binds a device content page either to one of the two device list pages or to one device whose
 * DeviceInfo snapshot is kept in view state. On a per-device page, ValidateInitialisationArguments
 * must run before Initialise. It checks that the DeviceID argument parses and names an existing
 * device. Initialise then loads that device and stores the snapshot, and DeviceID, DeviceType,
 * DeviceClass and PrimaryContentUrl all read from it. Outgoing navigation puts DeviceID back into
 * the arguments so the next per-device page can repeat the cycle.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using System.Web.UI;
using System.Data;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;
using System.Linq;

namespace Velrarix.CMS.Web.Devices
{
	public class DevicesContentHelper : DevicesContentHelperBase
	{
		// Constants

		private const string SelectedDeviceInfo_ViewStateKey = "DeviceInfo";
		/// <summary>
		/// Navigation argument that carries the device ID between per-device pages;
		/// BuildContentNavigationUrl writes it, and validation and Initialise read it back.
		/// </summary>
		public const string DeviceID_ArgKey = "DeviceID";

		private const string kConfigurationModeColumnName = "ConfigurationMode";
		private const string kDigitalTrunkTypeColumnName = "DigitalTrunkType";
		private const string kIsPeerGatewayColumnName = "IsPeerGateway";
		public const string kThinClientDeviceIdColumnName = "ThinClientDeviceID";
		public const string kHostDeviceIdColumnName = "HostDeviceID";
		public const string kSoftClientIPAddressColumnName = "SoftClientIPAddress";
		public const string kIsBackupColumnName = "IsBackup";
		public const string kIsPrimaryColumnName = "IsPrimary";
		public const string kIsOfflineColumnName = "Offline";
        
		// Construction

		public DevicesContentHelper(
			ContentControl theContentControl,
			StateBag theViewState) : base(theContentControl, theViewState)
		{			
		}
        
		// Properties

		public override string PrimaryContentUrl
		{
			get
			{
				// A deskstation maps to Deskstations and a gateway to Gateways; any other class
				// throws BadLogicException, so a device must already be stored.
				switch (DeviceClassAttribute.GetDeviceClass(DeviceType))
				{
					case DeviceClass.Deskstation:
						return ContentUrl.Deskstations.ToString();

					case DeviceClass.Gateway:
						return ContentUrl.Gateways.ToString();

					default:
						throw new BadLogicException(
							"Use of the PrimaryContentUrl is not allowed when the " +
							"DeviceType member is not set");
				}
			}
		}
		
		/// <summary>
		/// Returns the ID of the device associated with this helper.
		/// </summary>
		public int DeviceID
		{
			get { return SelectedDeviceInfo.Id; }
		}

		/// <summary>
		/// Returns the <c>DeviceType</c> of the device associated with this helper.
		/// </summary>
		public DeviceType DeviceType
		{
			get { return SelectedDeviceInfo.Type; }
		}
			
		public DeviceInfo SelectedDeviceInfo
		{
			get
			{
				// Returns null until Initialise or a caller stores a DeviceInfo; view state
				// carries the stored value across postbacks of the page.
				if (ViewState[SelectedDeviceInfo_ViewStateKey] == null)
					return null;

				return
					(DeviceInfo)ViewState[SelectedDeviceInfo_ViewStateKey];
			}
			set
			{
				ViewState[SelectedDeviceInfo_ViewStateKey] = value;
			}
		}

		public override DeviceClass DeviceClass
		{
			get
			{
				return DeviceClassAttribute.GetDeviceClass(DeviceType);
			}
		}

		// Methods
			
		public override bool IsPrimaryContentUrl(string theContentUrl)
		{
			// Only the two device list pages count as primary; every other content URL is treated
			// as a per-device page that needs a DeviceID argument.
			if ((theContentUrl == ContentUrl.Deskstations.ToString())
				|| (theContentUrl == ContentUrl.Gateways.ToString()))
			{
				return true;
			}

			return false;
		}

		public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
		{
			base.ValidateInitialisationArguments(theNavCmd);

			// List pages need no device, so only per-device pages are checked; a missing,
			// non-numeric or unknown DeviceID is reported as an invalid request for the whole URL.
			if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
			{
				if (!theNavCmd.InitArgs.Keys.Contains(DeviceID_ArgKey))
				{
					throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
				}

				try
				{
					int id = Int32.Parse(theNavCmd.InitArgs[DeviceID_ArgKey]);
					CheckRecordExists(CMSRecordType.Device, id);
				}
				catch (FormatException)
				{
					throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
				}
				catch (ArgumentException)
				{
					// ArgumentException also catches ArgumentNullException, which is raised when
					// the argument value is null.
					throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
				}
			}
		}

		public override void Initialise(NavigationCommand theNavCmd)
		{
			// Parses without a guard and relies on ValidateInitialisationArguments having accepted
			// the same command. The snapshot is stored before base.Initialise, so any overridden
			// member it reaches, such as DeviceClass, already has a device.
			if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
			{
				SelectedDeviceInfo =
					CreateDeviceInfoFromDeviceId(Int32.Parse(theNavCmd.InitArgs[DeviceID_ArgKey]));
			}

			base.Initialise(theNavCmd);
		}

		public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string,string> theInitArgs)
		{
			// Writes into the caller's dictionary; Add throws if it already holds a DeviceID
			// entry.
			if (!IsPrimaryContentUrl(theBaseContentUrl))
			{
				// Add the device ID the content control needs.
				theInitArgs.Add(DeviceID_ArgKey, DeviceID.ToString());
			}

			return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
		}

		public override string BuildClientClickNavigationCommand(
			string theBaseContentUrl,
			IDictionary<string,string> theInitArgs,
			bool selectRecordOnNavigation)
		{
			// The base version calls the virtual BuildContentNavigationUrl, so on a per-device
			// page with selection on, the URL gets both SelectID and DeviceID, each set to the
			// current device's ID.
			if (selectRecordOnNavigation)
			{
				theInitArgs.Add("SelectID", DeviceID.ToString());
			}

			return base.BuildClientClickNavigationCommand(theBaseContentUrl,
				theInitArgs, selectRecordOnNavigation);
		}

		public override void BuildSecondaryTitleBarTextPrefix()
		{
			base.BuildSecondaryTitleBarTextPrefix();
			
			ContentControl.AddTitleTextComponent(
				GetDeviceClassTitleBarText(DeviceClass));
			
			ContentControl.AddTitleTextComponent(
				SqlHelper.GetRecordName(CMSRecordType.Device, DeviceID));
		}

		public static int GetRegionId(int theDeviceId)
		{
			// A null lookup result is reported as the device row not existing rather than
			// returned.
			int? result = (int?)SqlHelper.GetRecordValue(
				CMSRecordType.Device, theDeviceId, "RegionID");

			if (result == null)
			{
				throw new RowDoesNotExistException(
					String.Format(Resources.Error.RecordDoesntExist,
					UIDescriptionAttribute.GetString(CMSRecordType.Device)));
			}

			return (int)result;
		}
        		
		/// <summary>
		/// Returns the SiteId for a device, or null if the device doesn't have a site.
		/// </summary>
		public static int? GetSiteId(int theDeviceId)
		{
			object oSiteId = SqlHelper.GetRecordValue(
				CMSRecordType.Device, theDeviceId, "SiteID");

			// Only a null from the lookup means the row is missing; any other value is turned into
			// the nullable site ID by GetNullableIdFromRowData.
			if (oSiteId == null)
			{
				throw new RowDoesNotExistException(
					String.Format(Resources.Error.RecordDoesntExist,
					UIDescriptionAttribute.GetString(CMSRecordType.Device)));
			}

			return CMSGrid.GetNullableIdFromRowData(oSiteId);
		}

		public static DeviceInfo CreateDeviceInfoFromDevice(Device device)
		{
			// Subtypes are tested in the order iSeries, IG330, iDUCX, and each gets its own
			// DeviceInfo subclass; anything else gets the plain DeviceInfo.
			if (device is iSeriesDevice)
			{
				iSeriesDevice iSeriesUnit = device as iSeriesDevice;
				I_iSeriesGatewayCapable iSeriesGateway = device as I_iSeriesGatewayCapable;

				// Unset feature flags default to true, except FKOneChannel, which defaults to
				// false.
				return new ISeriesDeviceInfo(device.Id, device.SiteId, device.RegionId, device.Type, device.UnitName, device.FirmwareVersion, iSeriesGateway.GatewayMode,
					iSeriesUnit.FKHoot ?? true, iSeriesUnit.FKRingdown ?? true, iSeriesUnit.FKIPGateway ?? true, iSeriesUnit.FKIPRelay ?? true, iSeriesUnit.FKG723 ?? true,
					iSeriesUnit.FKOneChannel ?? false);
			}
			else if (device is IG330)
			{
				IG330 ig330Device = device as IG330;
				// The peer-gateway flag is true whenever a peer gateway value is set, whatever
				// that value is.
				return new IG330DeviceInfo(device.Id, device.SiteId, device.RegionId, device.Type, device.UnitName, device.FirmwareVersion, ig330Device.ConfigurationMode,
					ig330Device.DigitalTrunkType, !ig330Device.IsPeerGatewayNull(), ig330Device.IsBackupDevice, ig330Device.EnableDMVS);
			}
			else if (device is iDUCX)
			{
				iDUCX iDUCX = (device as iDUCX);
				// Nullable .Value throws InvalidOperationException when the server has no
				// collection ID.
				return new IDUCXDeviceInfo(device.Id, device.SiteId, device.RegionId, device.Type, device.UnitName, device.FirmwareVersion, iDUCX.CloudBaseServerId,
						ServerContentHelper.GetCollectionId(iDUCX.CloudBaseServerId).Value);
			}
			else
			{
				return new DeviceInfo(device.Id, device.SiteId, device.RegionId, device.Type, device.UnitName, device.FirmwareVersion);
			}
		}

		public static DeviceInfo CreateDeviceInfoFromDeviceId(int theDeviceId)
		{
			using (RequestSettings theSettings = new RequestSettings())
			{
				Device theDevice = theSettings.GetDeviceDomain().LoadByID(theDeviceId);
				return CreateDeviceInfoFromDevice(theDevice);
			}
		}

		public override ICollection<int> GetRestrictedRecordIds()
		{
			List<int> result = new List<int>();

			// A per-device page yields one entry for the stored device's site. A list page needs a
			// grid-based control and yields one entry per selected row, duplicates included, so
			// three selected devices on one site give three equal IDs.
			if (!IsPrimaryContentUrl(this.ContentUrl))
			{
				result.Add(CMSAccessControl.GetRestrictedRecordIdForSiteId(SelectedDeviceInfo.SiteId));
			}
			else
			{
				var rows = ((ContentControlGridBased)ContentControl).ContentGrid.SelectedRows;
				foreach (CMSGridRowData rowData in rows)
				{
					result.Add(CMSAccessControl.GetRestrictedRecordIdForSiteId(CMSGrid.GetNullableIdFromRowData(rowData.GetValue("SiteID"))));
				}
			}

			return result;
		}

		internal static bool CanSynchroniseDevicesOnAllRestrictedSites(ContentUrl contentUrl,
			eWritePermission minimumRequiredWritePermission, ICollection<int> restrictedSiteIds)
		{
			AccessControlList access = CMSAccessControl.GetAccessForContent(contentUrl, restrictedSiteIds);
			return CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(minimumRequiredWritePermission, access);
		}
    }
}
