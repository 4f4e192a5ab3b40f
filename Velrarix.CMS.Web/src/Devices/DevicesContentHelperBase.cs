/*
 * Base for device content helpers. It maps between DeviceClass and ContentUrl (Deskstation to
 * Deskstations, Gateway to Gateways) and picks grid icons and title text. It also builds
 * client-click navigation and sets the attention-required icon on device navigation links.
 * Subclasses supply DeviceClass, which drives the active navigation link.
 * UpdatedAttentionRequiredIcon runs one aggregate SQL query on a background task to total status
 * problems across all non-deleted devices of a link's class. It shows the icon when any total is
 * positive and builds one tooltip line per positive status.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common.Exceptions;
using Resources;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Security;
using System.Web.UI;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// Subclasses choose which device class they serve through the abstract DeviceClass property;
	/// the static members need no instance.
	/// </summary>
	public abstract class DevicesContentHelperBase : DomainContentHelper
	{
		// Construction

		public DevicesContentHelperBase(ContentControl theContentControl, StateBag theViewState)
			: base(theContentControl, theViewState)
		{			
		}

		// Properties

		public abstract DeviceClass DeviceClass
		{
			// Must be Deskstation or Gateway for GetContentUrlForActiveNavigationLink to succeed,
			// because any other class throws there.
			get;
		}

		// Static methods

		/// <summary>
		/// Returns the ContentUrl for the given DeviceClass
		/// </summary>
		/// <param name="dc">DeviceClass intended to use as the target in the url</param>
		/// <returns>ContentUrl related to the DeviceClass</returns>
		public static ContentUrl GetContentUrlForDeviceClass(DeviceClass dc)
		{
			// This method and GetDeviceClassContentUrl are inverses over the two supported pairs;
			// any other value throws BadLogicException instead of falling back to a default.
			switch (dc)
			{
				case DeviceClass.Deskstation:
					return ContentUrl.Deskstations;

				case DeviceClass.Gateway:
					return ContentUrl.Gateways;

				default:
					throw new BadLogicException("Invalid DeviceClass in dc parameter.");
			}
		}

		/// <summary>
		/// Returns the DeviceClass for the given ContentUrl
		/// </summary>
		/// <param name="url">ContentUrl of the device page</param>
		/// <returns>DeviceClass related to the ContentUrl</returns>
		public static DeviceClass GetDeviceClassContentUrl(ContentUrl url)
		{
			switch (url)
			{
				case ContentUrl.Gateways:
					return DeviceClass.Gateway;

				case ContentUrl.Deskstations:
					return DeviceClass.Deskstation;

				default:
					throw new BadLogicException("Invalid ContentUrl in url parameter.");
			}
		}

		/// <summary>
		/// Returns the grid icon url to use depending on the
		/// specified device type.
		/// </summary>
		public static string GetDeviceGridIconByType(DeviceType dType)
		{
			// Unlisted types get the unknown icon instead of throwing.
			switch (dType)
			{
				case DeviceType.ID114: return Grid.DeskStationID114ImgUrl;
				case DeviceType.ID101: return Grid.DeskStationID101ImgUrl;
				case DeviceType.ID100: return Grid.DeskStationID100ImgUrl;
				case DeviceType.ID808: return Grid.DeskStationID808ImgUrl;
				case DeviceType.IDUCX: return Grid.DeskStationIDUCXImgUrl;
				case DeviceType.ID712: return Grid.DeskStationID712ImgUrl;
				case DeviceType.SE708: return Grid.DeskStationSE708ImgUrl;
				case DeviceType.ID924: return Grid.DeskStationID924ImgUrl;
				case DeviceType.ID704: return Grid.DeskStationID704ImgUrl;
				case DeviceType.IG114: return Grid.GatewayIG114ImgUrl;
				case DeviceType.IG124: return Grid.GatewayIG124ImgUrl;
				case DeviceType.IG214: return Grid.GatewayIG214ImgUrl;
				case DeviceType.IG330: return Grid.GatewayIG330ImgUrl;
				default: return Grid.UnknownImgUrl;
			}
		}

		/// <summary>
		/// Returns the grid icon url to use depending on the
		/// specified WAN link type.
		/// </summary>
		public static string GetConnectionGridIconByType(WanLinkType wType)
		{
			// Only Relay and ThirdParty have icons of their own; every other link type falls
			// through to the unknown icon.
			switch (wType)
			{
				case WanLinkType.Relay: return Grid.RelayImgUrl;
				case WanLinkType.ThirdParty: return Grid.ThirdPartyImgUrl;
			}

			return Grid.UnknownImgUrl;
		}

		/// <summary>
		/// Given the specified device class, this will return an appropriate title bar
		/// text value to be used.
		/// </summary>
		/// <param name="theDeviceClass">DeviceClass</param>
		/// <returns>Appropriate title bar text value</returns>
		internal static string GetDeviceClassTitleBarText(DeviceClass theDeviceClass)
		{
			// Unsupported classes get an empty string instead of an exception, so a title built
			// from it only gains an empty component.
			switch (theDeviceClass)
			{
				case DeviceClass.Deskstation: return TitleBar.DeskstationsText;
				case DeviceClass.Gateway: return TitleBar.GatewaysText;
			}

			return string.Empty;
		}

		/// <summary>
		/// Generates a command that can be used to navigate a web page
		/// using <c>window.navigate</c>.
		/// </summary>
		/// <param name="theBaseContentUrl">
		/// The primary content URL.
		/// </param>
		/// <param name="theInitArgs">
		/// A collection of initialisation arguments to be passed via the navigation URL.
		/// </param>
		/// <param name="selectRecordOnNavigation">
		/// Whether or not a record should be selected when navigating.
		/// </param>
		/// <returns>
		/// A NavigationCommand in the form:
		/// <code>
		/// javascript:window.navigate('url')
		/// </code>
		/// </returns>
		public override string BuildClientClickNavigationCommand(
			string theBaseContentUrl, IDictionary<string,string> theInitArgs, bool selectRecordOnNavigation)
		{
			// selectRecordOnNavigation is not used here, so an override that wants selection adds
			// its own argument before calling this. BuildContentNavigationUrl is virtual, so a
			// subclass's version runs and can add arguments too.
			return NavigationCommand.CreateClientClickJSNavCommand(
				BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
		}

		/// <summary>
		/// Returns the primary navigation link which is active.
		/// </summary>
		/// <returns>
		/// The primary navigation link as a <c>ContentUrl</c> constant.
		/// </returns>
		public override ContentUrl GetContentUrlForActiveNavigationLink()
		{
			// A per-device page reports the list page of its class as the active link.
			return GetContentUrlForDeviceClass(DeviceClass);
		}
		
		/// <summary>
		/// Determine if a "Device Attention Required" message should be shown for the given navlink.
		/// </summary>
		public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
		{
			// These defaults mean no icon and an empty tooltip. They are written to the link at
			// the end on every path, including non-device links and administrators without access
			// to the content.
			bool showAttentionRequiredIcon = false;
			string tooltip = string.Empty;

			// Only the Deskstations and Gateways links are evaluated.
			if (navLink.ContentUrl == ContentUrl.Deskstations || navLink.ContentUrl == ContentUrl.Gateways)
			{
				if (CMSAccessControl.CanAdministratorAccessContent(navLink.ContentUrl))
				{
					// add them into the list of device types I want information for
					var deviceTypeValues = new List<DeviceType>();
					// Collects every DeviceType whose class attribute matches the link's class,
					// and the query counts only those types.
					foreach (DeviceType dt in Enum.GetValues(typeof(DeviceType)))
					{
						if (DeviceClassAttribute.GetDeviceClass(dt) == GetDeviceClassContentUrl(navLink.ContentUrl))
							deviceTypeValues.Add(dt);
					}

					// The query runs on a thread-pool task and is awaited, so the link's
					// properties are set only once the returned Task completes.
					System.Data.DataTable dt1 = await Task.Run<System.Data.DataTable>(delegate()
					{
						// Returns one row of totals over non-deleted devices of the chosen types
						// that have a DeviceComms row, because of the inner join. Most columns
						// count devices for which a status function returns 1, while
						// StoredRequests sums per-device request numbers. COALESCE turns the NULL
						// that SUM gives over no rows into 0. IDUCXError counts only iDUCX
						// devices, skips those whose CloudBase server is out of service, and flags
						// the rest when the server is unavailable or comms status is 2.
						string strSql = string.Format(@"
                        SELECT 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusIncompatibleFirmware(d.[ID], d.[Type], c.[ApplicationVersion], gd.[ConfigurationMode]) = 1 THEN 1 ELSE 0 END), 0) AS IncompatibleFirmware,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusOutOfSync(c.[OutOfSync], c.[LastContacted], d.[Type], d.[ID], d.[OutOfService]) = 1 THEN 1 ELSE 0 END), 0) AS OutOfSync, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusOutOfSyncNoReset(c.[OutOfSync], c.[OutOfSyncNoReset]) = 1 THEN 1 ELSE 0 END), 0) AS OutOfSyncNoReset,
                            COALESCE(SUM(CASE WHEN c.[WrongDevice] = 1 THEN 1 ELSE 0 END), 0) AS WrongDevice, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusFKStatus(d.[ID], d.[Type], c.[FKStatus]) = 1 THEN 1 ELSE 0 END), 0) AS FKStatus,
                            COALESCE(SUM(dssr.StoredRequests), 0) AS StoredRequests,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusG723Warning(d.[ID], d.[Type], c.[ApplicationVersion], c.[FKG723]) = 1 THEN 1 ELSE 0 END), 0) AS G723Incompatibility, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusConnectedGatewayWarning(d.[ID], d.[Type]) = 1 THEN 1 ELSE 0 END), 0) AS CodecMismatch, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusJitterBufferSizeWarning(d.[ID], d.[Type], c.[ApplicationVersion]) = 1 THEN 1 ELSE 0 END), 0) AS JitterBufferSizeIncompatibility, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusProcessPowerExceededWarning(d.[ID], d.[Type]) = 1 THEN 1 ELSE 0 END), 0) AS ProcessingPowerExceeded, 
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusIPConflictWarning(d.[ID]) = 1 THEN 1 ELSE 0 END), 0) AS IPConflict,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusDiagnosticsRunning(d.[ID], d.[Type]) = 1 THEN 1 ELSE 0 END), 0) AS DiagnosticsRunning,
	                        COALESCE(SUM(CASE WHEN dbo.DeviceStatusRedundancyPrimaryOfflineWarning(d.[ID], d.[Type], c.[Offline]) = 1 THEN 1 ELSE 0 END), 0) AS PrimaryOfflineWarning,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusRedundancyPrimaryOnlineWarning(d.[ID], d.[Type], c.[Offline]) = 1 THEN 1 ELSE 0 END), 0) AS PrimaryOnlineWarning,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusRedundancyBackupOfflineWarning(d.[ID], d.[Type], c.[Offline]) = 1 THEN 1 ELSE 0 END), 0) AS BackupOfflineWarning,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusRedundancyBackupOnlineWarning(d.[ID], d.[Type], c.[Offline]) = 1 THEN 1 ELSE 0 END), 0) AS BackupOnlineWarning,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusRedundancyPrimaryMaintenanceWarning(d.[ID], d.[Type]) = 1 THEN 1 ELSE 0 END), 0) AS PrimaryMaintenanceWarning,
                            COALESCE(SUM(CASE WHEN dbo.DeviceStatusDMVSWarning(d.[ID], d.[Type]) = 1 THEN 1 ELSE 0 END), 0) AS DMVSWarning,
                            /* If a CloudBase server is marked as 'out of service' then an iDUCX shouldn't be marked as 'in error' */
                            COALESCE(SUM(CASE WHEN d.[Type] != dbo.IDUCX() THEN 0
					                        ELSE (CASE
							                        WHEN COALESCE(cbs.OutOfService, 0) = 1 THEN 0
							                        WHEN dbo.CloudBaseServerIsAvailable(cbs.[ID], cbc.LastStatusUpdate) = 0 OR c.[Status] = 2 THEN 1
							                        ELSE 0
						                        END)
					                        END), 0) AS IDUCXError
                        FROM [Device] d
                        INNER JOIN [DeviceComms] c ON d.[ID] = c.[DeviceID]
                        LEFT OUTER JOIN [NGenDeskstationDevice] ngend ON ngend.[DeskstationDeviceID] = d.[ID]
                        LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = ngend.[CloudBaseServerID] 
                        LEFT OUTER JOIN [ServerComms] cbc ON cbc.[ID] = cbs.[ServerCommsID] 
                        LEFT OUTER JOIN dbo.AllDeviceStatusStoredRequests() dssr ON d.[ID] = dssr.[DeviceID]
                        LEFT OUTER JOIN [GatewayDevice] gd ON d.[ID] = gd.[DeviceID]

                        WHERE {0}",
						string.Format(@"(d.[ToBeDeleted] = 0) AND d.[Type] IN ({0})",
						Device.DeviceTypesToString(deviceTypeValues.AsReadOnly())));

						// No parameters are passed; DeviceTypesToString formats the type list
						// straight into the SQL text.
						return SqlHelper.ExecuteQueryCommand(strSql, null);
					});

					// An aggregate query without GROUP BY returns one row even when no devices
					// match, and here every total in that row is then 0.
					if (dt1.Rows.Count > 0)
					{
						// All totals sit in this single row, one column per status.
						System.Data.DataRow row1 = dt1.Rows[0];

						// The icon decision looks at every column, including the gateway-only
						// redundancy and DMVS totals, which the tooltip lists only for the
						// Gateways link. The first positive total ends the scan.
						foreach (object o in row1.ItemArray)
						{
							// Unboxing with (int) requires every column to come back as a SQL int;
							// any other numeric type throws InvalidCastException.
							if ((int)o > 0)
							{
								showAttentionRequiredIcon = true;
								break;
							}
						}

						// Each positive total adds one line built from AttentionRequiredTooltip,
						// with the count as {0} and the status text as {1}. Every line after the
						// first is preceded by CRLF, because the separator argument depends on the
						// tooltip already being non-empty. For example, OutOfSync 2 and
						// WrongDevice 1 with all else 0 give the out-of-sync line, then CRLF, then
						// the wrong-device line.
						if (showAttentionRequiredIcon)
						{
							int count = (int)row1["IncompatibleFirmware"];
							// The first check needs no separator because the tooltip is always
							// empty at this point.
							if (count > 0)
								tooltip += string.Format("{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_IncompatibleFirmware));
							count = (int)row1["OutOfSync"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_OutOfSync), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["OutOfSyncNoReset"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_OutOfSyncNoReset), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["WrongDevice"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_WrongDevice), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["FKStatus"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_FKStatus), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["StoredRequests"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_StoredRequests), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["G723Incompatibility"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_G723Incompatibility), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["CodecMismatch"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_CodecMismatch), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["JitterBufferSizeIncompatibility"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_JitterBufferSizeIncompatibility), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["ProcessingPowerExceeded"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_ProcessingPowerExceeded), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["IPConflict"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_IPConflict), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["DiagnosticsRunning"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_DiagnosticsRunning), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							count = (int)row1["IDUCXError"];
							if (count > 0)
								tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_IDUCXError), (tooltip.Length > 0) ? "\r\n" : string.Empty);

							// Redundancy and DMVS lines are added only for the Gateways link and
							// always come after the shared lines.
							if (navLink.ContentUrl == ContentUrl.Gateways)
							{
								count = (int)row1["PrimaryOfflineWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_PrimaryOffline), (tooltip.Length > 0) ? "\r\n" : string.Empty);
								count = (int)row1["PrimaryOnlineWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_PrimaryOnline), (tooltip.Length > 0) ? "\r\n" : string.Empty);
								count = (int)row1["BackupOfflineWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_BackupOffline), (tooltip.Length > 0) ? "\r\n" : string.Empty);
								count = (int)row1["BackupOnlineWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_BackupOnline), (tooltip.Length > 0) ? "\r\n" : string.Empty);
								count = (int)row1["PrimaryMaintenanceWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_PrimaryMaintenance), (tooltip.Length > 0) ? "\r\n" : string.Empty);
								count = (int)row1["DMVSWarning"];
								if (count > 0)
									tooltip += string.Format("{1}{0}", string.Format(iManager.AttentionRequiredTooltip, count, iManager.DeviceStatus_DMVSWarning), (tooltip.Length > 0) ? "\r\n" : string.Empty);
							}

						} // if (showAttentionRequiredIcon)

					} // if (dt1.Rows.Count > 0)

				} // if (CMSAccessControl.CanAdministratorAccessContent(navLink.ContentUrl))

			} // if (navLink.ContentUrl == ContentUrl.Deskstations || navLink.ContentUrl == ContentUrl.Gateways)

			// Assigned on every path, so a link that no longer needs attention loses its earlier
			// icon and tooltip.
			navLink.AttentionRequiredVisible = showAttentionRequiredIcon;
			navLink.AttentionRequiredTooltip = tooltip;
		}
	}
}
