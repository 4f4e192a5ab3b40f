using System;
using System.Data;
using System.Data.SqlClient;

using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.SystemServices
{
    public partial class CMSCommunicationsServerSettings : SystemServiceSettings
    {
		/// <summary> 
		///		this system service's Hostname
		/// </summary>
        private string Hostname
		{
			get
			{
				return this.txtHostname.Text;
			}

			set
			{
				this.txtHostname.Text = value;
			}
		}

        private static string GetLastSyncDurationText(int? lastSyncDuration)
        {
            // A null duration means no sync has been recorded, and the field is left blank rather
            // than showing zero.
            if (lastSyncDuration != null)
            {
                // Milliseconds are divided by 1000 as a double, so 1500 shows as "1.5" followed by
                // the seconds text; the number format follows the current culture.
                return $"{(lastSyncDuration.Value / 1000d)} {Resources.iManager.SecondsText}";
            }
            return string.Empty;
        }

        /// <summary>
        /// Loads the data entry controls on a System Service settings page based on the corresponding business model instance.
        /// </summary>
        public override void LoadSystemService(ISystemServiceBusinessModel systemService)
        {
            bool icsEnabled = false;
            bool cbEnabled = false;

            // load the data entry fields
            bool loadFields = systemService != null;
            if (loadFields)
            {
                CMSCommunicationsServer commsServer = systemService as CMSCommunicationsServer;

                this.Hostname = commsServer.Hostname;
                // DateTime.MinValue, the default of new DateTime(), stands for "never contacted"
                // and is shown as an empty box.
                this.txtCommsServerLastContacted.Text = (commsServer.LastContacted != new DateTime()) ? commsServer.LastContacted.ToString() : string.Empty;
                this.txtLastICSSyncDuration.Text = GetLastSyncDurationText(commsServer.LastICSSyncDuration);
                this.txtLastCloudBaseSyncDuration.Text = GetLastSyncDurationText(commsServer.LastCloudBaseSyncDuration);

                // The current time is taken from the database server, so LastContacted is compared
                // against the same clock that stamped it and web server clock drift does not
                // affect the check.
                DateTime now = (DateTime)SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");
                // Contact within the last 60 seconds hides the warning; a never-contacted server
                // (MinValue) always falls outside the window and shows it.
                if (commsServer.LastContacted != null && commsServer.LastContacted >= now.Subtract(new TimeSpan(0, 0, 60)))
                {
                    this.imgCommsServerStatusWarning.Visible = false;
                }
                else
                {
                    this.imgCommsServerStatusWarning.Visible = true;
                }

                // The full outer join on 1=1 pairs the single AutoSync row with the status row, so
                // the enabled flags and warnings come back together from one query.
                DataTable dt = SqlHelper.ExecuteQueryCommand(
                    $@"
                        WITH {@"AutoSyncConfig(ICSEnabled, ICSInterval, CloudBaseEnabled, CloudBaseInterval)
            AS
            (
	            SELECT [AutoICSSyncEnabled], [AutoICSSyncInterval], [AutoCloudBaseSyncEnabled], [AutoCloudBaseSyncInterval]
	            FROM [AutoSync]
                WHERE [ID] = 1
            )"}
                        SELECT
                            autosync.[ICSEnabled],
                            autosync.[CloudBaseEnabled],
                            dbo.CMSServerStatusLastSyncDurationWarning(autosync.[ICSEnabled], autosync.[ICSInterval], [LastICSSyncDuration]) AS [LastICSSyncWarning],
                            dbo.CMSServerStatusLastSyncDurationWarning(autosync.[CloudBaseEnabled], autosync.[CloudBaseInterval], [LastCloudbaseSyncDuration]) AS [LastCloudBaseSyncWarning]
                        FROM [CMSServerStatus]
                        FULL OUTER JOIN AutoSyncConfig autosync ON 1=1 -- use an expression that is true to always join the AutoSyncConfig row
                        WHERE [CMSServerID] = @id",
                    new SqlParameter("id", commsServer.ID));
                // With no matching row, both sync rows stay hidden because the enabled flags keep
                // their false defaults, and the duration warnings keep whatever visibility they
                // had.
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    // These casts assume the columns are never DBNull; a null flag or warning
                    // would throw here.
                    icsEnabled = (bool)row["ICSEnabled"];
                    cbEnabled = (bool)row["CloudBaseEnabled"];
                    imgLastICSSyncDurationWarning.Visible = (bool)row["LastICSSyncWarning"];
                    imgLastCloudBaseSyncDurationWarning.Visible = (bool)row["LastCloudBaseSyncWarning"];
                }

                // Called only when a service is loaded, because the link needs the server's ID.
                ConfigureCMSCommunicationsServerLinkControls(commsServer.ID);
            }
            else
            {
                // Add mode: fields are cleared and every warning hidden, since there is no contact
                // time or sync data to judge.
                this.Hostname = "";
                this.imgCommsServerStatusWarning.Visible = false;
                imgLastICSSyncDurationWarning.Visible = false;
                imgLastCloudBaseSyncDurationWarning.Visible = false;
            }

            // The status rows appear only for an existing service; a sync duration row also needs
            // its auto-sync to be enabled.
            trSplitterLastContacted.Visible = loadFields;
            this.trCommsServerLastContacted.Visible = loadFields;
            trLastICSSyncDuration.Visible = loadFields && icsEnabled;
            trLastCloudbaseSyncDuration.Visible = loadFields && cbEnabled;
        }
        /// <summary>
        /// Creates a new instance of the System Service's entity based on the settings in the data entry controls.
        /// </summary>
        /// <param name="name">The web display name corresponding to the named registered with the WCF service.</param>
        /// <returns>Returns a new instance of the System Service's entity created based on the settings in the data entry controls.</returns>
        public override ISystemServiceBusinessModel CreateSystemService(ISystemServiceDomain systemServiceDomain, string name)
        {
            // Communications servers cannot be added from this page, so any attempt to create one
            // fails.
            throw new BadLogicException("Cannot create a CMS Communications Server via System Services in iManager.");
        }

        /// <summary>
        /// Updates an existing instance of the System Service's entity based on the settings in the data entry controls.
        /// </summary>
        /// <param name="id">The ID of the entity instance being updated.</param>
        /// <param name="name">The web display name corresponding to the named registered with the WCF service.</param>
        /// <returns>Returns a new instance of the System Service's entity based on the settings in the data entry controls.</returns>
        public override ISystemServiceBusinessModel UpdateSystemService(ISystemServiceDomain systemServiceDomain, int id, string name, string rowVersion)
        {
            // create a business model instance from the settings entered into the data entry controls
            var cmsCommsServerDomain = systemServiceDomain as CMSCommunicationServerDomain;
            // The hostname is read from the text box, so the edited value is saved along with the
            // name and row version.
            return cmsCommsServerDomain.UpdateSystemService(
                id: id,
                type: SystemServiceType.CMSCommunicationsServer,
                name: name,
                hostname: this.Hostname,
                rowVersion: rowVersion);
        }

        /// <summary>
        /// A null ID hides the server link instead of configuring it.
        /// </summary>
        private void ConfigureCMSCommunicationsServerLinkControls(int? cmsServerId)
        {
            // load the CMS Server
            if (cmsServerId != null)
            {
                this.urlCMSServer.Visible = true;
                this.urlCMSServer.ConfigureAsGotoNetworkService(cmsServerId, null, NetworkServiceType.CMSCommunicationsServer);
            }
            else
            {
                this.urlCMSServer.Visible = false;
            }
        }
    }
}
