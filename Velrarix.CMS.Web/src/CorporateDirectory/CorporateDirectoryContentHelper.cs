/*
 * Supplies the Corporate Directory section's navigation behaviour and a set of static count and
 * flag helpers for its pages. The instance members plug into the DomainContentHelper base:
 * client-click commands are built from the base navigation URL, and the active navigation link is
 * fixed to the Corporate Directory content URL. Each static member opens its own RequestSettings
 * and asks the directory key setup domain for entry counts. Those counts become an attention icon,
 * plain numbers or toolbar enable flags. The synchronous helpers show Velrarix errors in an alert
 * instead of throwing them to the caller.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Resources;
using System.Threading.Tasks;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    /// <summary>
    /// Used for forms where the input fields map directly to entities in a single domain.
    /// </summary>
    public class CorporateDirectoryContentHelper : DomainContentHelper
    {
        public CorporateDirectoryContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        /// <summary>
        /// The inherited BuildContentNavigationUrl combines the base URL and init args, and the
        /// result is wrapped as a JavaScript navigation command for a control's client click.
        /// </summary>
        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, System.Collections.Generic.IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            return NavigationCommand.CreateClientClickJSNavCommand(
                            BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        /// <summary>
        /// Pages driven by this helper highlight the Corporate Directory link in the navigation
        /// bar.
        /// </summary>
        public override Velrarix.CMS.Web.ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return Velrarix.CMS.Web.ContentUrl.CorporateDirectory;
        }

        // This is used to add a Red Alert image on the CD Nav Bar icon.
        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
        {
            // These defaults are written back at the end in every case. Any link other than the
            // Corporate Directory one, or a zero count, ends with the icon hidden and an empty
            // tooltip, replacing whatever the link showed before.
            bool zbAttentionRequired = false;
            string zsTooltip = string.Empty;

            if (navLink.ContentUrl == ContentUrl.CorporateDirectory)
            {
                using (var settings = new RequestSettings())
                {
                    DirectoryKeySetup domain = settings.GetDirectoryKeySetupDomain();

                    // The count runs on a thread-pool task and is awaited. Exceptions from it are
                    // not caught here and come out through the returned task.
                    int ziCount = await Task.Run(() => domain.CountCorporateDirectoryEntriesPendingDeletion());

                    if (ziCount > 0)
                    {
                        zbAttentionRequired = true;

                        string zsString = String.Format(iManager.CorporateDirectoryEntriesPendingDeletion, ziCount);

                        // {1} is a separator placed before the message {0}, and it is a line break
                        // only when the tooltip already holds text. Since the tooltip starts
                        // empty, a count of 3 gives just the resource text formatted with 3.
                        zsTooltip += string.Format("{1}{0}", zsString, ((zsTooltip.Length > 0) ? "\r\n" : string.Empty));
                    }
                }
            }

            navLink.AttentionRequiredVisible = zbAttentionRequired;
            navLink.AttentionRequiredTooltip = zsTooltip;
        }

        #region used by Corporate Directory Export Operations

        /// <summary>
        /// Returns 0 both when there are no such entries and when the count throws a
        /// VelrarixException. In that case the message is shown as an alert instead.
        /// </summary>
        public static int GetCorporateDirectoryCount_NoLDAP()
        {
            int retVal = 0;

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    retVal = settings.GetDirectoryKeySetupDomain().CountCorporateDirectoryEntries_NoLDAP();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same pattern as the count above: after an alert, 0 is returned if the domain call throws
        /// a VelrarixException.
        /// </summary>
        public static int GetCorporateDirectoryCount_LDAP()
        {
            int retVal = 0;

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    retVal = settings.GetDirectoryKeySetupDomain().CountCorporateDirectoryEntries_LDAP();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same pattern again, counting entries marked for deletion.
        /// </summary>
        public static int GetPendingDeletionEntryCount()
        {
            int retVal = 0;

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    retVal = settings.GetDirectoryKeySetupDomain().CountCorporateDirectoryEntriesPendingDeletion();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
            }

            return retVal;
        }

         /// <summary>
         /// All three flags start false and are set only after every lookup has succeeded. A
         /// VelrarixException from any lookup therefore leaves all buttons disabled and shows an
         /// alert.
         /// </summary>
         public static void GetButtonEnabledFlags(out bool enableExportButton, out bool enablePurgeButton, out bool enableUnlinkButton)
        {
            enableExportButton = false;
            enablePurgeButton = false;
            enableUnlinkButton = false;

            using (var settings = new RequestSettings())
            {
                int ziUnmatched = 0;
                int ziMatchedUpdate = 0;
                int ziMatchedPendingDeletion = 0;

                bool zbIsLDAPConfigured = false;

                try
                {
                    var domain = settings.GetDirectoryKeySetupDomain();

                    // The LDAP setting is read from the LDAP directory network service domain,
                    // cast to NetworkServicesDomain.
                    zbIsLDAPConfigured = ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory)).IsLDAPConfigured();

                    ziUnmatched = domain.CountCorporateDirectoryEntries_NoLDAP();
                    ziMatchedPendingDeletion = domain.CountCorporateDirectoryEntriesPendingDeletion();
                    ziMatchedUpdate = domain.CountCorporateDirectoryEntries_LDAP();

                    // Export button enabled if there is a directroy count to export
                    if (ziUnmatched > 0)
                    {
                        enableExportButton = true;
                    }

                    // Purge button enabled if there is anyuthing to be purged, there matched for deletion
                    if (ziMatchedPendingDeletion > 0)
                    {
                        enablePurgeButton = true;
                    }

                    // Unlink button enabled any time there is something that can be unlinked (that doesn't require purging,
                    // which is when LDAP is not configured)
                    if (zbIsLDAPConfigured == false && ziMatchedUpdate > 0)
                    {
                        enableUnlinkButton = true;
                    }
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
            }
        }
        #endregion used by Corporate Directory Export Operations
    }
}
