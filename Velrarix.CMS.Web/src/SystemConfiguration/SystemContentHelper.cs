/*
 * Supplies system-configuration navigation behaviour along with static checks used by the SB534N
 * page and the navigation bar. GetLastSB534NSyncFailureMessage reads a stored system record and
 * turns null or DBNull into an empty string, which callers treat as meaning no failure.
 * UpdatedAttentionRequiredIcon acts only on the System Information link. For each area that the
 * administrator may access, it can set the attention flag and append a warning line to the
 * tooltip. IsIntegrationServerOutOfContact compares an integration server's last contact time with
 * a database clock value.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Threading.Tasks;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.SystemConfiguration
{
    public class SystemContentHelper : DomainContentHelper
    {
        public SystemContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        { }
        internal static string GetLastSB534NSyncFailureMessage()
        {
            // Reads the StringValue column of the system record named
            // SB534N_LastSyncFailureMessage.
            object lastSB534NSyncFailureMessage = SqlHelper.GetRecordValue(CMSRecordType.System, "SB534N_LastSyncFailureMessage",
                "StringValue");

            if (lastSB534NSyncFailureMessage is DBNull || lastSB534NSyncFailureMessage == null) { return string.Empty; }

            return lastSB534NSyncFailureMessage.ToString();
        }
        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            // The init arguments are folded into the URL, and the URL is returned as a
            // client-click JavaScript navigation command. The selectRecordOnNavigation flag is not
            // used here.
            string clientNavigationUrl = BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
            
            return NavigationCommand.CreateClientClickJSNavCommand(clientNavigationUrl);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // System Information is reported as the active link for every system content page.
            return ContentUrl.SystemInformation;
        }

        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
        {            
            bool attnRequired = false;

            string tooltip = string.Empty;

            // Any other link has its flag cleared and its tooltip emptied, because the values set
            // at the end are still false and empty.
            if (navLink.ContentUrl == ContentUrl.SystemInformation)
            {
                await Task.Run(() =>
                {
                    return (DateTime)Common.Sql.SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");
                });
                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessProcess.SystemConfiguration systemConfigDomain = settings.GetSystemConfigurationDomain();
                    if (CMSAccessControl.CanAdministratorAccessContent(ContentUrl.Maintenance))
                    {
                        systemConfigDomain.LoadMaintenance();
                        if (systemConfigDomain.GetMaintenanceFailed())
                        {
                            attnRequired = true;
                            // Warnings are joined with CRLF. Each one is prefixed with "\r\n" only
                            // if the tooltip already holds text, so a single warning has no
                            // leading break.
                            tooltip += string.Format("{1}{0}", Resources.iManager.LastMaintenanceWarning, tooltip.Length > 0 ? "\r\n" : string.Empty);
                        }
                    }
                    if (CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SyncAutomation))
                    {
                        AutoSync autoSync = systemConfigDomain.LoadAutoSync();
                        SyncDuration syncDuration = systemConfigDomain.LoadSyncDuration();

                        if (Web.SB534NIntegration.IsIntegrated())
                        {
                            int? lastSB534NSyncDuration = syncDuration.LastSB534NSyncDuration;
                            if (autoSync.AutoSB534NSyncEnabled)
                            {
                                // With integer division, a duration of 125000 gives 125, which
                                // exceeds an interval of 120 and flags the warning. A duration of
                                // 120999 gives 120 and does not. A missing duration is always
                                // flagged.
                                if (!lastSB534NSyncDuration.HasValue ||
                                    ((lastSB534NSyncDuration / 1000) > autoSync.AutoSB534NSyncInterval))
                                {
                                    attnRequired = true;
                                    tooltip += string.Format("{1}{0}", Resources.iManager.LastSB534NSyncDurationWarning, tooltip.Length > 0 ? "\r\n" : string.Empty);
                                }
                            }
                        }
                    }

                    if (CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SyncAutomation))
                    {
                        if (systemConfigDomain.LoadAutoSync().AutoLDAPSyncEnabled)
                        {
                            if (systemConfigDomain.GetAutoLDAPSyncFailed())
                            {
                                attnRequired = true;
                                tooltip += string.Format("{1}{0}", Resources.iManager.LastLDAPSyncWarning, tooltip.Length > 0 ? "\r\n" : string.Empty);
                            }
                        }
                    }

                    if (CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SB534NIntegration))
                    {
                        if (Web.SB534NIntegration.IsIntegrated())
                        {
                            // Any non-empty stored failure message counts as a sync failure, but
                            // only while integration is active.
                            if (GetLastSB534NSyncFailureMessage() != string.Empty)
                            {
                                attnRequired = true;
                                tooltip += string.Format("{1}{0}", Resources.iManager.SB534NSyncFailureWarning,
                                    tooltip.Length > 0 ? "\r\n" : string.Empty);
                            }
                        }
                    }
                }
            }

            // Both values are assigned even when nothing was checked, which clears any earlier
            // warning state.
            navLink.AttentionRequiredVisible = attnRequired;
            navLink.AttentionRequiredTooltip = tooltip;            
        }

        public static bool IsIntegrationServerOutOfContact(RequestSettings settings, DateTime dbCurrentTime)
        {
            // With no integration servers, the minimum time is kept, so the check always reports
            // out of contact.
            DateTime minRegisteredTime = DateTime.MinValue;
            var integrationServers = settings.GetIntegrationServerDomain().ListIntegrationServers();
            if (integrationServers.Count > 0)
            {
                // Only the first server in the returned list is examined.
                minRegisteredTime = integrationServers[0].LastContacted;
            }
            // For example, with the database time at 12:00:30, a LastContacted of 11:59:29 is
            // older than 11:59:30 and returns true, while 11:59:30 itself returns false.
            if (minRegisteredTime < dbCurrentTime.Subtract(new TimeSpan(0, 0, 60)))
            {
                //If it's older than 1 minute than it's probably dead
                return true;
            }
            return false;
        }
    }
}
