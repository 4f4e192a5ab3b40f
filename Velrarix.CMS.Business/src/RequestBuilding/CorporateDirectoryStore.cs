/*
 * Caches a corporate directory for one store. The entry and sub-entry tables are filled from the
 * database only once, and the XML fragment built from the entries is cached separately for
 * builders that embed the file size and builders that don't. ClearData marks the tables and both
 * fragments stale, so the next LoadCorporateDirectory refills the tables and rebuilds the fragment
 * it needs. Until then each call returns the same cached string.
 */
namespace Velrarix.CMS.RequestBuilding
{
    using Velrarix.CMS.Business.RequestBuilding.DataAccess;
    using Velrarix.CMS.Business.RequestBuilding.DataAccess.TurretFilesDataSetTableAdapters;
    using System.Data.SqlClient;

    using Velrarix.CMS.RequestBuilding.XmlFiles.Turret;
    
    internal class CorporateDirectoryStore
    {
        private CorporateDirectoryBuilderEntriesTableAdapter _corporateDirectoryEntriesBuilder;
        private CorporateDirectoryBuilderSubEntriesTableAdapter _corporateDirectorySubEntriesBuilder;
        private TurretFilesDataSet _dataSet;
        private bool _corporateDirectoryLoaded;

        private string _coporateDirectoryXmlFragment;
        private string _coporateDirectoryXmlFragment_NoSize;
        
        // Only to be used in the empty corporate directory store
        protected CorporateDirectoryStore()
        {
            // The store is marked as loaded so the tables are never filled, since this constructor
            // creates no table adapters.
            _corporateDirectoryLoaded = true;
            _dataSet = new TurretFilesDataSet();
        }

        public CorporateDirectoryStore(SqlConnection connection)
        {
            _corporateDirectoryEntriesBuilder = new CorporateDirectoryBuilderEntriesTableAdapter();
            _corporateDirectorySubEntriesBuilder = new CorporateDirectoryBuilderSubEntriesTableAdapter();

            _corporateDirectoryEntriesBuilder.Connection = connection;
            _corporateDirectorySubEntriesBuilder.Connection = connection;

            // ClearBeforeFill makes a refill after ClearData replace the earlier rows instead of
            // adding to them.
            _corporateDirectoryEntriesBuilder.ClearBeforeFill = true;
            _corporateDirectorySubEntriesBuilder.ClearBeforeFill = true;

            _dataSet = new TurretFilesDataSet();
        }

        public void AddTableAdaptersToCurrentTransaction(SqlTransaction transaction)
        {
            _corporateDirectoryEntriesBuilder.Transaction = transaction;
            _corporateDirectorySubEntriesBuilder.Transaction = transaction;
        }

        public void ClearData()
        {
            _corporateDirectoryLoaded = false;
            _coporateDirectoryXmlFragment = null;
            _coporateDirectoryXmlFragment_NoSize = null;
        }

        public string LoadCorporateDirectory(TurretFileBuilderFactory fileBuilderFactory)
        {
            LoadCorporateDirectoryTables();

            if (fileBuilderFactory.EmbedFileSizeInFile)
            {
                // Fragments with and without an embedded size are cached apart. Each kind is
                // therefore built at most once until ClearData, and the right kind is returned
                // whichever factory is passed.
                return LoadCorporateDirectoryFragment(fileBuilderFactory, ref _coporateDirectoryXmlFragment);
            }

            return LoadCorporateDirectoryFragment(fileBuilderFactory, ref _coporateDirectoryXmlFragment_NoSize);
        }

        private void LoadCorporateDirectoryTables()
        {
            if (!_corporateDirectoryLoaded)
            {
                _corporateDirectoryEntriesBuilder.Fill(_dataSet.CorporateDirectoryBuilderEntries);
                _corporateDirectorySubEntriesBuilder.Fill(_dataSet.CorporateDirectoryBuilderSubEntries);
                _corporateDirectoryLoaded = true;
            }
        }

        /// <summary>
        /// Builds the fragment only when the referenced field is null, and writes it back through
        /// ref so the next call reuses it.
        /// </summary>
        private string LoadCorporateDirectoryFragment(TurretFileBuilderFactory fileBuilderFactory, ref string xmlFragment)
        {
            if (xmlFragment == null)
            {
                xmlFragment =
                    fileBuilderFactory.GetCorporateDirectoryFileBuilder(20000, _dataSet.CorporateDirectoryBuilderEntries).Build();
            }

            return xmlFragment;
        }
    }
}
