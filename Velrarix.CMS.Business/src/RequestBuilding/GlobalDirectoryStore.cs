/*
 * Builds and caches intercom global directory XML fragments, keyed by the user's active domain.
 * LoadGlobalDirectory looks up the user's domain and chooses the new-format or legacy cache from
 * the device's firmware. It then returns the cached fragment, or builds one from the table adapter
 * and caches it. Each cache holds one fragment per domain id plus one for users with no domain.
 * ClearData replaces both caches and drops the per-call device state.
 */
namespace Velrarix.CMS.RequestBuilding
{
    using Velrarix.CMS.Business.RequestBuilding.DataAccess;
    using Velrarix.CMS.Business.RequestBuilding.DataAccess.IntercomFilesDataSetTableAdapters;
    using Velrarix.CMS.BusinessModel;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Velrarix.CMS.RequestBuilding.XmlFiles.Intercom;
    using Velrarix.CMS.BusinessProcess;

    internal class GlobalDirectoryStore
    {
        private IntercomGlobalDirectoryBuilderTableAdapter _tableAdapter;
        private IntercomFileBuilderFactory _fileBuilderFactory;
        private DeviceDetails _deviceDetails;
        private DeviceGlobalDirectoryStore _legacyGlobalDirectoryStore = new DeviceGlobalDirectoryStore();
        private DeviceGlobalDirectoryStore _globalDirectoryStore = new DeviceGlobalDirectoryStore();
        
        public GlobalDirectoryStore(SqlConnection connection)
        {
            _tableAdapter = new IntercomGlobalDirectoryBuilderTableAdapter();
            _tableAdapter.Connection = connection;
        }

        public void AddTableAdaptersToCurrentTransaction(SqlTransaction transaction)
        {
            _tableAdapter.Transaction = transaction;
        }

        /// <summary>
        /// The device details and factory stored here are what LoadGlobalDirectoryByDomain uses to
        /// pick a cache and build fragments.
        /// </summary>
        public string LoadGlobalDirectory(int userId, DeviceDetails deviceDetails)
        {
            _deviceDetails = deviceDetails;
            _fileBuilderFactory = new IntercomFileBuilderFactory(deviceDetails);
            int? activeDomainId = GetUsersDomain(userId);

            return LoadGlobalDirectoryByDomain(activeDomainId);
        }

        public void ClearData()
        {
            _fileBuilderFactory = null;
            _legacyGlobalDirectoryStore = new DeviceGlobalDirectoryStore();
            _globalDirectoryStore = new DeviceGlobalDirectoryStore();
            _deviceDetails = null;
        }

        /// <summary>
        /// A null result stays a null domain id; any other result is cast to int.
        /// </summary>
        private int? GetUsersDomain(int userId)
        {
            var activeDomainId = _tableAdapter.GetUsersActiveDomain(userId);
            if (activeDomainId == null)
            {
                return null;
            }

            return (int)activeDomainId;
        }

        /// <summary>
        /// Example: a new-format device with domain 5 gets the new cache's entry for 5 if there is
        /// one. Otherwise that domain's rows are read, built into a fragment and stored under 5.
        /// Domain -1 reads GetData(false) instead of a per-domain query.
        /// </summary>
        private string LoadGlobalDirectoryByDomain(int? domainId)
        {
            var directoryStore = _legacyGlobalDirectoryStore;
            if (FirmwareCompatability.CanSendNewGlobalDirectoryFormat(_deviceDetails))
            {
                directoryStore = _globalDirectoryStore;
            }

            if (domainId != null)
            {
                if (directoryStore.GlobalDirectories.ContainsKey(domainId.Value))
                {
                    return directoryStore.GlobalDirectories[domainId.Value];
                }

                IntercomFilesDataSet.IntercomGlobalDirectoryBuilderDataTable globalDirectory =
                    domainId.Value == -1
                    ? _tableAdapter.GetData(false) // unspecified domain default has to have a list to prevent the intercom from sending all contacts.
                    // assume default domain has entries for all
                    : _tableAdapter.GetDataByDomain(domainId);

                // convert those to an xml frag
                string globalDirectoryXmlFrag = _fileBuilderFactory.GetFileBuilder(
                        XmlFileBuilder.XmlFiles.IntercomGlobalDirectory,
                        globalDirectory,
                        0).Build();

                // add to map
                directoryStore.GlobalDirectories.Add(domainId.Value, globalDirectoryXmlFrag);
                return globalDirectoryXmlFrag;
            }
            // no domain, unassigned / unreadable
            else
            {
                if (directoryStore.UnavailableGlobalDirectory != null)
                {
                    return directoryStore.UnavailableGlobalDirectory;
                }
                else
                {
                    // With no domain, the new format builds from GetData(true) and the legacy
                    // format builds from a null table. Either result is cached as the unavailable
                    // directory for its own format.
                    IntercomFilesDataSet.IntercomGlobalDirectoryBuilderDataTable globalDirectory =
                        directoryStore == _globalDirectoryStore
                        ? _tableAdapter.GetData(true)
                        : null;

                    string globalDirectoryXmlFrag = _fileBuilderFactory.GetFileBuilder(
                        XmlFileBuilder.XmlFiles.IntercomGlobalDirectory,
                        globalDirectory, 
                        0).Build();

                    directoryStore.UnavailableGlobalDirectory = globalDirectoryXmlFrag;
                    return directoryStore.UnavailableGlobalDirectory;
                }
            }
        }

        /// <summary>
        /// A null UnavailableGlobalDirectory means that fragment has not been built yet for this
        /// format.
        /// </summary>
        private class DeviceGlobalDirectoryStore
        {
            public string UnavailableGlobalDirectory;
            public Dictionary<int, string> GlobalDirectories = new Dictionary<int, string>();
        }
    }
}
