using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Xunit;
using DeviceDataAccess = Velrarix.CMS.Business.DataAccess.Device;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;
using RequestBuilderDataSet = Velrarix.CMS.Business.RequestBuilding.DataAccess.DeviceDataSet;

namespace Velrarix.CMS.Business.Tests
{
    /// <summary>
    /// The comms request builder gathers a device's changes into its M_PROFILE and builds it through
    /// the device type's embedded profile stylesheet, as RequestBuilderHandler.GenerateCommsRequests
    /// does for the profile download the comms service sends.
    /// </summary>
    public class DeviceProfileTests
    {
        [Fact]
        public void DeviceChangesAreBuiltIntoItsProfileThroughTheEmbeddedStylesheet()
        {
            var builder = new CommsRequestBuilder(Uninitialized.Of<BusinessProcessHandler>(), null);
            builder.RequestBuilderEnabled = true;

            // A new desk station, as the device domain creates it.
            ID100 device = new DeviceDataAccess(new SqlConnection()).CreateID100("00-0a-0b-0c-0d-0e");
            builder.WireUpDeviceUpdate(device);
            device.Locale = DialToneLocale.USA;
            device.Locale = DialToneLocale.France;

            Assert.True(builder.CanBuild(device.Id, null));
            Assert.False(builder.CanBuild(device.Id - 1, null));

            StringBuilder profile = new StringBuilder("<M_PROFILE>");
            builder.Build(new DeviceDetails(DeviceRow(device.Id, DeviceType.ID100)), null, ref profile);
            profile.Append("</M_PROFILE>");

            // One element per tag, holding the latest value, in the comms value form.
            Assert.Equal("<M_PROFILE><CM_DSP_DIALTONE_COUNTRY>france</CM_DSP_DIALTONE_COUNTRY></M_PROFILE>", profile.ToString());
        }

        /// <summary>
        /// A desk unit reads its speaker and microphone settings for the user seated on it, so a
        /// unit a new user sits down at gives that user's settings, not the previous user's.
        /// </summary>
        [Fact]
        public void AReseatedDeskUnitGivesTheNewUsersSettings()
        {
            var devices = new DeviceDataSet();
            DeviceDataSet.DeviceRow deviceRow = devices.Device.NewDeviceRow();
            devices.Device.AddDeviceRow(deviceRow);
            var id924 = new ID924(deviceRow, (DeviceDataSet.DeviceCommsRow)devices.DeviceComms.NewRow(), null,
                (DeviceDataSet.NGenDeskstationDeviceRow)devices.NGenDeskstationDevice.NewRow());
            ID100 id100 = new DeviceDataAccess(new SqlConnection()).CreateID100("00-0a-0b-0c-0d-0e");

            var users = new UserDataSet().User;
            User first = NewUser(users);
            User second = NewUser(users);
            AnswerSettings(id924, first, 3, second, 9);
            AnswerSettings(id100, first, 3, second, 9);

            id924.SeatedUser = first;
            id100.SeatedUser = first;
            Assert.Equal(3, id924.Handset1SpeakerLevel);
            Assert.Equal(3, id100.SpeakerAttenuation);
            id924.SeatedUser = second;
            id100.SeatedUser = second;
            Assert.Equal(9, id924.Handset1SpeakerLevel);
            Assert.Equal(9, id100.SpeakerAttenuation);
        }

        /// <summary>
        /// Each new digital channel's entry names its own channel, as the default entry sent when
        /// it is deleted does, so channels sharing a group do not overwrite each other.
        /// </summary>
        [Fact]
        public void EachDigitalChannelEntryNamesItsOwnChannel()
        {
            BusinessProcessFactory factory = Uninitialized.HandlerWithoutDatabase().Factory;
            DeviceChannelGroup group = factory.Device.DeviceDA.CreateDeviceChannelGroup(1, 2);
            var sent = new List<string>();
            foreach (int channelNumber in new[] { 5, 6 })
            {
                // created as the device domain creates them, with the standard signalling it first checks
                DigitalChannel channel = factory.Device.DeviceDA.CreateDigitalChannel(group.Id, channelNumber);
                new DigitalChannelContributor(factory, channel).Build((tag, value) => sent.Add(tag + "=" + value));
            }

            Assert.StartsWith("DIGITAL_CHANNEL=<ID>5</ID><CHANNEL_GROUP_1_>2</CHANNEL_GROUP_1_>", sent[0]);
            Assert.StartsWith("DIGITAL_CHANNEL=<ID>6</ID><CHANNEL_GROUP_1_>2</CHANNEL_GROUP_1_>", sent[1]);
        }

        private static User NewUser(UserDataSet.UserDataTable users)
        {
            UserDataSet.UserRow userRow = users.NewUserRow();
            users.AddUserRow(userRow);
            return new User(userRow, null, null, null, null, null, null);
        }

        /// <summary>
        /// Answers the device's settings requests as the device domain does: with the settings row
        /// of the user seated at the device.
        /// </summary>
        private static void AnswerSettings(Device device, User first, int firstLevel, User second, int secondLevel)
        {
            var settings = new UserDeviceSettingsDataSet().UserDeviceSettings;
            foreach (var (user, level) in new[] { (first, firstLevel), (second, secondLevel) })
            {
                UserDeviceSettingsDataSet.UserDeviceSettingsRow row = settings.NewUserDeviceSettingsRow();
                row.UserID = user.Id;
                row.DeskstationDeviceID = device.Id;
                row.Handset1SpeakerLevel = level;
                row.SpeakerAttenuation = level;
                settings.AddUserDeviceSettingsRow(row);
            }
            device.AccessUserDeviceSettings += (sender, e) => e.UserDeviceSettings.Add(
                new UserDeviceSettings(settings.FindByUserIDDeskstationDeviceID(device.SeatedUserId, device.Id)));
        }

        private static RequestBuilderDataSet.RequestBuilderDeviceRow DeviceRow(int id, DeviceType type)
        {
            // The row ListDeviceDetails loads for a modified device.
            var table = new RequestBuilderDataSet().RequestBuilderDevice;
            var row = (RequestBuilderDataSet.RequestBuilderDeviceRow)table.NewRow();
            row.ID = id;
            row.Type = (int)type;
            row.MACAddress = "000A0B0C0D0E";
            row.OutOfService = false;
            table.Rows.Add(row);
            return row;
        }
    }
}
