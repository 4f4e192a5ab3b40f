using Velrarix.CMS.CMSIntegrationLibrary.Properties;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;
using System.Collections.Generic;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class to migrate records to CMS
    /// </summary>
    abstract internal class CmsRecordMigrator : CmsGenericMigrator<IRecordData>
    {
        #region Internal methods
        protected abstract string GetRecordTypeForBuilder();
        protected virtual void GetAdditionalData(IRecordData data, ref StringBuilder dataBuilder) { }
        #endregion

        #region CMS Generic migrator overrides
        protected sealed override int GetMaximumBatchSize()
        {
            return Settings.Default.BatchSizeForRecordMigration;
        }

        /// <summary>
        /// Inserts identify the record by its SB534N id and insert time, which CMS keeps in its
        /// SB534N_ID and SB534N_Inserted columns. Updates and deletes use the CMS id from CmsRow.
        /// </summary>
        protected override int GetDataForInsert(IEnumerable<IRecordData> insertData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<records>");
            foreach(IRecordData data in insertData)
            {
                dataBuilder.AppendFormat("<{0} ", GetRecordTypeForBuilder());
                dataBuilder.AppendFormat("sb534nId='{0}' sb534nInserted='{1}' ", data.Sb534nId, EncodeForXml(data.Sb534nInserted));
                dataBuilder.AppendFormat("name='{0}' ", EncodeForXml(data.Sb534nRow["Name"]));
                GetAdditionalData(data, ref dataBuilder);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</records>");
            return numberInBatch;
        }

        protected override int GetDataForUpdate(IEnumerable<IRecordData> updateData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<records>");
            foreach(IRecordData data in updateData)
            {
                dataBuilder.AppendFormat("<{0} ", GetRecordTypeForBuilder());
                dataBuilder.AppendFormat("id='{0}' ", data.CmsRow["ID"]);
                dataBuilder.AppendFormat("name='{0}' ", EncodeForXml(data.Sb534nRow["Name"]));
                GetAdditionalData(data, ref dataBuilder);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</records>");
            return numberInBatch;
        }

        protected override int GetDataForDelete(IEnumerable<IRecordData> deleteData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<records>");
            foreach(IRecordData data in deleteData)
            {
                dataBuilder.AppendFormat("<{0} ", GetRecordTypeForBuilder());
                dataBuilder.AppendFormat("id='{0}' ", data.CmsRow["ID"]);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</records>");
            return numberInBatch;
        }
        #endregion
    }
}
