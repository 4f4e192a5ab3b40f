/*
 * Writes membership items as an XML-like string for the CMS bulk procedures. Each of the three
 * builders wraps its items in a memberships element and writes one element per item, named by the
 * subclass. Inserts identify the pair by its SB534N IDs. Updates and deletes use the CMS IDs read
 * from the item's CmsRow under the ID1 and ID2 aliases that CmsMembershipLoader produces.
 * Subclasses can add attributes to insert and update elements through two hooks.
 */
using Velrarix.CMS.CMSIntegrationLibrary.Properties;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Memberships;
using System.Collections.Generic;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Memberships.Migrators
{
    /// <summary>
    /// Class to migrate memberships to CMS
    /// </summary>
    abstract internal class CmsMembershipMigrator : CmsGenericMigrator<IMembershipData>
    {
        #region Internal methods
        /// <summary>
        /// Element name written for each item, for example "userDomain".
        /// </summary>
        protected abstract string GetMembershipTypeForBuilder();
        /// <summary>
        /// Hooks must end what they append with a space, because the base writes " /&gt;" right
        /// after them.
        /// </summary>
        protected virtual void GetAdditionalDataForInsert(IMembershipData data, ref StringBuilder dataBuilder) { }
        protected virtual void GetAdditionalDataForUpdate(IMembershipData data, ref StringBuilder dataBuilder) { }
        #endregion

        #region CMS Generic migrator overrides
        /// <summary>
        /// Sealed so every membership migrator shares the BatchSizeForMembershipMigration setting.
        /// </summary>
        protected sealed override int GetMaximumBatchSize()
        {
            return Settings.Default.BatchSizeForMembershipMigration;
        }

        /// <summary>
        /// For two items with SB534N IDs 5 and 9, and 6 and 9, under "userDomain", this writes
        /// "&lt;memberships&gt;&lt;userDomain sb534nId1='5' sb534nId2='9'  /&gt;&lt;userDomain
        /// sb534nId1='6' sb534nId2='9'  /&gt;&lt;/memberships&gt;" and returns 2. An empty sequence
        /// gives "&lt;memberships&gt;&lt;/memberships&gt;" and returns 0.
        /// </summary>
        protected sealed override int GetDataForInsert(IEnumerable<IMembershipData> insertData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<memberships>");
            foreach(IMembershipData data in insertData)
            {
                dataBuilder.AppendFormat("<{0} ", GetMembershipTypeForBuilder());
                // Inserts use SB534N IDs because the pair has no CMS row yet.
                dataBuilder.AppendFormat("sb534nId1='{0}' sb534nId2='{1}' ", data.Sb534nId1, data.Sb534nId2);
                GetAdditionalDataForInsert(data, ref dataBuilder);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</memberships>");
            return numberInBatch;
        }

        /// <summary>
        /// Updates locate the existing CMS pair through CmsRow["ID1"] and CmsRow["ID2"], so every
        /// item must have a CMS row loaded with those columns.
        /// </summary>
        protected sealed override int GetDataForUpdate(IEnumerable<IMembershipData> updateData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<memberships>");
            foreach(IMembershipData data in updateData)
            {
                dataBuilder.AppendFormat("<{0} ", GetMembershipTypeForBuilder());
                dataBuilder.AppendFormat("id1='{0}' id2='{1}' ", data.CmsRow["ID1"], data.CmsRow["ID2"]);
                GetAdditionalDataForUpdate(data, ref dataBuilder);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</memberships>");
            return numberInBatch;
        }

        /// <summary>
        /// Deletes write only the element name and the two CMS IDs; the additional-data hooks are
        /// not called.
        /// </summary>
        protected sealed override int GetDataForDelete(IEnumerable<IMembershipData> deleteData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<memberships>");
            foreach(IMembershipData data in deleteData)
            {
                dataBuilder.AppendFormat("<{0} ", GetMembershipTypeForBuilder());
                dataBuilder.AppendFormat("id1='{0}' id2='{1}' ", data.CmsRow["ID1"], data.CmsRow["ID2"]);
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</memberships>");
            return numberInBatch;
        }
        #endregion
    }
}
