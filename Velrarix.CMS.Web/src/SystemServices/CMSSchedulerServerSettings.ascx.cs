using System;

using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.Web.SystemServices
{
    public partial class CMSSchedulerServerSettings : SystemServiceSettings
    {
        /// <summary>
        /// Loads the data entry controls on a System Service settings page based on the corresponding business model instance.
        /// </summary>
        public override void LoadSystemService(ISystemServiceBusinessModel systemService)
        {
            // verify that we're not in Add mode
            if (systemService == null)
            {
                // This panel has no Add mode; it needs an existing scheduler server to load.
                throw new BadLogicException("Attempting to load data entry controls for iCMS Scheduler Server when in Add mode");
            }

            // The "as" cast gives null for any other model type, and the next line would then
            // throw a NullReferenceException.
            Velrarix.CMS.BusinessModel.SystemServices.CMSSchedulerServerBusinessModel schedulerServer = systemService as Velrarix.CMS.BusinessModel.SystemServices.CMSSchedulerServerBusinessModel;

            this.txtHostname.Text = schedulerServer.Hostname;
            // DateTime.MinValue means "never contacted" and is shown as blank.
            this.txtLastContacted.Text = (schedulerServer.LastContacted != new DateTime()) ? schedulerServer.LastContacted.ToString() : string.Empty;

            // The database clock is used so the 60 second window matches the clock that recorded
            // LastContacted.
            DateTime now = (DateTime)SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");
            // The warning shows unless contact came within the last 60 seconds.
            if (schedulerServer.LastContacted != null && schedulerServer.LastContacted >= now.Subtract(new TimeSpan(0, 0, 60)))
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
            // Scheduler servers cannot be created here; only their name can be updated.
            throw new BadLogicException("Attempting to update the iCMS Scheduler Server entity from iManager");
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
            var cmsSchedulerDomain = systemServiceDomain as SchedulerServerDomain;
            // Only the name and row version are passed, so hostname edits on this panel are not
            // saved.
            return cmsSchedulerDomain.UpdateSystemService(
                id: id,
                rowVersion: rowVersion,
                name: name);
        }
    }
}
