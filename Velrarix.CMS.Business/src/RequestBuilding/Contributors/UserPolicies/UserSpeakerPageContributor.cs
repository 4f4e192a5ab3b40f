/*
 * Holds two user policy contributors. The speaker page contributor plugs into the speaker page
 * naming base class: it reports read-only when the user has a naming policy and emits only pages
 * whose names differ from the default. The recording contributor resolves a recording policy once
 * in its constructor, either the given one or the user default for the device type. Its Build
 * writes the record-on-demand value for supported device types only.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using SpeakerPage = Velrarix.CMS.BusinessModel.SpeakerPage;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies
{
    internal class UserSpeakerPageContributor : SpeakerPageNamingContributor
    {
        private BusinessProcessFactory _factory;
        private int _userId;

        public UserSpeakerPageContributor(BusinessProcessFactory factory, int userId)
        {
            _factory = factory;
            _userId = userId;
        }

        /// <summary>
        /// True when the user has a speaker page naming policy assigned; the user is loaded again
        /// on each call.
        /// </summary>
        protected override bool ReadOnly()
        {
            return _factory.User.LoadUser(_userId).SpeakerPageNamingId.HasValue;
        }

        protected override void BuildSpeakerPage(ContributorBuilderDelegate builder, int pageNumber)
        {
            ISpeakerPage speakerPage = _factory.DirectoryKeySetup.LoadSpeakerPage(_userId, pageNumber);
            // Pages still carrying their default name are skipped, so only renamed pages produce a
            // SPEAKER_PAGE entry. For page 3 named "Desk" the value is
            // "<ID>3</ID><TITLE>Desk</TITLE>", with the name escaped for XML.
            if (speakerPage.Name != SpeakerPage.GetDefaultSpeakerPageName(speakerPage.PageNumber))
            {
                StringBuilder value = new StringBuilder();
                value.AppendFormat("<{0}>{1}</{0}>", "ID", speakerPage.PageNumber);
                value.AppendFormat("<{0}>{1}</{0}>", "TITLE", CommsHelper.StringAdjustedForXML(speakerPage.Name));
                builder("SPEAKER_PAGE", value.ToString());
            }
        }
    }

    public class UserRecordingContributor : IContributor
    {
        private UserRecording _userRecording;
        private DeviceType _deviceType;
        private string _firmwareVersion;

        internal UserRecordingContributor(BusinessProcessFactory factory, int? userRecordingId, DeviceType deviceType, string firmwareVersion)
        {
            if (userRecordingId.HasValue)
            {
                _userRecording = factory.UserPolicies.LoadUserRecording(userRecordingId.Value);
            }
            else
            {
                UserDefaults defaults = factory.User.LoadUserDefaults();
                // Without an explicit id, the policy id comes from the user defaults for this
                // device type.
                _userRecording = factory.UserPolicies.LoadUserRecording(defaults.GetPolicyForDeviceType(deviceType));
            }
            _deviceType = deviceType;
            _firmwareVersion = firmwareVersion;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            if (_deviceType == DeviceType.ID808 || _deviceType == DeviceType.IDUCX)
            {
                // A null policy falls back to RecordingAlwaysOn, and the comms text then depends
                // on the firmware version through FirmwareCompatability.
                RecordOnDemandMode recMode = _userRecording?.RecordOnDemandMode ?? RecordOnDemandMode.RecordingAlwaysOn;
                builder(CommsData.UI_RECORD_ON_DEMAND, FirmwareCompatability.GetRecordingOnDemandCommsValue(_deviceType, _firmwareVersion, recMode));
            }
            else
            {
                // Only ID808 and IDUCX are supported; any other type throws.
                throw new BadLogicException("Unexpected device type in user recording contributor");
            }
        }
    }
}
