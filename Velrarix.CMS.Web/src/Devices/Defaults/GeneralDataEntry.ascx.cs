/*
 * Backs the general tab of the device defaults page: site, region and configuration-mode
 * dropdowns, plus one firmware filename entry per listed device type. The entries are loaded as
 * user controls in OnInit on every request and kept in a private list. That list drives data
 * loading, rebinding and the gathering of firmware parameters. LoadData rebinds all dropdowns
 * before setting selections, so values are matched against current list items. GetParams and
 * GetFirmwareParams read the selections back for the page's apply step.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

using Button           = Telerik.Web.UI.RadButton;

#pragma warning disable 0108

#endregion

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public class GeneralDataEntry : UserControl
    {
        protected Label            lblSite;
        protected CMSDropDownList  ddlSite;
        protected CMSLink          urlSite;
        protected CMSSqlDataSource dsSite;
        protected Label            lblRegion;
        protected CMSDropDownList  ddlRegion;
        protected CMSLink          urlRegion;
        protected CMSSqlDataSource dsRegion;
        protected Label            lblConfigurationMode;
        protected CMSDropDownList  ddlConfigurationMode;
        protected PlaceHolder      FirmwareFilenamesPH;

        /// <summary>
        /// Holds the same entries as FirmwareFilenamesPH, in creation order. It is rebuilt on each
        /// request by CreateControls.
        /// </summary>
        private List<FirmwareFilenameEntry> _firmwareFilenameEntries = new List<FirmwareFilenameEntry>();

        #region Public Properties

        /// <summary>
        /// The setter is private, so selections change only through LoadData or user input.
        /// </summary>
        public Int32?    SiteId
        {
            get { return ddlSite.SelectedValueAsNullableInt32; }
            private set { ddlSite.SelectedValueAsNullableInt32 = value; }
        }

        public Int32?    RegionId
        {
            get { return ddlRegion.SelectedValueAsNullableInt32; }
            private set { ddlRegion.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Reads the selected value as an int and casts it to the enum. Writes the enum's string
        /// form as the selected value.
        /// </summary>
        public eiG330ConfigMode  ConfigurationMode
        {
            get { return (eiG330ConfigMode)ddlConfigurationMode.SelectedValueAsInt32; }
            private set { ddlConfigurationMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        #endregion

        #region Private Methods

        #region Controls Creation
        /// <summary>
        /// Each entry is added to both the placeholder, for rendering and state, and the list, for
        /// data access.
        /// </summary>
        private void AddFirmwareFilenameEntry(DeviceType dType)
        {
            FirmwareFilenameEntry entry = (FirmwareFilenameEntry)this.LoadControl("~/Devices/Defaults/FirmwareFilenameEntry.ascx");
            entry.DeviceType = dType;

            FirmwareFilenamesPH.Controls.Add(entry);
            _firmwareFilenameEntries.Add(entry);
        }

        /// <summary>
        /// Creates twelve entries. Their order here fixes both their order on the page and the
        /// order of the firmware parameter list. Running in OnInit keeps the control tree the same
        /// on postbacks so entry state can be restored.
        /// </summary>
        private void CreateControls()
        {
            AddFirmwareFilenameEntry(DeviceType.ID114);
            AddFirmwareFilenameEntry(DeviceType.ID101);
            AddFirmwareFilenameEntry(DeviceType.ID100);
            AddFirmwareFilenameEntry(DeviceType.ID808);
            AddFirmwareFilenameEntry(DeviceType.ID712);
            AddFirmwareFilenameEntry(DeviceType.SE708);
            AddFirmwareFilenameEntry(DeviceType.ID924);
            AddFirmwareFilenameEntry(DeviceType.ID704);
            AddFirmwareFilenameEntry(DeviceType.IG114);
            AddFirmwareFilenameEntry(DeviceType.IG124);
            AddFirmwareFilenameEntry(DeviceType.IG214);
            AddFirmwareFilenameEntry(DeviceType.IG330);
        }
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns one parameter per entry, in creation order, taking each entry's current filename
        /// and file server selection.
        /// </summary>
        public List<DeviceFirmwareParam> GetFirmwareParams()
        {
            List<DeviceFirmwareParam> data = new List<DeviceFirmwareParam>();

            foreach (FirmwareFilenameEntry entry in _firmwareFilenameEntries)
            {
                data.Add(new DeviceFirmwareParam(entry.DeviceType, entry.Filename, entry.FileServerAddressID));
            }

            return data;
        }

        /// <summary>
        /// Rebinding first ensures the site, region and firmware lists hold current rows before the
        /// saved ids are selected. Each entry picks its own device type's values from the shared
        /// firmware model.
        /// </summary>
        public void LoadData(DeviceDefaultsModel deviceDefaults, FirmwareDefaultsModel firmwareDefaults)
        {
            RebindDataLists();

            SiteId        = deviceDefaults.SiteId;
            RegionId      = deviceDefaults.RegionId;
            ConfigurationMode = deviceDefaults.ConfigurationMode;

            foreach ( FirmwareFilenameEntry entry in _firmwareFilenameEntries )
            {
                entry.LoadData(firmwareDefaults);
            }
        }

        public GeneralParams GetParams()
        {
            return new GeneralParams(SiteId, RegionId, ConfigurationMode);
        }

        /// <summary>
        /// Public, and it also rebinds each firmware entry's dropdown, not just the site and region
        /// lists.
        /// </summary>
        public void RebindDataLists()
        {
            ddlSite.DataBind();
            ddlRegion.DataBind();

            foreach ( FirmwareFilenameEntry entry in _firmwareFilenameEntries )
            {
                entry.DdlControl.DataBind();
            }
        }

        #endregion

        #region Event Handlers
        #region Private Methods
        /// <summary>
        /// Fills the list only when it is empty, since the items persist across postbacks. NotSet
        /// is left out so the user cannot choose it.
        /// </summary>
        private void PopulateConfigurationMode()
        {
            if (ddlConfigurationMode.Items.Count == 0)
            {
                foreach (eiG330ConfigMode i in Enum.GetValues(typeof(eiG330ConfigMode)))
                {
                    if (i != eiG330ConfigMode.NotSet)
                    {
                        ddlConfigurationMode.AddItemByEnum(i);
                    }
                }
            }
        }
        #endregion
        #region Data Providers

        /// <summary>
        /// Sets the query's IPv6 flag to 1 or 0 before the data source selects, according to
        /// whether IPv6 support is enabled.
        /// </summary>
        protected void SqlDS_Selecting_IP6Enabled(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
        }
        #endregion

        /// <summary>
        /// The dynamic entries must exist before base.OnInit and later state loading.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            CreateControls();
            base.OnInit(e);
        }

        /// <summary>
        /// AJAX links are registered on each load. PopulateConfigurationMode is safe to call
        /// repeatedly because of its empty-list check.
        /// </summary>
        protected void Page_Load(Object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlSite, urlSite, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlRegion, urlRegion, LoadingPanelType.None);
            PopulateConfigurationMode();
        }
        #endregion
    }
}
