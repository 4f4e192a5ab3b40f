/*
 * Creates the Turret file builders and wraps each one in an embedded-file wrapper named for its
 * file type. The constructor asks BusinessProcess.FirmwareCompatability once whether the device
 * can take file sizes. Every builder returned afterwards uses that answer to choose between
 * EmbeddedFileBuilder and EmbeddedFileBuilder_NoSize. No file is built here; the caller calls
 * Build on the returned builder, which runs the inner builder, then its transform, then the
 * wrapping.
 */
using System.Data;

using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.Turret
{
    internal class TurretFileBuilderFactory
    {
        /// <summary>
        /// Fixed for the life of the factory, so a device whose compatibility answer differs needs
        /// its own factory.
        /// </summary>
        private bool _embedFileSizeInFile;

        public TurretFileBuilderFactory(DeviceDetails deviceDetails)
        {
            _embedFileSizeInFile = BusinessProcess.FirmwareCompatability.CanSendFileSizeForXmlFiles(deviceDetails);
        }

        public bool EmbedFileSizeInFile
        {
            get { return _embedFileSizeInFile; }
        }

        /// <summary>
        /// Example: GetCorporateDirectoryFileBuilder(10, table).Build() writes Root with prefix c,
        /// the title, NextId 10 and LastChanged. It then transforms that with
        /// CorporateDirectory.xslt and wraps the result under the name phonebook_corporate.
        /// </summary>
        public IFileBuilder GetCorporateDirectoryFileBuilder(int nextId, TurretFilesDataSet.CorporateDirectoryBuilderEntriesDataTable entryTable)
        {
            IFileBuilder file = new CorporateDirectoryBuilder(nextId, entryTable);
            return GetEmbeddedFileBuilder("phonebook_corporate", file);
        }

        public IFileBuilder GetPersonalDirectoryFileBuilder(int userId, int nextId, TurretFilesDataSet.PersonalDirectoryBuilderEntriesDataTable entryTable)
        {
            IFileBuilder file = new PersonalDirectoryBuilder(userId, nextId, entryTable);
            return GetEmbeddedFileBuilder("phonebook_personal", file);
        }

        public IFileBuilder GetDialPlanFileBuilder(TurretFilesDataSet.DialPlanBuilderDataTable dialPlanBuilderTable )
        {
            IFileBuilder file = new DialPlanBuilder(dialPlanBuilderTable);
            return GetEmbeddedFileBuilder("dialplan", file);
        }

        /// <summary>
        /// The three next ids are passed on in the same order: missed, received, placed.
        /// </summary>
        public IFileBuilder GetCallRegisterFileBuilder(int userId, int meNextId, int reNextId, int peNextId, TurretFilesDataSet.CallRegisterBuilderDataTable callRegisterBuilderTable)
        {
            IFileBuilder file = new CallRegisterBuilder(userId, meNextId, reNextId, peNextId, callRegisterBuilderTable);
            return GetEmbeddedFileBuilder("call_register", file);
        }
        
        /// <summary>
        /// Channels and appearances take a plain DataTable, so any table can be passed, and its
        /// rows are written as they are.
        /// </summary>
        public IFileBuilder GetChannelsFileBuilder(int nextId, DataTable channelBuilderTable)
        {
            IFileBuilder file = new ChannelsBuilder(nextId, channelBuilderTable );
            return GetEmbeddedFileBuilder("channels", file);
        }

        public IFileBuilder GetAppearancesFileBuilder(int userId, int nextId, DataTable appearanceBuilderTable)
        {
            IFileBuilder file = new AppearancesBuilder(userId, nextId, appearanceBuilderTable);
            return GetEmbeddedFileBuilder("appearances", file);
        }

        public IFileBuilder GetPbxsFileBuilder(int nextId, TurretFilesDataSet.PbxBuilderDataTable pbxBuilderTable)
        {
            IFileBuilder file = new PbxsBuilder(nextId, pbxBuilderTable );
            return GetEmbeddedFileBuilder("pbx", file);
        }

        public IFileBuilder GetFixedKeyEntriesFileBuilder(TurretFilesDataSet.KeyEntryBuilderDataTable keyEntryBuilderTable)
        {
            IFileBuilder file = new FixedKeysBuilder(keyEntryBuilderTable);
            return GetEmbeddedFileBuilder("fixed_keys", file);
        }

        /// <summary>
        /// filename picks the transform file for the inner builder, while the embedded name is
        /// always paged_keys.
        /// </summary>
        public IFileBuilder GetPagedKeyEntriesFileBuilder(TurretFilesDataSet.KeyEntryBuilderDataTable keyEntryBuilderTable, string filename)
        {
            IFileBuilder file = new PagedKeysBuilder(keyEntryBuilderTable, filename);
            return GetEmbeddedFileBuilder("paged_keys", file);
        }

        public IFileBuilder GetSpeakerKeysFileBuilder(TurretFilesDataSet.SpeakerKeyBuilderDataTable speakerKeyBuilderTable)
        {
            IFileBuilder file = new SpeakerKeysBuilder(speakerKeyBuilderTable);
            return GetEmbeddedFileBuilder("speakers", file);
        }

        public IFileBuilder GetVoiceRecordingStreamsFileBuilder(TurretFilesDataSet.VoiceRecordingBuilderDataTable voiceRecordingBuilderTable)
        {
            IFileBuilder file = new VoiceRecordingBuilder(voiceRecordingBuilderTable);
            return GetEmbeddedFileBuilder("voice_recorder", file);
        }

        public IFileBuilder GetGroupsBuilder(TurretFilesDataSet.GroupsBuilderDataTable groupsBuilderTable)
        {
            IFileBuilder file = new GroupsFileBuilder(groupsBuilderTable);
            return GetEmbeddedFileBuilder("groups", file);
        }

        /// <summary>
        /// Every public method ends here, so this is the one place that decides whether
        /// EMB_FILESIZE appears. When the compatibility answer is true, the wrapper writes the
        /// UTF-8 byte count of the transformed contents.
        /// </summary>
        private IFileBuilder GetEmbeddedFileBuilder(string fileName, IFileBuilder fileBuilder)
        {
            if (_embedFileSizeInFile)
            {
                return new EmbeddedFileBuilder(fileName, fileBuilder);
            }
            else
            {
                return new EmbeddedFileBuilder_NoSize(fileName, fileBuilder);
            }
        }
    }
}
