/*
 * Content helper for CloudBase server pages: it keeps the current collection id in view state and
 * looks up a server's collection and site. It also builds the restricted-record list used for
 * access checks from that collection's site. UpdatedAttentionRequiredIcon runs one aggregate
 * status query over all servers not marked for deletion. It turns nonzero counts into an attention
 * flag and a multi-line tooltip on a navigation link. The static members need no helper instance
 * and work only from the ids and links passed to them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public class ServerContentHelper : CloudBaseContentHelper
    {
        private const string CollectionID_ViewStateKey = "CollectionID";

        public ServerContentHelper(ContentControl theContentControl, StateBag theViewState) :
            base(theContentControl, theViewState)
        {
        }

        public int CollectionID
        {
            get
            {
                // With nothing stored, -1 stands for "no collection", which GetRestrictedRecordIds
                // checks for.
                if (ViewState[CollectionID_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(ViewState[CollectionID_ViewStateKey]);
                }
            }
            set
            {
                this.ViewState[CollectionID_ViewStateKey] = value;
            }
        }

        public static int? GetCollectionId(int theServerId)
        {
            object collectionId = SqlHelper.GetRecordValue(CMSRecordType.CloudBaseServer, theServerId, "CloudBaseCollectionID");

            // A null lookup result means no such server row, reported as RowDoesNotExistException
            // instead of returning null, so callers never get null from this method.
            if (collectionId == null)
            {
                throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseServer)));
            }

            return (int)collectionId;
        }

        public static int? GetSiteId(int theServerId)
        {
            object collectionId = SqlHelper.GetRecordValue(CMSRecordType.CloudBaseServer, theServerId, "CloudBaseCollectionID");

            if (collectionId == null)
            {
                throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseServer)));
            }

            // Server to collection, then collection to site through
            // CollectionsContentHelper.GetSiteId.
            return CollectionsContentHelper.GetSiteId((int)collectionId);
        }

        public override ICollection<int> GetRestrictedRecordIds()
        {
            // Empty when no collection is set, otherwise exactly one entry: the restricted record
            // id for the collection's site.
            List<int> restrictedkRecordIds = new List<int>();

            if (CollectionID != -1)
            {
                restrictedkRecordIds.Add(CMSAccessControl.GetRestrictedRecordIdForSiteId(CollectionsContentHelper.GetSiteId(CollectionID)));
            }

            return restrictedkRecordIds;
        }

        /// <summary>
        /// Determines whether the administrator can synchronise servers on all sites to which he/she has access.
        /// </summary>
        internal static bool CanSynchroniseServersOnAllRestrictedSites(ContentUrl contentUrl, eWritePermission minimumRequiredWritePermission, ICollection<int> restrictedSiteIds)
        {
            // Resolves the administrator's access to the content for the given sites, then checks
            // that access meets the minimum write permission on all of them.
            return CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(minimumRequiredWritePermission, CMSAccessControl.GetAccessForContent(contentUrl, restrictedSiteIds));
        }

        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
        {
            bool showAttentionRequired = false;

            string tooltip = string.Empty;

            // Check if the ContentUrl is viewable (for the operator)
            if (navLink.ContentUrl == ContentUrl.CloudBaseCollections && CMSAccessControl.CanAdministratorAccessContent(navLink.ContentUrl))
            {
                // The blocking query runs on a thread-pool thread so the awaiting caller is not
                // held while SQL executes.
                DataTable assetView = await Task.Run(() =>
                {
                    // Each SUM is wrapped in COALESCE, so the single result row has no nulls; an
                    // out-of-service server never counts as a role error, and role bits 1, 2 and 4
                    // select the device, DSP and codec checks.
                    return SqlHelper.ExecuteQueryCommand(
                        @"
                        SELECT 
	                        COALESCE(SUM(CASE WHEN dbo.CloudBaseServerStatusOutOfSync(c.[OutOfSync], c.[LastContacted], cbServer.[OutOfService]) = 1 THEN 1 ELSE 0 END), 0) AS [OutOfSync], 
	                        COALESCE(SUM(sssr.StoredRequests), 0) AS [StoredRequests],
                            /* If a server is marked as 'out of service' then it cannot be marked as 'in error' */
                            COALESCE(SUM(CASE WHEN CAST((CASE WHEN cbServer.OutOfService = 1 THEN 0 ELSE (CASE WHEN (cbServer.[Roles] & 1) = 1 
                                AND (dbo.CloudBaseServerIsAvailable(cbServer.[ID], c.LastStatusUpdate) = 0 OR c.[DeviceServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) = 1 THEN 1 ELSE 0 END), 0) AS DeviceServerError,
                            COALESCE(SUM(CASE WHEN CAST((CASE WHEN cbServer.OutOfService = 1 THEN 0 ELSE (CASE WHEN (cbServer.[Roles] & 2) = 2 
                                AND (dbo.CloudBaseServerIsAvailable(cbServer.[ID], c.LastStatusUpdate) = 0 OR c.[DspServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) = 1 THEN 1 ELSE 0 END), 0) AS DSPServerError,
                            COALESCE(SUM(CASE WHEN CAST((CASE WHEN cbServer.OutOfService = 1 THEN 0 ELSE (CASE WHEN (cbServer.[Roles] & 4) = 4 
                                AND (dbo.CloudBaseServerIsAvailable(cbServer.[ID], c.LastStatusUpdate) = 0 OR c.[CodecServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) = 1 THEN 1 ELSE 0 END), 0) AS CodecServerError
                        FROM [CloudBaseServer] cbServer 
                        INNER JOIN [ServerComms] c ON cbServer.[ServerCommsID] = c.[ID] 
                        LEFT OUTER JOIN dbo.AllServerStatusStoredRequests() sssr ON cbServer.[ID] = sssr.[CloudBaseServerID]
                        WHERE [ToBeDeleted] = 0");

                });

                if (assetView.Rows.Count > 0)
                {
                    DataRow row = assetView.Rows[0];

                    // Every column is cast to int, so all five columns must come back as integer
                    // counts; any count above zero turns the icon on.
                    foreach (int rowCount in row.ItemArray)
                    {
                        if (rowCount > 0)
                        {
                            showAttentionRequired = true;
                            break;
                        }
                    }

                    if (showAttentionRequired)
                    {
                        int outOfSyncCount = (int)row["OutOfSync"];

                        if (outOfSyncCount > 0)
                        {
                            // A CRLF is prepended only once the tooltip has text, e.g. OutOfSync 2
                            // and DSPServerError 1 give two lines with no leading break.
                            tooltip += $"{(tooltip.Length > 0 ? "\r\n" : String.Empty)}{(String.Format(Resources.iManager.AttentionRequiredTooltip, outOfSyncCount, Resources.iManager.CloudBaseServerStatus_OutOfSync))}";
                        }

                        int deviceServiceErrorCount = (int)row["DeviceServerError"];

                        if (deviceServiceErrorCount > 0)
                        {
                            tooltip += $"{(tooltip.Length > 0 ? "\r\n" : String.Empty)}{(String.Format(Resources.iManager.AttentionRequiredTooltip, deviceServiceErrorCount, Resources.iManager.CloudBaseServerStatus_DeviceServerError))}";
                        }

                        int dspServiceErrorCount = (int)row["DSPServerError"];

                        if (dspServiceErrorCount > 0)
                        {
                            tooltip += $"{(tooltip.Length > 0 ? "\r\n" : String.Empty)}{(String.Format(Resources.iManager.AttentionRequiredTooltip, dspServiceErrorCount, Resources.iManager.CloudBaseServerStatus_DSPServerError))}";
                        }

                        int codecServiceErrorCount = (int)row["CodecServerError"];

                        if (codecServiceErrorCount > 0)
                        {
                            tooltip += $"{(tooltip.Length > 0 ? "\r\n" : String.Empty)}{(String.Format(Resources.iManager.AttentionRequiredTooltip, codecServiceErrorCount, Resources.iManager.CloudBaseServerStatus_CodecServerError))}";
                        }

                        int storedRequestsCount = (int)row["StoredRequests"];

                        if (storedRequestsCount > 0)
                        {
                            tooltip += $"{(tooltip.Length > 0 ? "\r\n" : String.Empty)}{(String.Format(Resources.iManager.AttentionRequiredTooltip, storedRequestsCount, Resources.iManager.CloudBaseServerStatus_StoredRequests))}";
                        }
                    }
                }
            }

            // Both properties are always written, so a link that previously showed attention is
            // reset when nothing needs attention.
            navLink.AttentionRequiredVisible = showAttentionRequired;

            navLink.AttentionRequiredTooltip = tooltip;
        }
    }
}
