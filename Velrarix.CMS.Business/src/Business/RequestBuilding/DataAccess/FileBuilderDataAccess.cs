/*
 * Turns database rows into XML profile fragments for devices and cloud base servers, and appends
 * each requested fragment to a StringBuilder the caller supplies. Typed table adapters, all on one
 * SqlConnection, read the rows. File builder factories, created from the device details at the
 * start of each Get method, turn those rows into XML text. Each Get method tests the XmlFiles
 * flags in a fixed order and calls a private loader for every flag that is set, so fragment order
 * follows the code rather than the flag values. AddToTransaction puts every adapter and both
 * directory stores into one transaction, and ClearData drops the factories and cached datasets
 * between uses.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.RequestBuilding;
using static Velrarix.CMS.RequestBuilding.XmlFileBuilder;
using Velrarix.CMS.RequestBuilding.XmlFiles.Intercom;
using Velrarix.CMS.RequestBuilding.XmlFiles.Turret;
using Velrarix.CMS.Business.RequestBuilding.DataAccess.TurretFilesDataSetTableAdapters;
using Velrarix.CMS.Business.RequestBuilding.DataAccess.IntercomFilesDataSetTableAdapters;
using Velrarix.CMS.Business.RequestBuilding.DataAccess.iCBFilesDataSetTableAdapters;
using Velrarix.CMS.DataAccess.Exceptions;
using System.Data.SqlClient;
using System.Data;
using Velrarix.CMS.BusinessProcess;
using System.Data.Common;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    /// <summary>
    /// As an IExistingTransactionContributor, this class can be enlisted in a transaction the
    /// caller already owns. The loaders depend on factory fields that only the Get methods set, so
    /// a Get method must run before any loader.
    /// </summary>
    internal class FileBuilderDataAccess : IExistingTransactionContributor
    {
        /// <summary>
        /// Adapters for the turret files. Each one reads the rows for one kind of file, by user or
        /// by device.
        /// </summary>
        private PersonalDirectoryBuilderEntriesTableAdapter _personalDirectoryEntriesBuilder;
        private PersonalDirectoryBuilderSubEntriesTableAdapter _personalDirectorySubEntriesBuilder;
        private ChannelBuilderTableAdapter _channelBuilder;
        private PbxBuilderTableAdapter _pbxBuilder;
        private DialPlanBuilderTableAdapter _dialPlanBuilder;
        private AppearanceBuilderTableAdapter _appearanceBuilder;
        private KeyEntryBuilderTableAdapter _keyEntryBuilder;
        private SpeakerKeyBuilderTableAdapter _speakerKeyBuilder;
        private VoiceRecordingBuilderTableAdapter _voiceRecordingBuilder;
        private GroupsBuilderTableAdapter _groupsBuilder;
        private CallRegisterBuilderTableAdapter _callRegisterBuilder;

        /// <summary>
        /// Adapters for the intercom files, including the SE708 and ID704 variants. Their loaders
        /// pass the rows to the intercom factory.
        /// </summary>
        private IntercomAppearanceBuilderTableAdapter _intercomAppearanceBuilder;
        private IntercomChannelsBuilderTableAdapter _intercomChannelsBuilder;
        private IntercomDialPlanBuilderTableAdapter _intercomDialPlanBuilder;
        private IntercomGroupsBuilderTableAdapter _intercomGroupsBuilder;
        private IntercomPbxBuilderTableAdapter _intercomPbxBuilder;
        private IntercomSitesBuilderTableAdapter _intercomSitesBuilder;
        private IntercomVoiceRecordingBuilderTableAdapter _intercomVoiceRecordingBuilder;
        private IntercomPrivateDirectoryBuilderTableAdapter _intercomPrivateDirectoryBuilder;
        private IntercomSpeakersBuilderTableAdapter _intercomSpeakersBuilder;
        private IntercomSpeedDialsBuilderTableAdapter _intercomSpeedDialsBuilder;
        private SE708DialPlanBuilderTableAdapter _se708DialPlanBuilder;
        private SE708PbxsBuilderTableAdapter _se708PbxsBuilder;
        private SE708AppearancesBuilderTableAdapter _se708AppearancesBuilder;
        private SE708VoiceRecordingBuilderTableAdapter _se708VoiceRecordingBuilder;
        private ID704IntercomSpeakersBuilderTableAdapter _id704IntercomSpeakersBuilder;
        private ID704VoiceRecordingBuilderTableAdapter _id704VoiceRecordingBuilder;

        /// <summary>
        /// The only adapter used by the iCB path. It reads MAC address rows for one iCB id.
        /// </summary>
        private MacAddressesBuilderTableAdapter _macAddressBuilder;

        /// <summary>
        /// The three factories are replaced at the start of each Get method, because they are built
        /// from that call's DeviceDetails. ClearData sets them back to null, and any loader that
        /// runs before a Get method would find them null.
        /// </summary>
        private IntercomFileBuilderFactory _intercomFileBuilderFactory;
        private TurretFileBuilderFactory _turretFileBuilderFactory;
        private iCBFileBuilderFactory _iCBFileBuilderFactory;
        /// <summary>
        /// These cached datasets are created on first access through the properties at the end of
        /// the class. ClearData sets them to null, and the next access creates fresh ones.
        /// </summary>
        private TurretFilesDataSet _dataSet;
        private iCBFilesDataSet _iCBDataSet;

        /// <summary>
        /// The directory stores load the corporate and global directories themselves. This class
        /// only passes the call through and shares its connection and transaction with them.
        /// </summary>
        private CorporateDirectoryStore _corporateDirectoryStore;
        private GlobalDirectoryStore _globalDirectoryStore;

        /// <summary>
        /// Every adapter and both stores get the same connection, which is why AddToTransaction can
        /// later give them all one transaction. The connection is only assigned here; it is never
        /// opened or closed.
        /// </summary>
        protected internal FileBuilderDataAccess(SqlConnection connection)
        {
            _personalDirectoryEntriesBuilder = new PersonalDirectoryBuilderEntriesTableAdapter();
            _personalDirectorySubEntriesBuilder = new PersonalDirectoryBuilderSubEntriesTableAdapter();
            _channelBuilder = new ChannelBuilderTableAdapter();
            _pbxBuilder = new PbxBuilderTableAdapter();
            _dialPlanBuilder = new DialPlanBuilderTableAdapter();
            _appearanceBuilder = new AppearanceBuilderTableAdapter();
            _keyEntryBuilder = new KeyEntryBuilderTableAdapter();
            _speakerKeyBuilder = new SpeakerKeyBuilderTableAdapter();
            _voiceRecordingBuilder = new VoiceRecordingBuilderTableAdapter();
            _groupsBuilder = new GroupsBuilderTableAdapter();
            _callRegisterBuilder = new CallRegisterBuilderTableAdapter();

            _intercomAppearanceBuilder = new IntercomAppearanceBuilderTableAdapter();
            _intercomChannelsBuilder = new IntercomChannelsBuilderTableAdapter();
            _intercomDialPlanBuilder = new IntercomDialPlanBuilderTableAdapter();
            _intercomGroupsBuilder = new IntercomGroupsBuilderTableAdapter();
            _intercomPbxBuilder = new IntercomPbxBuilderTableAdapter();
            _intercomSitesBuilder = new IntercomSitesBuilderTableAdapter();
            _intercomVoiceRecordingBuilder = new IntercomVoiceRecordingBuilderTableAdapter();
            _intercomPrivateDirectoryBuilder = new IntercomPrivateDirectoryBuilderTableAdapter();
            _intercomSpeakersBuilder = new IntercomSpeakersBuilderTableAdapter();
            _intercomSpeedDialsBuilder = new IntercomSpeedDialsBuilderTableAdapter();
            _se708DialPlanBuilder = new SE708DialPlanBuilderTableAdapter();
            _se708PbxsBuilder = new SE708PbxsBuilderTableAdapter();
            _se708AppearancesBuilder = new SE708AppearancesBuilderTableAdapter();
            _se708VoiceRecordingBuilder = new SE708VoiceRecordingBuilderTableAdapter();
            _id704IntercomSpeakersBuilder = new ID704IntercomSpeakersBuilderTableAdapter();
            _id704VoiceRecordingBuilder = new ID704VoiceRecordingBuilderTableAdapter();

            _macAddressBuilder = new MacAddressesBuilderTableAdapter();

            // The Connection is set after all adapters are created. A new adapter has its own
            // default connection, which would not take part in the caller's transaction.
            _personalDirectoryEntriesBuilder.Connection = connection;
            _personalDirectorySubEntriesBuilder.Connection = connection;
            _channelBuilder.Connection = connection;
            _pbxBuilder.Connection = connection;
            _dialPlanBuilder.Connection = connection;
            _appearanceBuilder.Connection = connection;
            _keyEntryBuilder.Connection = connection;
            _speakerKeyBuilder.Connection = connection;
            _voiceRecordingBuilder.Connection = connection;
            _groupsBuilder.Connection = connection;
            _callRegisterBuilder.Connection = connection;

            _intercomAppearanceBuilder.Connection = connection;
            _intercomChannelsBuilder.Connection = connection;
            _intercomDialPlanBuilder.Connection = connection;
            _intercomGroupsBuilder.Connection = connection;
            _intercomPbxBuilder.Connection = connection;
            _intercomSitesBuilder.Connection = connection;
            _intercomVoiceRecordingBuilder.Connection = connection;
            _intercomPrivateDirectoryBuilder.Connection = connection;
            _intercomSpeakersBuilder.Connection = connection;
            _intercomSpeedDialsBuilder.Connection = connection;
            _se708DialPlanBuilder.Connection = connection;
            _se708PbxsBuilder.Connection = connection;
            _se708AppearancesBuilder.Connection = connection;
            _se708VoiceRecordingBuilder.Connection = connection;
            _id704IntercomSpeakersBuilder.Connection = connection;
            _id704VoiceRecordingBuilder.Connection = connection;

            _macAddressBuilder.Connection = connection;

            _corporateDirectoryStore = new CorporateDirectoryStore(connection);
            _globalDirectoryStore = new GlobalDirectoryStore(connection);
        }

        [SuppressMessage("Microsoft.Design", "CA1062")]
        internal void GetModifiedXmlFiles(DeviceDetails deviceDetails, int userId, XmlFiles modifiedFiles, ref StringBuilder xmlProfile)
        {
            // The version element always comes first in the profile, even when no flag in
            // modifiedFiles is set.
            int version = ProfileVersionHelper.GetProfileVersion(deviceDetails);
            xmlProfile.AppendFormat("<{0}>{1}</{0}>", "UI_PROFILE_VERSION", version);

            // The factories are rebuilt on every call, so output always matches the firmware and
            // device type of this call's deviceDetails and never those of an earlier device. The
            // iCB factory is not set here.
            _turretFileBuilderFactory = new TurretFileBuilderFactory(deviceDetails);
            _intercomFileBuilderFactory = new IntercomFileBuilderFactory(deviceDetails);

            // Each check is a bitwise test, so any mix of flags works. Flags this method does not
            // list, such as MacAddresses, are ignored.
            if ((modifiedFiles & XmlFiles.CorporateDirectory) != 0)
            {
                xmlProfile.Append(LoadCorporateDirectory());
            }
            if ((modifiedFiles & XmlFiles.PersonalDirectory) != 0)
            {
                xmlProfile.Append(LoadPersonalDirectory(userId));
            }
            if ((modifiedFiles & XmlFiles.CallRegister) != 0)
            {
                xmlProfile.Append(LoadCallRegister(userId));
            }
            if ((modifiedFiles & XmlFiles.Channels) != 0)
            {
                // Channels, voice recording and several intercom files are read by device, using
                // CommsClientId. Most of the others are read by userId.
                xmlProfile.Append(LoadChannels(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.Pbx) != 0)
            {
                xmlProfile.Append(LoadPbx(userId));
            }
            if ((modifiedFiles & XmlFiles.DialPlan) != 0)
            {
                xmlProfile.Append(LoadDialPlan(userId));
            }
            if ((modifiedFiles & XmlFiles.Appearances) != 0)
            {
                // The firmware check decides whether the appearances query also produces a master
                // appearance row. It passes true only for device type and firmware combinations
                // that the compatibility helper accepts.
                xmlProfile.Append(LoadPBXAppearances(userId, FirmwareCompatability.IsID808MasterAppearanceCompliant(deviceDetails.DeviceType, deviceDetails.FirmwareVersion)));
            }
            if ((modifiedFiles & XmlFiles.FixedKeys) != 0)
            {
                xmlProfile.Append(LoadFixedKeyEntries(userId, deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.PagedKeys) != 0)
            {
                // The whole DeviceDetails is passed because the paged key loader picks both its
                // query and its XSLT from the firmware.
                xmlProfile.Append(LoadPagedKeyEntries(userId, deviceDetails));
            }
            if ((modifiedFiles & XmlFiles.SpeakerKeys) != 0)
            {
                xmlProfile.Append(LoadSpeakerKeys(userId));
            }
            if ((modifiedFiles & XmlFiles.VoiceRecording) != 0)
            {
                xmlProfile.Append(LoadVoiceRecordingStreams(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.Groups) != 0)
            {
                xmlProfile.Append(LoadGroups(userId));
            }
            if ((modifiedFiles & XmlFiles.IntercomAppearance) != 0)
            {
                xmlProfile.Append(LoadIntercomAppearance(userId, deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.IntercomChannels) != 0)
            {
                xmlProfile.Append(LoadIntercomChannels(userId, deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.IntercomDialPlan) != 0)
            {
                xmlProfile.Append(LoadIntercomDialPlan(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.IntercomGlobalDirectory) != 0)
            {
                // The global directory is built entirely by the global directory store, using the
                // user and the full device details.
                xmlProfile.Append(LoadIntercomGlobalDirectory(userId, deviceDetails));
            }
            if ((modifiedFiles & XmlFiles.IntercomGroups) != 0)
            {
                xmlProfile.Append(LoadIntercomGroups(userId));
            }
            if ((modifiedFiles & XmlFiles.IntercomPbx) != 0)
            {
                xmlProfile.Append(LoadIntercomPbx(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.IntercomSites) != 0)
            {
                xmlProfile.Append(LoadIntercomSites());
            }
            if ((modifiedFiles & XmlFiles.IntercomVoiceRecording) != 0)
            {
                xmlProfile.Append(LoadIntercomVoiceRecording(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.IntercomPrivateDirectory) != 0)
            {
                xmlProfile.Append(LoadIntercomPrivateDirectory(userId));
            }
            if ((modifiedFiles & XmlFiles.IntercomSpeakers) != 0)
            {
                xmlProfile.Append(LoadIntercomSpeakers(userId));
            }
            if ((modifiedFiles & XmlFiles.IntercomSpeedDials) != 0)
            {
                // This loader can return an empty string. Append then adds nothing, so the flag
                // being set does not guarantee a fragment.
                xmlProfile.Append(LoadIntercomSpeedDials(userId, deviceDetails));
            }
            if ((modifiedFiles & XmlFiles.SE708DialPlan) != 0)
            {
                xmlProfile.Append(LoadSE708DialPlan(userId));
            }
            if ((modifiedFiles & XmlFiles.SE708Pbxs) != 0)
            {
                xmlProfile.Append(LoadSE708Pbxs(userId));
            }
            if ((modifiedFiles & XmlFiles.SE708Appearances) != 0)
            {
                xmlProfile.Append(LoadSE708Appearances(userId));
            }
            if ((modifiedFiles & XmlFiles.SE708VoiceRecording) != 0)
            {
                xmlProfile.Append(LoadSE708VoiceRecording(deviceDetails.CommsClientId));
            }
            if ((modifiedFiles & XmlFiles.ID704IntercomSpeakers) != 0)
            {
                xmlProfile.Append(LoadID704IntercomSpeakers(userId));
            }
            if ((modifiedFiles & XmlFiles.ID704VoiceRecording) != 0)
            {
                xmlProfile.Append(LoadID704VoiceRecording(deviceDetails.CommsClientId));
            }
        }

        /// <summary>
        /// Builds a DeviceDetails from the server, so the server's CommsClientId becomes the iCB id
        /// for the MAC address query. Only the CorporateDirectory and MacAddresses flags have any
        /// effect. The intercom factory is left as it was.
        /// </summary>
        internal void GetModifiedXmlFilesForiCB(CloudBaseServer server, XmlFiles modifiedFiles, ref StringBuilder xmlProfile)
        {
            DeviceDetails deviceDetails = new DeviceDetails(server);
            int version = ProfileVersionHelper.GetProfileVersion(deviceDetails);
            xmlProfile.AppendFormat("<{0}>{1}</{0}>", "UI_PROFILE_VERSION", version);

            _turretFileBuilderFactory = new TurretFileBuilderFactory(deviceDetails);
            _iCBFileBuilderFactory = new iCBFileBuilderFactory(deviceDetails);

            // The corporate directory here goes through the same store as on the device path,
            // using the turret factory that was just built for the server.
            if ((modifiedFiles & XmlFiles.CorporateDirectory) != 0)
            {
                xmlProfile.Append(LoadCorporateDirectory());
            }

            if ((modifiedFiles & XmlFiles.MacAddresses) != 0)
            {
                xmlProfile.Append(LoadMacAddresses(deviceDetails.CommsClientId));
            }
        }

        /// <summary>
        /// Creates the same two fragments as GetModifiedXmlFilesForiCB, but without reading the
        /// database. Each fragment is built from an empty source, which lets a server receive empty
        /// versions of these files.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062")]
        internal void GetEmptyXmlFilesForCloudBaseServer(CloudBaseServer server, XmlFiles emptyFiles, ref StringBuilder xmlProfile)
        {
            DeviceDetails deviceDetails = new DeviceDetails(server);
            int version = ProfileVersionHelper.GetProfileVersion(deviceDetails);
            xmlProfile.AppendFormat("<{0}>{1}</{0}>", "UI_PROFILE_VERSION", version);

            _turretFileBuilderFactory = new TurretFileBuilderFactory(deviceDetails);
            _iCBFileBuilderFactory = new iCBFileBuilderFactory(deviceDetails);

            if ((emptyFiles & XmlFiles.CorporateDirectory) != 0)
            {
                // A fresh EmptyCorporateDirectoryStore is used in place of the shared store, so
                // the shared store's cached data is not touched.
                EmptyCorporateDirectoryStore store = new EmptyCorporateDirectoryStore();
                xmlProfile.Append(store.LoadCorporateDirectory(_turretFileBuilderFactory));
            }

            if ((emptyFiles & XmlFiles.MacAddresses) != 0)
            {
                // A new, empty MacAddresses table goes to the same builder that LoadMacAddresses
                // uses. The XML shape is therefore the same, just with no rows.
                iCBFilesDataSet.MacAddressesBuilderDataTable table = new iCBFilesDataSet.MacAddressesBuilderDataTable();
                xmlProfile.Append(_iCBFileBuilderFactory.GetMacAddressFileBuilder(table).Build());
            }
        }

        /// <summary>
        /// Releases the state kept for each call. Adapters keep their connection and transaction.
        /// The datasets come back lazily on next use, but the factories do not; only a Get method
        /// sets them again.
        /// </summary>
        public void ClearData()
        {
            _intercomFileBuilderFactory = null;
            _turretFileBuilderFactory = null;
            _iCBFileBuilderFactory = null;
            _dataSet = null;
            _iCBDataSet = null;
            _corporateDirectoryStore.ClearData();
            _globalDirectoryStore.ClearData();
        }

        public void AddToTransaction(DbTransaction transaction)
        {
            // The as cast yields null for any DbTransaction that is not a SqlTransaction, and that
            // null is then given to every adapter and store below.
            var sqlTransaction = transaction as SqlTransaction;

            _personalDirectoryEntriesBuilder.Transaction = sqlTransaction;
            _personalDirectorySubEntriesBuilder.Transaction = sqlTransaction;
            _channelBuilder.Transaction = sqlTransaction;
            _pbxBuilder.Transaction = sqlTransaction;
            _dialPlanBuilder.Transaction = sqlTransaction;
            _appearanceBuilder.Transaction = sqlTransaction;
            _keyEntryBuilder.Transaction = sqlTransaction;
            _speakerKeyBuilder.Transaction = sqlTransaction;
            _voiceRecordingBuilder.Transaction = sqlTransaction;
            _groupsBuilder.Transaction = sqlTransaction;
            _callRegisterBuilder.Transaction = sqlTransaction;

            _intercomAppearanceBuilder.Transaction = sqlTransaction;
            _intercomChannelsBuilder.Transaction = sqlTransaction;
            _intercomDialPlanBuilder.Transaction = sqlTransaction;
            _intercomGroupsBuilder.Transaction = sqlTransaction;
            _intercomPbxBuilder.Transaction = sqlTransaction;
            _intercomSitesBuilder.Transaction = sqlTransaction;
            _intercomVoiceRecordingBuilder.Transaction = sqlTransaction;
            _intercomPrivateDirectoryBuilder.Transaction = sqlTransaction;
            _intercomSpeakersBuilder.Transaction = sqlTransaction;
            _intercomSpeedDialsBuilder.Transaction = sqlTransaction;
            _se708DialPlanBuilder.Transaction = sqlTransaction;
            _se708PbxsBuilder.Transaction = sqlTransaction;
            _se708AppearancesBuilder.Transaction = sqlTransaction;
            _se708VoiceRecordingBuilder.Transaction = sqlTransaction;
            _id704IntercomSpeakersBuilder.Transaction = sqlTransaction;
            _id704VoiceRecordingBuilder.Transaction = sqlTransaction;

            _macAddressBuilder.Transaction = sqlTransaction;

            // The stores enlist their own adapters, so the directory queries run in the same
            // transaction as the adapters above.
            _corporateDirectoryStore.AddTableAdaptersToCurrentTransaction(sqlTransaction);
            _globalDirectoryStore.AddTableAdaptersToCurrentTransaction(sqlTransaction);
        }

        /// <summary>
        /// This loader depends on _turretFileBuilderFactory having been set by the calling Get
        /// method.
        /// </summary>
        private string LoadCorporateDirectory()
        {
            return _corporateDirectoryStore.LoadCorporateDirectory(_turretFileBuilderFactory);
        }

        private string LoadPersonalDirectory(int userId)
        {
            // With ClearBeforeFill, each fill replaces the rows in the cached table instead of
            // adding to them. Without it, the rows of the previous user in the same dataset would
            // be kept, and the next-ID scan below could see them.
            _personalDirectoryEntriesBuilder.ClearBeforeFill = true;
            _personalDirectorySubEntriesBuilder.ClearBeforeFill = true;
            _personalDirectoryEntriesBuilder.FillByUser(TurretFilesDataSet.PersonalDirectoryBuilderEntries, userId);
            // Sub-entries go into the same cached dataset, but the builder below receives only the
            // entries table.
            _personalDirectorySubEntriesBuilder.FillByUser(TurretFilesDataSet.PersonalDirectoryBuilderSubEntries, userId);

            // we need to be able to pass in the next available communications ID from the database (if one exists),
            // otherwise we end up in a situation where, after a device profile is first deployed, the users 'self-entry' will 
            // have an internal ID of 10000
            // This prevents upgrading an existing local directory due to duplicate ID issues
            // There is a possibility of duplicate ID issues here also, where the ID is taken from the DB and it ends up
            // conflicting with the usual 10,000 - 20,000 space, but that is a much more unlikely situation.

            // To achieve this, we need to look up the next available ID for the personal directory
            int nextPersonalDirectoryEntryId = CalculateNextIdForPersonalDirectory();

            return _turretFileBuilderFactory.GetPersonalDirectoryFileBuilder(userId, nextPersonalDirectoryEntryId, TurretFilesDataSet.PersonalDirectoryBuilderEntries).Build();
        }

        /// <summary>
        /// Scans the personal directory entries already filled into the cached dataset and returns
        /// the ID for the next entry. The result is at least
        /// PersonalDirectoryEntry.kDeviceEntryRangeMin.
        /// </summary>
        private int CalculateNextIdForPersonalDirectory()
        {
            int highestExternalId = 0;

            // The Select expression returns every row whose ExternalID equals the column maximum.
            // Ties give several rows, and an empty table gives none. The loop still keeps the
            // largest value it sees.
            foreach (TurretFilesDataSet.PersonalDirectoryBuilderEntriesRow resultRow in TurretFilesDataSet.PersonalDirectoryBuilderEntries.Select("ExternalID = MAX(ExternalID)"))
            {
                if (resultRow.ExternalID > highestExternalId)
                {
                    highestExternalId = resultRow.ExternalID;
                }
            }

            // Example: if the highest ExternalID is kDeviceEntryRangeMin + 5, the result is
            // kDeviceEntryRangeMin + 6. If there are no rows, or every ID is below the minimum,
            // highestExternalId stays below it and the minimum itself is returned.
            if (highestExternalId >= PersonalDirectoryEntry.kDeviceEntryRangeMin)
            {
                return highestExternalId + 1;
            }
            else
            {
                return PersonalDirectoryEntry.kDeviceEntryRangeMin;
            }
        }

        private string LoadCallRegister(int userId)
        {
            int nextRecentSlot = 1;
            int nextMissedSlot = 1;
            int nextReceivedSlot = 1;

            // All call register rows for the user are read once. The same table is then filtered
            // three times, once per entry type, and also passed whole to the builder.
            TurretFilesDataSet.CallRegisterBuilderDataTable table = _callRegisterBuilder.GetDataByUser(userId);

            // Entry types 0, 1 and 2 go to the recent, missed and received slots. Each slot is one
            // past the highest EntryId of its type, or 1 when that type has no rows.
            nextRecentSlot = GetNextValueForKey(table, "EntryId", "EntryType = 0");
            nextMissedSlot = GetNextValueForKey(table, "EntryId", "EntryType = 1");
            nextReceivedSlot = GetNextValueForKey(table, "EntryId", "EntryType = 2");

            return _turretFileBuilderFactory.GetCallRegisterFileBuilder(userId, nextRecentSlot, nextMissedSlot, nextReceivedSlot, table).Build();
        }

        /// <summary>
        /// Returns the largest integer in column key among the rows that match filter, plus one.
        /// Example: EntryIds 1, 3 and 2 give 4, and no matching rows give 1. The int cast unboxes,
        /// so the column must hold int values; a DBNull or any other type throws
        /// InvalidCastException.
        /// </summary>
        private int GetNextValueForKey(TurretFilesDataSet.CallRegisterBuilderDataTable table, string key, string filter)
        {
            int maxValue = 0;
            foreach (TurretFilesDataSet.CallRegisterBuilderRow row in table.Select(filter))
            {
                if ((int)row[key] > maxValue)
                {
                    maxValue = (int)row[key];
                }
            }
            return maxValue + 1;
        }

        private string LoadChannels(int deviceId)
        {
            // Do we need to decrypt any sensitive data items in the channels table (e.g the password column) ?
            System.Data.DataTable tempTable = EncryptionHelper.ProcessEncryptedPasswordFields(
                XmlFiles.Channels,
                _channelBuilder.GetDataByDevice(deviceId));

            // The table handed to the builder is the one returned by the encryption helper, not
            // the adapter's own result. The number 20000 is passed unchanged, as it is for the PBX
            // and appearances builders.
            return _turretFileBuilderFactory.GetChannelsFileBuilder(20000, tempTable).Build();
        }

        private string LoadPbx(int userId)
        {
            TurretFilesDataSet.PbxBuilderDataTable table = _pbxBuilder.GetDataByUser(userId);
            // Unlike channels, PBX rows are read by user rather than by device, and they are not
            // passed through the encryption helper.
            return _turretFileBuilderFactory.GetPbxsFileBuilder(20000, table).Build();
        }

        private string LoadDialPlan(int userId)
        {
            TurretFilesDataSet.DialPlanBuilderDataTable table = _dialPlanBuilder.GetDataByUser(userId);
            return _turretFileBuilderFactory.GetDialPlanFileBuilder(table).Build();
        }

        /// <summary>
        /// generateMasterAppearance defaults to false, but the only call shown passes the firmware
        /// check result explicitly.
        /// </summary>
        private string LoadPBXAppearances(int userId, bool generateMasterAppearance = false)
        {
            // Do we need to decrypt any sensitive data items in the user appearances table (e.g the password column) ?
            System.Data.DataTable tempTable = EncryptionHelper.ProcessEncryptedPasswordFields(
                XmlFiles.Appearances,
                _appearanceBuilder.GetDataByUser(userId, generateMasterAppearance));

            return _turretFileBuilderFactory.GetAppearancesFileBuilder(userId, 20000, tempTable).Build();
        }

        private string LoadFixedKeyEntries(int userId, int deviceId)
        {
            TurretFilesDataSet.KeyEntryBuilderDataTable table = _keyEntryBuilder.GetDataByFixedKeys(userId, deviceId);
            return _turretFileBuilderFactory.GetFixedKeyEntriesFileBuilder(table).Build();
        }

        private string LoadPagedKeyEntries(int userId, DeviceDetails deviceDetails)
        {
            // Firmware that cannot support key aliases gets the legacy path. The legacy query and
            // the legacy XSLT are always chosen together, so the rows match the columns the
            // transform expects.
            bool useLegacyXslt = !(FirmwareCompatability.CanID808SupportKeyAlias(deviceDetails.FirmwareVersion, deviceDetails.DeviceType));
            string transformationFileName = useLegacyXslt ? "PagedKeys_Legacy.xslt" : "PagedKeys.xslt";

            // Both queries take the user and the device's CommsClientId. Only the stored query
            // differs between the two paths.
            TurretFilesDataSet.KeyEntryBuilderDataTable table = useLegacyXslt ? _keyEntryBuilder.GetDataByLegacyPagedKeys(userId, deviceDetails.CommsClientId) : _keyEntryBuilder.GetDataByPagedKeys(userId, deviceDetails.CommsClientId);
            return _turretFileBuilderFactory.GetPagedKeyEntriesFileBuilder(table, transformationFileName).Build();
        }

        private string LoadSpeakerKeys(int userId)
        {
            TurretFilesDataSet.SpeakerKeyBuilderDataTable table = _speakerKeyBuilder.GetDataByUser(userId);
            return _turretFileBuilderFactory.GetSpeakerKeysFileBuilder(table).Build();
        }

        private string LoadVoiceRecordingStreams(int deviceId)
        {
            TurretFilesDataSet.VoiceRecordingBuilderDataTable table = _voiceRecordingBuilder.GetDataByDevice(deviceId);
            return _turretFileBuilderFactory.GetVoiceRecordingStreamsFileBuilder(table).Build();
        }

        private string LoadGroups(int userId)
        {
            TurretFilesDataSet.GroupsBuilderDataTable table = _groupsBuilder.GetDataByUser(userId);
            return _turretFileBuilderFactory.GetGroupsBuilder(table).Build();
        }

        private string LoadIntercomAppearance(int userId, int deviceId)
        {
            // The XmlFiles value tells the helper which file's columns to process. The intercom
            // factory then receives that processed table, keyed by the same XmlFiles value.
            System.Data.DataTable tempTable = EncryptionHelper.ProcessEncryptedPasswordFields(
                XmlFiles.IntercomAppearance,
                _intercomAppearanceBuilder.GetData(userId, deviceId));

            // The intercom factory picks the builder from the XmlFiles value. The last argument is
            // 0 here and in most intercom loaders.
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomAppearance, tempTable, 0).Build();
        }

        private string LoadIntercomChannels(int userId, int deviceId)
        {
            System.Data.DataTable tempTable = EncryptionHelper.ProcessEncryptedPasswordFields(
                XmlFiles.IntercomChannels,
                _intercomChannelsBuilder.GetData(userId, deviceId));
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomChannels, tempTable, 0).Build();
        }

        private string LoadIntercomDialPlan(int deviceId)
        {
            // The intercom dial plan is read by device, while the SE708 dial plan below is read by
            // user.
            System.Data.DataTable table = _intercomDialPlanBuilder.GetData(deviceId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomDialPlan, table, 0).Build();
        }

        private string LoadIntercomGlobalDirectory(int userId, DeviceDetails deviceDetails)
        {
            return _globalDirectoryStore.LoadGlobalDirectory(userId, deviceDetails);
        }

        private string LoadIntercomGroups(int userId)
        {
            System.Data.DataTable table = _intercomGroupsBuilder.GetData(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomGroups, table, 0).Build();
        }

        private string LoadIntercomPbx(int deviceId)
        {
            System.Data.DataTable table = _intercomPbxBuilder.GetData(deviceId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomPbx, table, 0).Build();
        }

        private string LoadIntercomSites()
        {
            // Sites are read without any user or device filter, so every device gets the same
            // sites data.
            System.Data.DataTable table = _intercomSitesBuilder.GetData();
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomSites, table, 0).Build();
        }

        private string LoadIntercomVoiceRecording(int deviceId)
        {
            System.Data.DataTable table = _intercomVoiceRecordingBuilder.GetData(deviceId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomVoiceRecording, table, 0).Build();
        }

        private string LoadIntercomPrivateDirectory(int userId)
        {
            System.Data.DataTable table = _intercomPrivateDirectoryBuilder.GetData(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomPrivateDirectory, table, 0).Build();
        }

        private string LoadIntercomSpeakers(int userId)
        {
            System.Data.DataTable table = _intercomSpeakersBuilder.GetData(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomSpeakers, table, 0).Build();
        }

        private string LoadIntercomSpeedDials(int userId, DeviceDetails deviceDetails)
        {
            // only load up the XML file if the firmware can handle it
            if (!(FirmwareCompatability.CanSendSpeedDialsXmlFile(deviceDetails)))
            {
                // Returning an empty string, not throwing, lets GetModifiedXmlFiles carry on with
                // the remaining flags.
                return String.Empty;
            }

            System.Data.DataTable table = _intercomSpeedDialsBuilder.GetData(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.IntercomSpeedDials, table, 0).Build();
        }

        private string LoadSE708DialPlan(int userId)
        {
            System.Data.DataTable table = _se708DialPlanBuilder.GetDataByUser(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.SE708DialPlan, table, 0).Build();
        }

        private string LoadSE708Pbxs(int userId)
        {
            System.Data.DataTable table = _se708PbxsBuilder.GetDataByUser(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.SE708Pbxs, table, 0).Build();
        }

        private string LoadSE708Appearances(int userId)
        {
            System.Data.DataTable tempTable = EncryptionHelper.ProcessEncryptedPasswordFields(
                XmlFiles.SE708Appearances,
                _se708AppearancesBuilder.GetDataByUser(userId));
            // Unlike most intercom loaders, this one passes userId as the factory's last argument,
            // not 0.
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.SE708Appearances, tempTable, userId).Build();
        }

        private string LoadSE708VoiceRecording(int deviceId)
        {
            IntercomFilesDataSet.SE708VoiceRecordingBuilderDataTable table = _se708VoiceRecordingBuilder.GetDataByDevice(deviceId);
            // The voice recording loaders for SE708 and ID704 pass deviceId as the factory's last
            // argument.
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.SE708VoiceRecording, table, deviceId).Build();
        }

        private string LoadID704IntercomSpeakers(int userId)
        {
            System.Data.DataTable table = _id704IntercomSpeakersBuilder.GetData(userId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.ID704IntercomSpeakers, table, 0).Build();
        }

        private string LoadID704VoiceRecording(int deviceId)
        {
            IntercomFilesDataSet.ID704VoiceRecordingBuilderDataTable table = _id704VoiceRecordingBuilder.GetDataByDevice(deviceId);
            return _intercomFileBuilderFactory.GetFileBuilder(XmlFiles.ID704VoiceRecording, table, deviceId).Build();
        }

        private string LoadMacAddresses(int iCBId)
        {
            // iCBId is the CommsClientId taken from the DeviceDetails built for the cloud base
            // server. It only works after a Get method for the iCB path has set
            // _iCBFileBuilderFactory.
            iCBFilesDataSet.MacAddressesBuilderDataTable table = _macAddressBuilder.GetDataByiCB(iCBId);
            return _iCBFileBuilderFactory.GetMacAddressFileBuilder(table).Build();
        }

        #region Properties

        /// <summary>
        /// The property shares its name with its type. Inside this class,
        /// TurretFilesDataSet.PersonalDirectoryBuilderEntries therefore reaches this cached
        /// instance, which lets the fill and the next-ID scan see the same rows.
        /// </summary>
        private TurretFilesDataSet TurretFilesDataSet
        {
            get
            {
                // The dataset is created lazily. After ClearData sets _dataSet to null, the next
                // access builds an empty one.
                if (_dataSet == null)
                {
                    _dataSet = new TurretFilesDataSet();
                }
                return _dataSet;
            }
        }

        /// <summary>
        /// Same lazy pattern as the turret dataset, backed by _iCBDataSet and reset by ClearData.
        /// </summary>
        private iCBFilesDataSet iCBFilesDataSet
        {
            get
            {
                if (_iCBDataSet == null)
                {
                    _iCBDataSet = new iCBFilesDataSet();
                }
                return _iCBDataSet;
            }
        }

        #endregion
    }
}
