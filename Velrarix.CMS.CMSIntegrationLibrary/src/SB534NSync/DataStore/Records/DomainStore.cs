/*
 * A domain present on both sides is judged only by the base class Name check, and nothing else is
 * compared.
 */
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class DomainStore : RecordStore
    {
        protected override PushStatus CompareData(DataRow cmsTable, DataRow sb534nTable)
        {
            return PushStatus.InSync;
        }        
    }
}
