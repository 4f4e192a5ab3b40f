namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// The connection strings of the CMS and 534N databases, set from the service's configuration
    /// before each sync and read by every loader, updater and migrator.
    /// </summary>
    internal class ConnectionStrings
    {
        private static readonly ConnectionStrings _connectionStrings = new ConnectionStrings();

        private string _cmsConnectionString;
        private string _sb534nConnectionString;

        private ConnectionStrings()
        {
        }

        public static ConnectionStrings GetConnectionStrings()
        {
            return _connectionStrings;
        }

        public void SetCmsConnectionString(string connectionString)
        {
            _cmsConnectionString = connectionString;
        }

        public void Set534ConnectionString(string connectionString)
        {
            _sb534nConnectionString = connectionString;
        }

        public string GetCmsConnectionString()
        {
            return _cmsConnectionString;
        }

        public string Get534ConnectionString()
        {
            return _sb534nConnectionString;
        }
    }
}
