using System.Collections.ObjectModel;
using System.Text;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors;
using CommsRequest = Velrarix.CMS.BusinessProcess.CommsRequest;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Builds whole profiles, wrapped in M_PROFILE, for profile download and log-on requests: the
    /// device's XML files first (as the request builder handler does) and then every tag of the
    /// device's profile contributor. A value that is itself an element section (it starts with
    /// "&lt;", as the contributors build them with their text already adjusted) is embedded as it is;
    /// any other value is adjusted for XML.
    /// </summary>
    internal class CommsProfileBuilder : BusinessProcessBase
    {
        private readonly ContributorFactory _contributorFactory;
        private FileBuilderDataAccess _fileBuilderDataAccess;

        /// <summary>
        /// The tags built by stage 1 of a log-on, waiting for stage 2 to add the files.
        /// </summary>
        private string _logonProfileTags;

        public CommsProfileBuilder(BusinessProcessHandler handler) : base(handler)
        {
            _contributorFactory = new ContributorFactory(handler.Factory);
        }

        public void SetFileBuilderDataAccess(FileBuilderDataAccess fileBuilderDataAccess)
        {
            _fileBuilderDataAccess = fileBuilderDataAccess;
        }

        public string BuildProfile(int deviceId)
        {
            Device device = Domains.Device.LoadByID(deviceId);
            XmlFileBuilder.XmlFiles files = device is IXmlFileCapable deviceWithFiles ? deviceWithFiles.GetAllFiles() : XmlFileBuilder.XmlFiles.None;

            return BuildDeviceProfile(device, _contributorFactory.GetProfileContributor(device, null), files);
        }

        public string BuildPartialProfile(int deviceId)
        {
            Device device = Domains.Device.LoadByID(deviceId);
            XmlFileBuilder.XmlFiles files = device is IXmlFileCapable deviceWithFiles ? deviceWithFiles.GetPartialProfileFiles() : XmlFileBuilder.XmlFiles.None;

            return BuildDeviceProfile(device, _contributorFactory.GetPartialProfileContributor(device), files);
        }

        public string BuildLogOnProfile(Device device, Device thinClientDevice, User user, ReadOnlyCollection<LanDeviceChannel> channels)
        {
            return CommsRequest.AddProfileTag(BuildTags(_contributorFactory.GetLogOnProfileContributor(device, thinClientDevice, user, channels)));
        }

        public string BuildLogonNoUserProfile(Device device)
        {
            return CommsRequest.AddProfileTag(BuildTags(_contributorFactory.GetLogOnNoUserProfileContributor(device)));
        }

        public string BuildThinClientLogOnProfile(Device device, int cloudBaseCollectionId, User user)
        {
            return CommsRequest.AddProfileTag(BuildTags(_contributorFactory.GetThinClientLogOnProfileContributor(device, cloudBaseCollectionId, user)));
        }

        /// <summary>
        /// A null user builds the log-off form of the thin client profile.
        /// </summary>
        public string BuildMinimalThinClientLogOnProfile(Device device, int cloudBaseCollectionId, User user)
        {
            return CommsRequest.AddProfileTag(BuildTags(_contributorFactory.GetMinimalThinClientLogOnProfileContributor(device, cloudBaseCollectionId, user)));
        }

        /// <summary>
        /// Stage 1 of a log-on: the profile tags, built while the user's seating is being changed.
        /// </summary>
        public void BuildLogonProfile_Stage1(Device device, Device thinClientDevice, User user)
        {
            _logonProfileTags = BuildTags(_contributorFactory.GetLogOnProfileContributor(device, thinClientDevice, user, null));
        }

        /// <summary>
        /// Stage 2 of a log-on: the user's files, read through the data access set by
        /// SetFileBuilderDataAccess, ahead of the stage 1 tags.
        /// </summary>
        public string BuildLogonProfile_Stage2(Device device, int userId, XmlFileBuilder.XmlFiles includedFiles)
        {
            StringBuilder xmlProfile = new StringBuilder();
            if (includedFiles != XmlFileBuilder.XmlFiles.None)
            {
                _fileBuilderDataAccess.GetModifiedXmlFiles(new DeviceDetails(device), userId, includedFiles, ref xmlProfile);
            }
            xmlProfile.Append(_logonProfileTags);
            _logonProfileTags = null;

            return CommsRequest.AddProfileTag(xmlProfile.ToString());
        }

        public string BuildiCBProfile(int serverId)
        {
            CloudBaseServer server = Domains.CloudBaseServers.LoadServer(serverId);

            StringBuilder xmlProfile = new StringBuilder();
            GetFileBuilderDataAccess().GetModifiedXmlFilesForiCB(server, ((IXmlFileCapable)server).GetAllFiles(), ref xmlProfile);
            xmlProfile.Append(BuildTags(_contributorFactory.GetiCBProfileContributor(server)));

            return CommsRequest.AddProfileTag(xmlProfile.ToString());
        }

        /// <summary>
        /// The server's files are sent empty and its settings as the defaults.
        /// </summary>
        public string BuildCloudBaseServerDefaultProfile(CloudBaseServer server)
        {
            StringBuilder xmlProfile = new StringBuilder();
            GetFileBuilderDataAccess().GetEmptyXmlFilesForCloudBaseServer(server, ((IXmlFileCapable)server).GetAllFiles(), ref xmlProfile);
            xmlProfile.Append(BuildTags(_contributorFactory.GetCloudBaseServerDefaultProfileContributor()));

            return CommsRequest.AddProfileTag(xmlProfile.ToString());
        }

        /// <summary>
        /// Files are only built for a device with a seated user, as the file builder does.
        /// </summary>
        private string BuildDeviceProfile(Device device, IContributor contributor, XmlFileBuilder.XmlFiles files)
        {
            StringBuilder xmlProfile = new StringBuilder();
            User seatedUser = device is ISeatable seatable ? seatable.SeatedUser : null;
            if (files != XmlFileBuilder.XmlFiles.None && seatedUser != null)
            {
                GetFileBuilderDataAccess().GetModifiedXmlFiles(new DeviceDetails(device), seatedUser.Id, files, ref xmlProfile);
            }
            xmlProfile.Append(BuildTags(contributor));

            return CommsRequest.AddProfileTag(xmlProfile.ToString());
        }

        private FileBuilderDataAccess GetFileBuilderDataAccess()
        {
            if (_fileBuilderDataAccess == null)
            {
                _fileBuilderDataAccess = new DataAccessFactory().GetFileBuilderDataAccess(Connection);
            }
            // The files must be read inside the current transaction to see its uncommitted changes.
            _fileBuilderDataAccess.AddToTransaction(ConnectionHelper.Transaction);
            return _fileBuilderDataAccess;
        }

        private static string BuildTags(IContributor contributor)
        {
            StringBuilder tags = new StringBuilder();
            contributor.Build(delegate(string tag, string value)
            {
                if (value == null)
                {
                    return;
                }
                string content = value.StartsWith("<") ? value : CommsHelper.StringAdjustedForXML(value);
                tags.AppendFormat("<{0}>{1}</{0}>", tag, content);
            });
            return tags.ToString();
        }
    }
}
