using System.Collections.Generic;
using System.Text;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators
{
    /// <summary>
    /// Class designed to bring the 534N data that a CMS user has diverged from (private directory,
    /// speed dials, speaker channels, user settings) back in line. It runs after the user inserts,
    /// so users are named by their SB534N id and insert time, which a new user has no CMS row for.
    /// The private directory, broadcasts and speed dials are the XML the 534N users loader reads;
    /// a user the 534N no longer has is left out.
    /// </summary>
    internal class CmsUsersDivergeDataMigrator : CmsRecordMigrator
    {
        protected override string GetRecordTypeForBuilder()
        {
            return "user";
        }

        protected override string GetInsertStoredProcedure()
        {
            throw new BadLogicException("Users diverge data should not be inserted");
        }

        protected override string GetUpdateStoredProcedure()
        {
            return "UserDivergeDataUpdateBulk";
        }

        protected override string GetDeleteStoredProcedure()
        {
            throw new BadLogicException("Users diverge data should not be deleted");
        }

        protected override int GetDataForUpdate(IEnumerable<IRecordData> updateData, ref StringBuilder dataBuilder)
        {
            int numberInBatch = 0;

            dataBuilder.AppendFormat("<records>");
            foreach (IRecordData data in updateData)
            {
                if (data.Sb534nRow == null)
                {
                    continue;
                }

                dataBuilder.AppendFormat("<{0} ", GetRecordTypeForBuilder());
                dataBuilder.AppendFormat("sb534nId='{0}' sb534nInserted='{1}' ", data.Sb534nId, EncodeForXml(data.Sb534nInserted));
                dataBuilder.AppendFormat("muteAllBroadcasts='{0}' privacy='{1}' ", data.Sb534nRow["MuteAllBroadcasts"], data.Sb534nRow["Privacy"]);
                dataBuilder.AppendFormat("privateDirectory='{0}' ", EncodeForXml(data.Sb534nRow["PrivateDirectory"] as string ?? string.Empty));
                dataBuilder.AppendFormat("broadcasts='{0}' ", EncodeForXml(data.Sb534nRow["Broadcasts"] as string ?? string.Empty));
                dataBuilder.AppendFormat("speedDials='{0}' ", EncodeForXml(data.Sb534nRow["SpeedDials"] as string ?? string.Empty));
                dataBuilder.Append(" />");
                ++numberInBatch;
            }
            dataBuilder.AppendFormat("</records>");
            return numberInBatch;
        }
    }
}
