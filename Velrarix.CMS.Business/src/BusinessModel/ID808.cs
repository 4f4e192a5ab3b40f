/*
 * Describes one device model as a turret whose nGen deskstation row also holds an optional custom
 * turret audio ID. All other settings, including the two expansion-unit records, come from the
 * Turret base, which is built from the same rows. Changing the audio ID writes the row first and
 * then notifies subscribers reached through the IDeviceCustomTurretAudioUpdater interface. The
 * IXmlFileCapable members report which XML files a full or partial profile build covers.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.RequestBuilding;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// ID808 device business entity represents a collection of device
    /// settings specific to a ID808 device in CMS.  Actions that can be performed
    /// strictly from the prescription of this class should reside here.
    /// </summary>
    public sealed class ID808 : Turret, IDeviceCustomTurretAudioUpdater, IXmlFileCapable
    {
        #region Constructors

        /// <summary>
        /// All six rows go unchanged to Turret, which wraps the two iE801 rows and forwards their
        /// updates; this class adds no state of its own.
        /// </summary>
        public ID808(
            DeviceDataSet.DeviceRow deviceData,
            DeviceDataSet.DeviceCommsRow deviceCommsData,
            DeviceDataSet.NGenDeskstationDeviceRow nGenDeskstationDeviceData,
            DeviceDataSet.DeskstationDeviceRow deskstationDeviceData,
            DeviceDataSet.iE801DeviceRow iE801DeviceData1,
            DeviceDataSet.iE801DeviceRow iE801DeviceData2
            ) : base(deviceData, deviceCommsData, nGenDeskstationDeviceData, deskstationDeviceData, iE801DeviceData1, iE801DeviceData2)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A DB null in CustomTurretAudioID reads as null, so clearing the value and storing it
        /// share one nullable property.
        /// </summary>
        public int? CustomTurretAudioId
        {
            get { return NGenDeskstationDeviceData.IsCustomTurretAudioIDNull() ? null : (int?)NGenDeskstationDeviceData.CustomTurretAudioID; }
            set
            {
                // Equal values, including null to null, return before the row is touched, so a
                // no-op assignment fires no event.
                if (CustomTurretAudioId == value) return;

                if (value != null)
                {
                    NGenDeskstationDeviceData.CustomTurretAudioID = (int)value;
                }
                else
                {
                    NGenDeskstationDeviceData.SetCustomTurretAudioIDNull();
                }

                // Raised after the row holds the new value, so a handler reading
                // CustomTurretAudioId sees it; the args carry the device Id and the new value,
                // which is null when cleared.
                OnDeviceCustomTurretAudioUpdate(value);
            }
        }

        #endregion

        #region Events

        event EventHandler<DeviceCustomTurretAudioEventArgs> IDeviceCustomTurretAudioUpdater.CustomTurretAudioUpdate
        {
            add { CustomTurretAudioUpdate += value; }
            remove { CustomTurretAudioUpdate -= value; }
        }

        /// <summary>
        /// Kept private so handlers can only attach through the interface-typed event above.
        /// </summary>
        private event EventHandler<DeviceCustomTurretAudioEventArgs> CustomTurretAudioUpdate;

        private void OnDeviceCustomTurretAudioUpdate(int? customTurretAudioId)
        {
            // Skipped when nobody has subscribed.
            if (CustomTurretAudioUpdate != null)
            {
                CustomTurretAudioUpdate(this, new DeviceCustomTurretAudioEventArgs(Id, customTurretAudioId));
            }
        }
        #endregion

        #region IXmlFileCapable

        XmlFileBuilder.XmlFiles IXmlFileCapable.GetAllFiles()
        {
            // Twelve file flags are OR'ed into one mask for a full profile build.
            return XmlFileBuilder.XmlFiles.Appearances |
                   XmlFileBuilder.XmlFiles.CallRegister |
                   XmlFileBuilder.XmlFiles.Channels |
                   XmlFileBuilder.XmlFiles.CorporateDirectory |
                   XmlFileBuilder.XmlFiles.DialPlan |
                   XmlFileBuilder.XmlFiles.PersonalDirectory |
                   XmlFileBuilder.XmlFiles.Pbx |
                   XmlFileBuilder.XmlFiles.FixedKeys |
                   XmlFileBuilder.XmlFiles.PagedKeys |
                   XmlFileBuilder.XmlFiles.SpeakerKeys |
                   XmlFileBuilder.XmlFiles.VoiceRecording |
                   XmlFileBuilder.XmlFiles.Groups;
        }

        XmlFileBuilder.XmlFiles IXmlFileCapable.GetPartialProfileFiles()
        {
            // This is the five-flag mask for a partial build: channels, the three key sets and
            // groups. Each of these flags is also in the full mask.
            return XmlFileBuilder.XmlFiles.Channels |
                   XmlFileBuilder.XmlFiles.FixedKeys |
                   XmlFileBuilder.XmlFiles.PagedKeys |
                   XmlFileBuilder.XmlFiles.SpeakerKeys |
                   XmlFileBuilder.XmlFiles.Groups;
        }
        #endregion
    }
}
