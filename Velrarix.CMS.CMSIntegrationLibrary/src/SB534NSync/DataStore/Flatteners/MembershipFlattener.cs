/*
 * Turns every row of a CMS membership table into membership data marked ToBeDeleted, without
 * matching it against SB534N rows. Initialise must be called first to supply the table.
 * GetMembershipData then builds a new list on each call, one entry per row, including rows whose
 * SB534N id columns are empty.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Collections.Generic;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Flatteners
{
    internal class MembershipFlattener : IMembershipFlattener
    {        
        private DataTable _cmsTable;
        
        void IMembershipFlattener.Initialise(DataTable cmsTable)
        {
            _cmsTable = cmsTable;
        }

        IEnumerable<IMembershipData> IMembershipFlattener.GetMembershipData()
        {
            var data = new List<IMembershipData>();

            foreach (DataRow cmsRow in _cmsTable.Rows)
            {
                data.Add(new FlattenMembershipData { CmsRow = cmsRow });
            }

            return data;
        }

        /// <summary>
        /// Only the CMS row and the fixed status can be read. Asking for either SB534N id or the
        /// SB534N row throws BadLogicException, so callers must work from the row itself.
        /// </summary>
        private class FlattenMembershipData : IMembershipData
        {
            public DataRow CmsRow;

            int IMembershipData.Sb534nId1
            {
                get { throw new BadLogicException("Sb534nId1 not available when flattening memberships"); }
            }

            int IMembershipData.Sb534nId2
            {
                get { throw new BadLogicException("Sb534nId2 not available when flattening memberships"); }
            }

            DataRow IDataStoreData.CmsRow
            {
                get { return CmsRow; }
            }

            DataRow IDataStoreData.Sb534nRow
            {
                get { throw new BadLogicException("Sb534nRow not available when flattening memberships"); }
            }
            
            PushStatus IDataStoreData.Status
            {
                get { return PushStatus.ToBeDeleted; }
            }
        }
    }
}
