namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Business entity class representing a Database object that has
    /// device related dependents.
    /// </summary>
    class DatabaseRecord : IDatabaseRecord
    {
        private int _id;
        private string _name;

        /// <summary>
        /// Holds the id and name unchanged; both are exposed only through IDatabaseRecord.
        /// </summary>
        public DatabaseRecord(int id, string name)
        {
            _id = id;
            _name = name;
        }

        #region IDatabaseRecord Members

        int IDatabaseRecord.Id
        {
            get { return _id; }
        }

        string IDatabaseRecord.Name
        {
            get { return _name; }
        }

        #endregion
    }
}
