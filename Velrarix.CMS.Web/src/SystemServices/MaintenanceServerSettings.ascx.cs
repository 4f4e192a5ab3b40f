using System;

using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.Web.SystemServices
{
    public partial class MaintenanceServerSettings : SystemServiceSettings
    {
        /// <summary>
        /// Loads the data entry controls on a System Service settings page based on the corresponding business model instance.
        /// </summary>
        public override void LoadSystemService(ISystemServiceBusinessModel systemService)
        {
            // verify that we're not in Add mode
            if (systemService == null)
            {
                // This panel has no Add mode; it needs an existing maintenance server to load.
                throw new BadLogicException("Attempting to load data entry controls for iCMS Integration Server when in Add mode");
            }

            // The "as" cast gives null for any other model type, and the next line would then
            // throw a NullReferenceException.
            Velrarix.CMS.BusinessModel.SystemServices.MaintenanceServerBusinessModel maintenanceServer = systemService as Velrarix.CMS.BusinessModel.SystemServices.MaintenanceServerBusinessModel;

            // The host name box shows the service's Name here, not a separate Hostname value.
            this.txtHostname.Text = maintenanceServer.Name;
            this.txtLastContacted.Text = (maintenanceServer.LastContacted != new DateTime()) ? maintenanceServer.LastContacted.ToString() : string.Empty;

            // The database clock is used so the 60 second window matches the clock that recorded
            // LastContacted.
            DateTime now = (DateTime)SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");
            // The warning shows unless contact came within the last 60 seconds; a never-contacted
            // server always shows it.
            if (maintenanceServer.LastContacted != null && maintenanceServer.LastContacted >= now.Subtract(new TimeSpan(0, 0, 60)))
            {
                this.imgServerStatusWarning.Visible = false;
            }
            else
            {
                this.imgServerStatusWarning.Visible = true;
            }
        }

        /// <summary>
        /// Creates a new instance of the System Service's entity based on the settings in the data entry controls.
        /// </summary>
        /// <param name="name">The web display name corresponding to the named registered with the WCF service.</param>
        /// <returns>Returns a new instance of the System Service's entity created based on the settings in the data entry controls.</returns>
        public override ISystemServiceBusinessModel CreateSystemService(ISystemServiceDomain systemServiceDomain, string name)
        {
            // Maintenance servers cannot be created from this page.
            throw new BadLogicException("Attempting to update the iCMS Maintenance Server entity from iManager");
        }

        /// <summary>
        /// Updates an existing instance of the System Service's entity based on the settings in the data entry controls.
        /// </summary>
        /// <param name="id">The ID of the entity instance being updated.</param>
        /// <param name="name">The web display name corresponding to the named registered with the WCF service.</param>
        /// <returns>Returns a new instance of the System Service's entity based on the settings in the data entry controls.</returns>
        public override ISystemServiceBusinessModel UpdateSystemService(ISystemServiceDomain systemServiceDomain, int id, string name, string rowVersion)
        {
            // Maintenance servers are read-only here, so any update attempt fails.
            throw new BadLogicException("Attempting to update the iCMS Maintenance Server entity from iManager");
        }
    }
}
