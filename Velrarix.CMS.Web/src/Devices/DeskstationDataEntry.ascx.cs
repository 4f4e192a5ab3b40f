/*
 * Edits the deskstation-specific settings of a device on a user control. GetDataHandler picks one
 * of four private handler classes from the device's runtime type, and LoadDeviceData and
 * UpdateDeviceData pass the control and device to that handler. Loading hides every type-dependent
 * table row, shows only the rows the device supports, and copies device values into the controls.
 * It also saves one or two row versions in ViewState so they survive the postback. Updating
 * compares those saved row versions with the device's current ones before copying control values
 * back, so the device given to UpdateDeviceData must be of the same kind as the one loaded.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Device = Velrarix.CMS.BusinessModel.Device;
using UserDevicePreferences = Velrarix.CMS.BusinessModel.UserDevicePreferences;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Device Data Entry for editing a an Deskstation (devices add-on)
    /// </summary>
    public partial class DeskstationDataEntry : System.Web.UI.UserControl, IDeviceDataEntry
    {
        /// <summary>
        /// Holds the logic shared by every device kind. Subclasses handle one kind each and call
        /// these base methods before their own steps.
        /// </summary>
        private abstract class DeskstationDataHandler
        {
            /// <summary>
            /// Saves the main row version and hides all seven optional rows, so each subclass only
            /// has to turn its own rows back on. Subclasses call this before showing rows; calling
            /// it afterwards would hide them again.
            /// </summary>
            public virtual void LoadData(DeskstationDataEntry dataEntry, Device device)
            {
                dataEntry.DeviceRowVersion = device.DeviceRowVersion;

                // Disable all controls that are dependent on a particular device type
                WebCommon.ShowControls(false, 
                    dataEntry.trInfoMenu,
                    dataEntry.trExternalAudioDevice,
                    dataEntry.trAudioTypePort1,
                    dataEntry.trAudioTypePort2,
                    dataEntry.trCustomTurretAudio,
                    dataEntry.trEnvironment,
                    dataEntry.trCustomID712Audio);
            }

            /// <summary>
            /// Compares the device's current row version with the one kept in ViewState since
            /// LoadData, before any subclass copies control values onto the device.
            /// </summary>
            public virtual void UpdateData(DeskstationDataEntry dataEntry, Device device)
            {
                BaseObject.CheckRowVersionsEqual(device.DeviceRowVersion, dataEntry.DeviceRowVersion);
            }
        }

        /// <summary>
        /// Handles iSeries devices. Which rows appear depends on the capability interfaces the
        /// device implements, not on its concrete type.
        /// </summary>
        private class iSeriesDeskstationDataHandler : DeskstationDataHandler
        {
            public override void LoadData(DeskstationDataEntry dataEntry, Device device)
            {
                iSeriesDevice iSeriesDevice = device as iSeriesDevice;
                // GetDataHandler only picks this handler for iSeries devices, so this guard only
                // fires if the handler is reached some other way.
                if (iSeriesDevice == null)
                {
                    throw new BadLogicException(string.Format("Attempt to load a {0} device using the iSeries data handler.", device.GetType().ToString()));
                }

                base.LoadData(dataEntry, iSeriesDevice);

                // The handset row stays hidden, from the base call, unless the device provides a
                // handset type.
                if (iSeriesDevice is UserDevicePreferences.IHandsetProvider)
                {
                    dataEntry.trExternalAudioDevice.Visible = true;

                    dataEntry.HandsetType = (iSeriesDevice as UserDevicePreferences.IHandsetProvider).HandsetType;
                }

                if (iSeriesDevice is IUserInterfaceProvider)
                {
                    dataEntry.trInfoMenu.Visible = true;

                    dataEntry.ShowInfoMenu = (iSeriesDevice as IUserInterfaceProvider).SubMenuEnabled;
                }

                // Only ID101 and ID114 carry a second row version. For other iSeries devices
                // iSeriesRowVersion is left unset here and is not checked on update.
                if (device is ID101)
                {
                    dataEntry.iSeriesRowVersion = (device as ID101).iSeriesDeskStationDeviceRowVersion;
                }
                else if (device is ID114)
                {
                    dataEntry.iSeriesRowVersion = (device as ID114).iSeriesDeskStationDeviceRowVersion;
                }
            }

            public override void UpdateData(DeskstationDataEntry dataEntry, Device device)
            {
                iSeriesDevice iSeriesDevice = device as iSeriesDevice;
                if (iSeriesDevice == null)
                {
                    throw new BadLogicException(string.Format("Attempt to update a {0} device using the iSeries data handler.", device.GetType().ToString()));
                }

                base.UpdateData(dataEntry, iSeriesDevice);

                // Mirrors the load step: the same two device types are checked against the second
                // row version saved at load time.
                if (device is ID101)
                {
                    BaseObject.CheckRowVersionsEqual((device as ID101).iSeriesDeskStationDeviceRowVersion, dataEntry.iSeriesRowVersion);
                }
                else if (device is ID114)
                {
                    BaseObject.CheckRowVersionsEqual((device as ID114).iSeriesDeskStationDeviceRowVersion, dataEntry.iSeriesRowVersion);
                }

                // Values are written back only through the interfaces whose rows LoadData showed,
                // so a hidden control never overwrites device data.
                if (iSeriesDevice is UserDevicePreferences.IHandsetProvider)
                {
                    (iSeriesDevice as UserDevicePreferences.IHandsetProvider).HandsetType = dataEntry.HandsetType;
                }
                if (iSeriesDevice is IUserInterfaceProvider)
                {
                    (iSeriesDevice as IUserInterfaceProvider).SubMenuEnabled = dataEntry.ShowInfoMenu;
                }
            }
        }

        /// <summary>
        /// Handles ID808 devices: two audio port types plus a custom turret audio choice, guarded
        /// by a second row version.
        /// </summary>
        private class iTurretDeskstationDataHandler : DeskstationDataHandler
        {
            public override void LoadData(DeskstationDataEntry dataEntry, Device device)
            {
                ID808 turret = device as ID808;
                if (turret == null)
                {
                    throw new BadLogicException(string.Format("Attempt to load a {0} device using the iTurret data handler.", device.GetType().ToString()));
                }

                base.LoadData(dataEntry, turret);

                WebCommon.ShowControls(true, dataEntry.trAudioTypePort1, dataEntry.trAudioTypePort2, dataEntry.trCustomTurretAudio);

                // Binds the custom turret audio items from their data source before the saved id
                // is selected below, so the item to select is already in the list.
                dataEntry.ddlCustomTurretAudio.DataBind();

                dataEntry.AudioPortType1 = turret.AudioPort1;
                dataEntry.AudioPortType2 = turret.AudioPort2;
                dataEntry.CustomTurretAudioId = turret.CustomTurretAudioId;
                dataEntry.NGenDeskstationDeviceRowVersion = turret.NGenDeskstationDeviceRowVersion;
            }

            public override void UpdateData(DeskstationDataEntry dataEntry, Device device)
            {
                ID808 turret = device as ID808;
                // Tests device rather than turret; both hold the same reference, so the result is
                // the same.
                if (device as ID808 == null)
                {
                    throw new BadLogicException(string.Format("Attempt to update a {0} device using the iTurret data handler.", device.GetType().ToString()));
                }

                base.UpdateData(dataEntry, turret);

                // Besides the base check, the deskstation-level row version saved at load time
                // must also match.
                BaseObject.CheckRowVersionsEqual(turret.NGenDeskstationDeviceRowVersion, dataEntry.NGenDeskstationDeviceRowVersion);

                turret.AudioPort1 = dataEntry.AudioPortType1;
                turret.AudioPort2 = dataEntry.AudioPortType2;
                turret.CustomTurretAudioId = dataEntry.CustomTurretAudioId;
            }
        }

        /// <summary>
        /// Handles intercom devices. GetDataHandler chooses it for any IIntercomDevice, but the
        /// cast below requires nGenDeskstationDevice, and any other intercom type reaches the
        /// throw.
        /// </summary>
        private class IntercomDeskstationDataHandler : DeskstationDataHandler
        {
            public override void LoadData(DeskstationDataEntry dataEntry, Device device)
            {
                nGenDeskstationDevice Intercom = device as nGenDeskstationDevice;
                if (Intercom == null)
                {
                    throw new BadLogicException(string.Format("Attempt to load a {0} device using the Intercom data handler.", device.GetType().ToString()));
                }

                base.LoadData(dataEntry, Intercom);

                WebCommon.ShowControls(true, dataEntry.trEnvironment);
                // The ID712 custom audio row is shown only for ID712 devices, while the
                // environment row is shown for every intercom.
                if (Intercom is ID712)
                    dataEntry.trCustomID712Audio.Visible = true;

                dataEntry.ddlCustomID712Audio.DataBind();

                dataEntry.Environment = Intercom.Environment;

                // A null id becomes the dropdown's no-selection value, so a device with no custom
                // audio loads with the no-selection item chosen.
                if (Intercom is ID712)
                    dataEntry.CustomID712AudioId = (Intercom as ID712).CustomID712AudioId ?? dataEntry.ddlCustomID712Audio.NoSelectionItemValueAsInt32;

                dataEntry.NGenDeskstationDeviceRowVersion = Intercom.NGenDeskstationDeviceRowVersion;
            }

            public override void UpdateData(DeskstationDataEntry dataEntry, Device device)
            {
                nGenDeskstationDevice Intercom = device as nGenDeskstationDevice;
                if (Intercom == null)
                {
                    throw new BadLogicException(string.Format("Attempt to update a {0} device using the Intercom data handler.", device.GetType().ToString()));
                }
                
                base.UpdateData(dataEntry, Intercom);

                BaseObject.CheckRowVersionsEqual(Intercom.NGenDeskstationDeviceRowVersion, dataEntry.NGenDeskstationDeviceRowVersion);

                // CustomID712AudioId is written back only for ID712 devices, matching the only
                // case where its row was shown.
                Intercom.Environment = dataEntry.Environment;
                if (Intercom is ID712)
                    (Intercom as ID712).CustomID712AudioId = dataEntry.CustomID712AudioId;
            }
        }

        /// <summary>
        /// Handles ID924 devices: only the custom turret audio row is shown, with no audio port
        /// rows.
        /// </summary>
        private class iD924DeskstationDataHandler : DeskstationDataHandler
        {
            public override void LoadData(DeskstationDataEntry dataEntry, Device device)
            {
                ID924 id924 = device as ID924;
                if (id924 == null)
                {
                    throw new BadLogicException(string.Format("Attempt to load a {0} device using the ID924 data handler.", device.GetType().ToString()));
                }

                base.LoadData(dataEntry, id924);

                WebCommon.ShowControls(true, dataEntry.trCustomTurretAudio);

                dataEntry.ddlCustomTurretAudio.DataBind();

                dataEntry.CustomTurretAudioId = id924.CustomTurretAudioId;
                // The ID924 shares the NGen row version slot with the turret and intercom
                // handlers; only one handler runs per request, so the slots do not clash.
                dataEntry.NGenDeskstationDeviceRowVersion = id924.NGenDeskstationDeviceRowVersion;
            }

            public override void UpdateData(DeskstationDataEntry dataEntry, Device device)
            {
                ID924 id924 = device as ID924;
                if (device as ID924 == null)
                {
                    throw new BadLogicException(string.Format("Attempt to update a {0} device using the ID924 data handler.", device.GetType().ToString()));
                }

                base.UpdateData(dataEntry, id924);

                BaseObject.CheckRowVersionsEqual(id924.NGenDeskstationDeviceRowVersion, dataEntry.NGenDeskstationDeviceRowVersion);

                id924.CustomTurretAudioId = dataEntry.CustomTurretAudioId;
            }
        }
        
        /// <summary>
        /// ViewState keys for the row versions kept between LoadData and UpdateData.
        /// </summary>
        private const String DeviceRowVersion_ViewStateKey = "DeviceRowVersion";
        private const String iSeriesRowVersion_ViewStateKey = "iSeriesRowVersion";
        private const String NGenDeskstationDeviceRowVersion_ViewStateKey = "NGenDeskstationDeviceRowVersion";

        #region Public Properties

        /// <summary>
        /// Read back on the postback that follows LoadDeviceData. It is null if nothing was stored
        /// under this key.
        /// </summary>
        public byte[] DeviceRowVersion
        {
            get { return (byte[])ViewState[DeviceRowVersion_ViewStateKey]; }
            set { ViewState[DeviceRowVersion_ViewStateKey] = value; }
        }

        public byte[] iSeriesRowVersion
        {
            get { return (byte[])ViewState[iSeriesRowVersion_ViewStateKey]; }
            set { ViewState[iSeriesRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// Shared by the iTurret, intercom and ID924 handlers, each of which stores its device's
        /// NGen row version here.
        /// </summary>
        private byte[] NGenDeskstationDeviceRowVersion
        {
            get { return (byte[])ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey]; }
            set { ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey] = value; }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// The getter casts the selected item's integer value to the enum, and the setter selects
        /// by EnumHelper's string form. Both depend on the items added by AddItemByEnum in
        /// PopulateHandsetTypes.
        /// </summary>
        private HandsetType HandsetType
        {
            get { return (HandsetType)ddlHandsetType.SelectedValueAsInt32; }
            set { ddlHandsetType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private bool ShowInfoMenu
        {
            get { return chkInfoMenu.Checked; }
            set { chkInfoMenu.Checked = value; }
        }

        private AudioPortType AudioPortType1
        {
            get { return (AudioPortType)ddlAudioTypePort1.SelectedValueAsInt32; }
            set { ddlAudioTypePort1.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private AudioPortType AudioPortType2
        {
            get { return (AudioPortType)ddlAudioTypePort2.SelectedValueAsInt32; }
            set { ddlAudioTypePort2.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Nullable, so the custom turret audio list can stand for "no custom audio" as well as a
        /// specific id.
        /// </summary>
        private int? CustomTurretAudioId
        {
            get { return ddlCustomTurretAudio.SelectedValueAsNullableInt32; }
            set { ddlCustomTurretAudio.SelectedValueAsNullableInt32 = value; }
        }

        private int Environment
        {
            get { return ddlEnvironment.SelectedValueAsInt32; }
            set
            {
                // A profile value outside the enum-built list is added as a new item labelled with
                // the local CustomEnvironmentProfileFormatText resource. For example, value 42
                // with no matching item gets a new item with value "42", which is then selected,
                // so the saved value still shows and round-trips on update.
                if (ddlEnvironment.Items.FindByValue(value.ToString()) == null)
                {
                    ddlEnvironment.AddItem(string.Format(this.GetLocalResourceObject("CustomEnvironmentProfileFormatText").ToString(), value), value.ToString());
                }
                
                ddlEnvironment.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// Unlike CustomTurretAudioId this is a plain int, which is why the intercom handler maps a
        /// null id to the no-selection value before calling this setter.
        /// </summary>
        private int CustomID712AudioId
        {
            get { return ddlCustomID712Audio.SelectedValueAsInt32; }
            set { ddlCustomID712Audio.SelectedValue = value.ToString(); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the handset dropdown from every HandsetType value. The empty check means a later
        /// Page_Load that finds items already in the list does not add them a second time.
        /// </summary>
        private void PopulateHandsetTypes()
        {
            // Only fill the list if it is empty
            if (this.ddlHandsetType.Items.Count == 0)
            {
                foreach (HandsetType HandsetTypeData in Enum.GetValues(typeof(HandsetType)))
                {
                    ddlHandsetType.AddItemByEnum(HandsetTypeData);
                }
            }
        }

        /// <summary>
        /// Each port list is checked and filled on its own, so one list already holding items does
        /// not stop the other from being filled.
        /// </summary>
        private void PopulateAudioDeviceTypes()
        {
            // Only fill the list if it is empty
            if (this.ddlAudioTypePort1.Items.Count == 0)
            {
                foreach (AudioPortType AudioPortType1Data in Enum.GetValues(typeof(AudioPortType)))
                {
                    ddlAudioTypePort1.AddItemByEnum(AudioPortType1Data);
                }
            }
            if (this.ddlAudioTypePort2.Items.Count == 0)
            {
                foreach (AudioPortType AudioPortType2Data in Enum.GetValues(typeof(AudioPortType)))
                {
                    ddlAudioTypePort2.AddItemByEnum(AudioPortType2Data);
                }
            }
        }

        /// <summary>
        /// Like the other lists, this one is built from the enum only when it is empty, then
        /// sorted for display.
        /// </summary>
        private void PopulateEnvironmentProfileList()
        {
            // Only fill the list if it is empty
            if (this.ddlEnvironment.Items.Count == 0)
            {
                ddlEnvironment.Items.Clear();

                foreach (EnvironmentProfile profile in Enum.GetValues(typeof(EnvironmentProfile)))
                {
                    ddlEnvironment.AddItemByEnum(profile);
                }
                // Sorting runs only when the list was just built, so the enum items are shown in
                // sorted order rather than declaration order.
                ddlEnvironment.SortItems();
            }
        }

        #endregion

        /// <summary>
        /// Tests run in order and the first match wins; for example, a device that is an
        /// iSeriesDevice gets the iSeries handler even if it also matches a later test. A new
        /// handler is created on each call because handlers keep no fields; all state lives in the
        /// control and its ViewState.
        /// </summary>
        private DeskstationDataHandler GetDataHandler(Device device)
        {
            DeskstationDataHandler dataHandler;

            if (device as iSeriesDevice != null)
            {
                dataHandler = new iSeriesDeskstationDataHandler();
            }
            else if (device as ID808 != null)
            {
                dataHandler = new iTurretDeskstationDataHandler();
            }
            else if (device as ID924 != null)
            {
                dataHandler = new iD924DeskstationDataHandler();
            }
            else if (device as IIntercomDevice != null)
            {
                dataHandler = new IntercomDeskstationDataHandler();
            }
            else
            {
                // The message names the device type by its UI description from
                // UIDescriptionAttribute rather than by its CLR type name.
                throw new BadLogicException(string.Format("No data handler available for a device of type {0}.", UIDescriptionAttribute.GetString(device.Type)));
            }

            return dataHandler;
        }

        #region Public Methods

        public void LoadDeviceData(Device device)
        {
            DeskstationDataHandler dataHandler = GetDataHandler(device);
           
            dataHandler.LoadData(this, device);
        }

        /// <summary>
        /// Chooses the handler again from the device passed in, so the checks and writes follow
        /// that device's current type.
        /// </summary>
        public void UpdateDeviceData(RequestSettings settings, Device device)
        {
            DeskstationDataHandler dataHandler = GetDataHandler(device);
           
            dataHandler.UpdateData(this, device); 
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs on every request; the empty checks inside each populate method limit filling to
        /// when a list has no items.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.PopulateHandsetTypes();
            this.PopulateAudioDeviceTypes();
            this.PopulateEnvironmentProfileList();
        }

        /// <summary>
        /// Registers the two custom audio dropdowns, each paired with its link, through
        /// WebCommon.AddAjaxSetting with no loading panel.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlCustomTurretAudio, urlCustomTurretAudio, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlCustomID712Audio, urlCustomID712Audio, LoadingPanelType.None);
        }

        #endregion
    }
}
