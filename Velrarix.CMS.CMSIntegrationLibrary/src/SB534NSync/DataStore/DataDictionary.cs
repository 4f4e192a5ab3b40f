using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore
{
    class DataDictionary
    {
        #region Records Health
        /// <summary>
        /// This key is for a unique record formed from 534N values
        /// </summary>
        internal class DataKey
        {
            public int Sb534nId;
            public string Sb534nInserted;
        }

        /// <summary>
        /// Collects the combinations of data 
        /// </summary>
        internal class DataValue
        {
            public DataRow CmsRow;
            public DataRow Sb534nRow;
        }

        /// <summary>
        /// Two keys match only when both the id and the inserted string are equal, compared
        /// case-sensitively.
        /// </summary>
        internal class DataComparer : IEqualityComparer<DataKey>
        {
            public bool Equals(DataKey x, DataKey y)
            {
                return x.Sb534nId == y.Sb534nId
                    && x.Sb534nInserted == y.Sb534nInserted;
            }

            public int GetHashCode(DataKey x)
            {
                // Only the id is hashed, so keys that share an id but differ in the inserted value
                // fall in one bucket yet stay distinct.
                return x.Sb534nId;
            }
        }
        #endregion
    }
}
